/*
 * Uses xUnit to check that DiagramViewModel builds three nodes in a row joined by two links, and
 * that Node raises PropertyChanged for IsSelected only when the value really changes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DiagramMVVM.ViewModels;
using Xunit;

namespace DiagramMVVM.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void DiagramViewModelLinksThreeNodesInARow()
        {
            var viewModel = new DiagramViewModel();
            // ToList fixes the order, so each index can be matched to the links; Assert.Same below
            // needs these exact node objects, not equal copies.
            var nodes = viewModel.Items.ToList();

            Assert.Equal(new object[] { "First item", "Second item", "Third item" }, nodes.Select(n => n.Content));
            Assert.Equal(new[] { new Point(50, 100), new Point(150, 100), new Point(250, 100) }, nodes.Select(n => n.Position));
            Assert.Equal(new[] { 0.0, 45.0, 0.0 }, nodes.Select(n => n.RotationAngle));
            Assert.Equal(2, viewModel.Links.Count);
            Assert.Same(nodes[0], viewModel.Links[0].Source);
            Assert.Same(nodes[1], viewModel.Links[0].Target);
            Assert.Same(nodes[1], viewModel.Links[1].Source);
            Assert.Same(nodes[2], viewModel.Links[1].Target);
        }

        [Fact]
        public void IsSelectedRaisesPropertyChangedOnlyWhenItChanges()
        {
            var node = new Node();
            var raised = new List<string>();
            node.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            node.IsSelected = true;
            // Setting the same value again must add nothing, so the list should hold one name.
            node.IsSelected = true;

            Assert.True(node.IsSelected);
            Assert.Equal(new[] { "IsSelected" }, raised);
        }
    }
}

/*
 * Graph source that seeds three nodes on one row at y 100, spaced 100 apart from x 50, with the
 * middle one rotated 45 degrees.
 */
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

namespace DiagramMVVM.ViewModels
{
    public class DiagramViewModel : GraphSourceBase<Node, LinkViewModelBase<NodeViewModelBase>>
    {
        public DiagramViewModel()
        {
            var node1 = new Node() { Content = "First item", Position = new System.Windows.Point(50, 100) };
            var node2 = new Node() { Content = "Second item", Position = new System.Windows.Point(150, 100), RotationAngle = 45 };
            var node3 = new Node() { Content = "Third item", Position = new System.Windows.Point(250, 100) };

            this.AddNode(node1);
            this.AddNode(node2);
            this.AddNode(node3);

            // Links are typed on NodeViewModelBase, so the Node instances pass as their base type;
            // they chain first to second, then second to third.
            this.AddLink(new LinkViewModelBase<NodeViewModelBase>(node1, node2));
            this.AddLink(new LinkViewModelBase<NodeViewModelBase>(node2, node3));
        }
    }
}

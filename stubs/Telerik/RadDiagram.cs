// Stand-in for Telerik UI for WPF's RadDiagram: a ListBox that shows the graph source's nodes by their Content.
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadDiagram : ListBox
    {
        private IGraphSource graphSource;

        public RadDiagram()
        {
            this.DisplayMemberPath = "Content";
        }

        public IGraphSource GraphSource
        {
            get { return this.graphSource; }
            set
            {
                this.graphSource = value;
                // Links are ignored here, unlike Telerik's RadDiagram, which draws them as
                // connections.
                this.ItemsSource = value == null ? null : value.Items;
            }
        }
    }
}

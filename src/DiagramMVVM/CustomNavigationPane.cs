/*
 * Keeps the navigation pane's thumbnail in step with the diagram's selection: once the template is
 * applied, it listens for selection changes and queues a thumbnail refresh.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions;

namespace DiagramMVVM
{
    public class CustomNavigationPane : RadDiagramNavigationPane
    {
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (Diagram != null)
                Diagram.SelectionChanged += Diagram_SelectionChanged;
        }

        private void Diagram_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // ApplicationIdle lets pending layout and render work finish first, so the thumbnail
            // shows the new selection.
            this.Dispatcher.BeginInvoke(new System.Action(() => { this.RefreshThumbnail(); }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
    }
}

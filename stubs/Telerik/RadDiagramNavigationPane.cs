// Stand-in for Telerik UI for WPF's RadDiagramNavigationPane: a thumbnail of the diagram, rendered into a bitmap.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class RadDiagramNavigationPane : Control
    {
        public static readonly DependencyProperty DiagramProperty =
            DependencyProperty.Register("Diagram", typeof(RadDiagram), typeof(RadDiagramNavigationPane));

        private Image thumbnail;

        public RadDiagramNavigationPane()
        {
            var image = new FrameworkElementFactory(typeof(Image), "PART_Thumbnail");
            image.SetValue(FrameworkElement.WidthProperty, 200.0);
            image.SetValue(FrameworkElement.HeightProperty, 150.0);
            // The template is built in code as one Image of a fixed 200 by 150 size, whereas
            // Telerik's pane gets its template from its theme style.
            this.Template = new ControlTemplate(typeof(RadDiagramNavigationPane)) { VisualTree = image };
        }

        public RadDiagram Diagram
        {
            get { return (RadDiagram)this.GetValue(DiagramProperty); }
            set { this.SetValue(DiagramProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.thumbnail = this.GetTemplateChild("PART_Thumbnail") as Image;
        }

        public void RefreshThumbnail()
        {
            var diagram = this.Diagram;
            if (this.thumbnail == null || diagram == null || diagram.ActualWidth < 1 || diagram.ActualHeight < 1)
                return;
            var bitmap = new RenderTargetBitmap((int)diagram.ActualWidth, (int)diagram.ActualHeight, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(diagram);
            this.thumbnail.Source = bitmap;
        }
    }
}

/*
 * Hosts the diagram and its navigation pane, giving the diagram a DiagramViewModel as graph source
 * at construction. On a selection change it queues a thumbnail refresh at idle priority; a timer
 * tick stops the timer that raised it and refreshes at once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DiagramMVVM.ViewModels;

namespace DiagramMVVM
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Set after InitializeComponent, which creates the diagram field.
            this.diagram.GraphSource = new DiagramViewModel();
        }

        private void diagram_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            this.Dispatcher.BeginInvoke(new System.Action(() => { this.navigationPane.RefreshThumbnail(); }),
                    System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }

        void timer_Tick(object sender, EventArgs e)
        {
            (sender as System.Windows.Threading.DispatcherTimer).Stop();
            this.navigationPane.RefreshThumbnail();
        }

        private void diagram_PreviewSelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}

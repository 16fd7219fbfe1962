/*
 * Diagram node view model that adds an IsSelected flag for binding.
 */
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

namespace DiagramMVVM.ViewModels
{
    public class Node : NodeViewModelBase
    {
        private bool selected = false;
        public bool IsSelected
        {
            get { return selected; }
            set
            {
                // Notifies only on a real change, so setting the same value raises no event.
                if (this.selected != value)
                {
                    selected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
    }
}

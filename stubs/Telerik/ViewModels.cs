// Stand-in for Telerik UI for WPF's diagram view models: nodes, links and the graph source that holds them.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    public interface IGraphSource
    {
        IEnumerable Items { get; }
    }

    public class NodeViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// These setters raise no PropertyChanged, unlike Telerik's NodeViewModelBase, whose
        /// Content, Position and RotationAngle setters notify bound views.
        /// </summary>
        public object Content { get; set; }

        public Point Position { get; set; }

        public double RotationAngle { get; set; }

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class LinkViewModelBase<T>
    {
        public LinkViewModelBase(T source, T target)
        {
            this.Source = source;
            this.Target = target;
        }

        public T Source { get; }

        public T Target { get; }
    }

    public class GraphSourceBase<TNode, TLink> : IGraphSource
    {
        public ObservableCollection<TNode> Items { get; } = new ObservableCollection<TNode>();

        public ObservableCollection<TLink> Links { get; } = new ObservableCollection<TLink>();

        IEnumerable IGraphSource.Items
        {
            get { return this.Items; }
        }

        public void AddNode(TNode node)
        {
            this.Items.Add(node);
        }

        public void AddLink(TLink link)
        {
            this.Links.Add(link);
        }
    }
}

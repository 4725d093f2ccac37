/*
 * A named tree node that raises PropertyChanged when its name changes and learns its parent when
 * it is added to another node's Children. It uses that parent link to build a path of names from
 * the root, joined by "|". IPath is the contract for the parent link and the path.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;

namespace SilverlightApplication1
{
    public class DataItem : INotifyPropertyChanged, IPath
    {
        private string name;

        public DataItem(string name)
        {
            Name = name;
            Children = new ObservableCollection<DataItem>();

            Children.CollectionChanged += new NotifyCollectionChangedEventHandler(Children_CollectionChanged);
        }

        /// <summary>
        /// On an Add, only the first new item gets this node as its parent; an ObservableCollection
        /// Add passes exactly one item.
        /// </summary>
        private void Children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                IPath p = e.NewItems[0] as IPath;
                p.Parent = this;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Setting an equal value raises no notification.
                if (name != value)
                {
                    name = value;
                    OnNotifyPropertyChanged("Name");
                }
            }
        }

        ObservableCollection<DataItem> children;
        public ObservableCollection<DataItem> Children
        {
            get { return children; }
            set { children = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnNotifyPropertyChanged(string propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Recurses up the Parent links, so a node with no parent returns just its name; a
        /// third-level item gives, for example, "Item 0|Item 0.1|Item 0.1.2".
        /// </summary>
        public string GetFullPath()
        {
            if (this.Parent != null)
                return Parent.GetFullPath() + "|" + ToString();
            return ToString();
        }

        public string FullPath
        {
            get
            {
                return GetFullPath();
            }
        }

        IPath iParent;
        public IPath Parent
        {
            get { return iParent; }
            set { iParent = value; }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public interface IPath
    {
        string GetFullPath();
        IPath Parent { get; set; }
    }

}

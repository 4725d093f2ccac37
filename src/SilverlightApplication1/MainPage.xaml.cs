/*
 * Shows the sample tree and a log list. The add button copies the tree's selected item into the
 * log, and the expand button hands the full path of the selected log item to the tree.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace SilverlightApplication1
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            treeView1.ItemsSource = dataSource;
            Log.ItemsSource = loggedItems;
        }

        DataSource dataSource = new DataSource();
        ObservableCollection<DataItem> loggedItems = new ObservableCollection<DataItem>();

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            loggedItems.Add(treeView1.SelectedItem as DataItem);
        }

        private void ExpandButton_Click(object sender, RoutedEventArgs e)
        {
            if (Log.SelectedItem == null)
                return;
            DataItem dataItem = Log.SelectedItem as DataItem;
            // The "|" separator matches the one GetFullPath joins names with.
            treeView1.ExpandItemByPath(dataItem.FullPath, "|");
        }
    }
}

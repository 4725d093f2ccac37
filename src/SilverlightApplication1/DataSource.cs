using System.Collections.ObjectModel;

namespace SilverlightApplication1
{
    public class DataSource : ObservableCollection<DataItem>
    {
        public DataSource()
        {
            // This gives 5 roots, 25 second-level, 125 third-level and 625 leaf items, 780 in all.
            for (int i = 0; i < 5; i++)
            {
                string name = string.Format("Item {0}", i);
                DataItem data = new DataItem(name);
                // Roots added here get no Parent, since only DataItem.Children sets it, so their
                // full paths start with their own name.
                Add(data);

                for (int j = 0; j < 5; j++)
                {
                    string name2 = string.Format("Item {0}.{1}", i, j);
                    DataItem data2 = new DataItem(name2);
                    data.Children.Add(data2);

                    for (int k = 0; k < 5; k++)
                    {
                        string name3 = string.Format("Item {0}.{1}.{2}", i, j, k);
                        DataItem data3 = new DataItem(name3);
                        data2.Children.Add(data3);

                        for (int m = 0; m < 5; m++)
                        {
                            string name4 = string.Format("Item {0}.{1}.{2}.{3}", i, j, k, m);
                            DataItem data4 = new DataItem(name4);
                            data3.Children.Add(data4);
                        }
                    }
                }
            }
        }
    }
}

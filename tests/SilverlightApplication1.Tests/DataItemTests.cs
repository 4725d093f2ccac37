/*
 * Checks with xUnit that DataSource builds a four-level tree of five items per level named by
 * index path, that FullPath joins ancestor names with bars, and that Name raises PropertyChanged
 * only when it actually changes.
 */
using System.Collections.Generic;
using Xunit;

namespace SilverlightApplication1.Tests
{
    public class DataItemTests
    {
        [Fact]
        public void DataSourceHoldsFourLevelsOfFiveNamedItems()
        {
            CheckLevel(new DataSource(), "Item ", 1);
        }

        /// <summary>
        /// Recurses down the tree, extending the prefix with each index and a dot: index 2 at level
        /// 1 must be "Item 2", and its child 3 must be "Item 2.3". Items at level 4 must have no
        /// children.
        /// </summary>
        private static void CheckLevel(IList<DataItem> items, string prefix, int level)
        {
            Assert.Equal(5, items.Count);
            for (int i = 0; i < items.Count; i++)
            {
                Assert.Equal(prefix + i, items[i].Name);
                if (level < 4)
                    CheckLevel(items[i].Children, prefix + i + ".", level + 1);
                else
                    Assert.Empty(items[i].Children);
            }
        }

        [Fact]
        public void FullPathJoinsTheNamesFromTheRootWithBars()
        {
            DataSource dataSource = new DataSource();
            DataItem root = dataSource[1];

            Assert.Equal("Item 1", root.FullPath);
            Assert.Equal("Item 1|Item 1.2|Item 1.2.3|Item 1.2.3.4", root.Children[2].Children[3].Children[4].FullPath);
        }

        [Fact]
        public void SettingANewNameRaisesPropertyChangedOnceAndTheSameNameNone()
        {
            DataItem item = new DataItem("Item 0");
            List<string> changed = new List<string>();
            item.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Assigning the current name must raise no event.
            item.Name = "Item 0";
            Assert.Empty(changed);

            item.Name = "Renamed";
            Assert.Equal(new[] { "Name" }, changed);
            Assert.Equal("Renamed", item.ToString());
        }
    }
}

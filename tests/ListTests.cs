/*
 * Shows FormList and drives its private list boxes and buttons to check how cities move from the
 * left list to the right.
 */
using System.Linq;
using System.Windows.Forms;
using ListTest;
using Xunit;

namespace Tests
{
    public class ListTests
    {
        [Fact]
        public void AddMovesOnlyTheSelectedCitiesInListOrder()
        {
            using (FormList form = new FormList())
            {
                form.Show();
                ListBox left = Run.Field<ListBox>(form, "listleft");
                Assert.Equal(new[] { "武汉", "北京", "上海", "广州", "深圳", "杭州" }, left.Items.Cast<string>());

                // Selecting index 3 before index 1 checks that the right list follows the left
                // list's order, not the selection order.
                left.SetSelected(3, true);
                left.SetSelected(1, true);
                Run.Field<Button>(form, "btnAdd").PerformClick();

                Assert.Equal(new[] { "北京", "广州" }, Run.Field<ListBox>(form, "listright").Items.Cast<string>());
                Assert.Equal(new[] { "武汉", "上海", "深圳", "杭州" }, left.Items.Cast<string>());
            }
        }

        [Fact]
        public void AddAllMovesEveryCityAndEmptiesTheLeftList()
        {
            using (FormList form = new FormList())
            {
                form.Show();
                Run.Field<Button>(form, "btnAddall").PerformClick();

                Assert.Equal(new[] { "武汉", "北京", "上海", "广州", "深圳", "杭州" }, Run.Field<ListBox>(form, "listright").Items.Cast<string>());
                Assert.Empty(Run.Field<ListBox>(form, "listleft").Items);
            }
        }
    }
}

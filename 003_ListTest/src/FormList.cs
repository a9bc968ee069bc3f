/*
 * Moves city names from the left list box to the right one: the load handler fills the left box,
 * ">" moves the selected items and ">>" moves every item.
 */
using System;
using System.Windows.Forms;

namespace ListTest
{
    public partial class FormList : Form
    {
        public FormList()
        {
            InitializeComponent();
        }

        private void FormList_Load(object sender, EventArgs e)
        {
            listleft.Items.Add("武汉");
            listleft.Items.Add("北京");
            listleft.Items.Add("上海");
            listleft.Items.Add("广州");
            listleft.Items.Add("深圳");
            listleft.Items.Add("杭州");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The left box allows several selections, and SelectedIndex is -1 only when none is
            // selected.
            if (listleft.SelectedIndex == -1)
                MessageBox.Show("左边的列表框至少选择一项");
            else
            {
                for (int i = 0; i < listleft.Items.Count; i++)
                    if (listleft.GetSelected(i))
                        listright.Items.Add(listleft.Items[i]);

                // Removal runs backwards so that deleting an item never shifts the indices still
                // to be checked; with items 1 and 3 selected, 3 goes first and 1 stays valid.
                for (int i = listleft.Items.Count - 1; i >= 0; i--)
                    if (listleft.GetSelected(i))
                        listleft.Items.RemoveAt(i);
            }
        }

        private void btnAddall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listleft.Items.Count; i++)
                listright.Items.Add(listleft.Items[i]);

            listleft.Items.Clear();
        }
    }


}

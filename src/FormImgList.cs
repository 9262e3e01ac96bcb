/*
 * A dialog showing two image lists as large-icon views on hidden tab pages, switched by the
 * toolbar. Picking an item stores that image in MyModule.img and closes the form, which is how
 * Demo receives the choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Paway.Windows.Forms;

namespace MyProject
{
    public partial class FormImgList : _360Form
    {
        public FormImgList()
        {
            InitializeComponent();
            // With the designer's fixed size mode, a 1-pixel item size effectively hides the tab
            // headers, so only the toolbar switches pages.
            tabControl1.ItemSize = new Size(0, 1);
        }

        private void FormImgList_Load(object sender, EventArgs e)
        {
            lvwIcon.View = View.LargeIcon;
            lvwIcon.LargeImageList = this.imageList1;
            for (int i = 0; i < imageList1.Images.Count; i++)
            {
                // Item i is labelled from i + 1 and shows image i, e.g. item 0 is 图片1 with image
                // 0.
                lvwIcon.Items.Add("图片" + (i + 1).ToString());
                lvwIcon.Items[i].ImageIndex = i;
            }
            listView2.View = View.LargeIcon;
            listView2.LargeImageList = this.imageList2;
            for (int i = 0; i < imageList2.Images.Count; i++)
            {
                listView2.Items.Add("图片" + (i + 1).ToString());
                listView2.Items[i].ImageIndex = i;
            }
        }

       

        private void lvwIcon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the event fires with no selection, index 0 stays and the first image is stored.
            int selectedIndex = 0;
            if (this.lvwIcon.SelectedItems.Count > 0)
            {
                selectedIndex = this.lvwIcon.SelectedItems[0].ImageIndex;
            }
            MyModule.img = imageList1.Images[selectedIndex];
            this.Close();
        }

        

        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = 0;
            if (this.listView2.SelectedItems.Count > 0)
            {
                selectedIndex = this.listView2.SelectedItems[0].ImageIndex;
            }
            MyModule.img = imageList2.Images[selectedIndex];
            this.Close();
        }

        private void toolBar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Toolbar index 0 selects tabPage1 and 1 selects tabPage3, following the order the
            // pages were added.
            tabControl1.SelectedIndex = toolBar1.SelectedIndex;
        }







    }
}

/*
 * Adds and deletes groups in the shared ListOperation.groupList. On load, the combo box is filled
 * with every group name in list order. Adding checks the typed name against the existing names,
 * then appends and persists it. Deleting finds the selected name's position in the list and passes
 * that index to ListOperation.RemoveGroupAndStore, which reassigns member machines and persists
 * both lists. Each successful action closes the form, so the combo box is never refreshed while it
 * stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RouteManager;


namespace RouteManager
{
    //方法：添加部门；删除部门
    public partial class FormGroupManage : Form
    {
        public FormGroupManage()
        {
            InitializeComponent();
            
        } 
        private void FormGroupManage_Load(object sender, EventArgs e)
        {
            int i = 0;
            foreach(GroupDataStruct list in ListOperation.groupList)
            {
                 comboBoxGroup.Items.Add(list.GroupName);
                 i++;
            }           
            {
                //背景图片
                this.BackgroundImageLayout = ImageLayout.None;
                this.BackgroundImage = Properties.Resources.logo600X88;
                //控件颜色
                this.buttonAddGroup.BackColor = Color.FromArgb(255, 120, 0);
                this.buttonDeleteGroup.BackColor = Color.FromArgb(255, 120, 0);
            }
             
        }

        private void buttonAddGroup_Click(object sender, EventArgs e)
        {
             
            // The check is an exact comparison with the empty string, so a name made only of
            // spaces passes.
            if (textBoxGroupName.Text != "")
            {
                bool OK = false;
                foreach (GroupDataStruct list in ListOperation.groupList)
                {
                    // The comparison is case-sensitive, so "Lab" and "lab" count as different
                    // groups.
                    if (list.GroupName == textBoxGroupName.Text)
                    {
                        OK = true;

                    }
                }
                if (OK)
                {
                    MessageBox.Show("Error:this group has been in the list");
                    
                    return;
                }
                GroupDataStruct group2add = new GroupDataStruct();
                group2add.GroupName = textBoxGroupName.Text;
                ListOperation.AddGroupAndStore(group2add);
                TxtReadWrite.WriteGroupList();
                MessageBox.Show("Succeed");
                this.Close();
            }
            else
            {
                MessageBox.Show("Error:Group name is empty");                
                return;
            }
            
        }

         
        private void buttonDeleteGroup_Click(object sender, EventArgs e)
        {
            if (this.comboBoxGroup.SelectedItem != null)
            {
                int i = 0;
                // The loop stops i at the first group whose name equals the combo text. The combo
                // was filled from groupList in the same order, and adding rejects duplicate names,
                // so i is the selected item's position in groupList.
                foreach (GroupDataStruct list in ListOperation.groupList)
                {
                    if (list.GroupName == this.comboBoxGroup.Text)
                    {
                        break;
                    }
                    i++;
                }
                ListOperation.RemoveGroupAndStore(i);
                MessageBox.Show("Delete succeed");
                this.Close();
            }
            else
            {
                MessageBox.Show("Please choose a group");
            }

        }
        
    }
}

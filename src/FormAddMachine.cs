/*
 * Collects a new machine's name, location, IP address, SSH password and group, checks them, and
 * passes them on as a MachineDataStruct to ListOperation.AddMachineAndStore. Load fills the group
 * list from ListOperation.groupList with "NULL" first and selects it. Add shows a message box and
 * keeps the form open on any bad input; it closes only after a successful add.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace RouteManager
{
    //方法：添加设备
    public partial class FormAddMachine : Form
    {
        public FormAddMachine()
        {
            InitializeComponent();
        }

        private void FormAddMachine_Load(object sender, EventArgs e)
        {
            // "NULL" comes first, then the group names in groupList order.
            comboBoxGroup.Items.Add("NULL");
            foreach (GroupDataStruct list in ListOperation.groupList)
            {
                comboBoxGroup.Items.Add(list.GroupName);
            }
            // With DropDownList style only listed items can be picked, and starting on "NULL"
            // means the group field is filled from the start.
            comboBoxGroup.SelectedIndex = 0;
            {
                //背景图片
                Image bgpic = Properties.Resources.logo600X88;
                // ImageLayout.None draws the logo at its own size from the top-left corner instead
                // of stretching it.
                this.BackgroundImageLayout = ImageLayout.None;
                this.BackgroundImage = bgpic;
                //控件颜色
                this.buttonAdd.BackColor = Color.FromArgb(255, 120, 0);
                this.buttonCancel.BackColor = Color.FromArgb(255, 120, 0);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Only exactly empty text is rejected, so a field of spaces passes this check.
            if (textBoxMachineName.Text == "" || textBoxLocation.Text == "" || textBoxIpAddr.Text == ""
                || textBoxPassword.Text == "" || comboBoxGroup.Text == "")
            {
                MessageBox.Show("Error:some field is empty");
                return;
            }
            //校验IP地址的合法性（与FormSystem.item_http相同）
            Regex regex = new Regex(@"(?n)^(([1-9]?[0-9]|1[0-9]{2}|2([0-4][0-9]|5[0-5]))\.){3}([1-9]?[0-9]|1[0-9]{2}|2([0-4][0-9]|5[0-5]))$");
            if (!regex.IsMatch(textBoxIpAddr.Text))
            {
                MessageBox.Show("Error:IP address is illegal");
                return;
            }
            MachineDataStruct machine = new MachineDataStruct();
            machine.MachineName = textBoxMachineName.Text;
            machine.Location = textBoxLocation.Text;
            machine.IpAddr = textBoxIpAddr.Text;
            machine.Password = textBoxPassword.Text;
            machine.Group = comboBoxGroup.Text;
            // Saves the list and starts SSH and ping monitoring for the new machine.
            ListOperation.AddMachineAndStore(machine);
            MessageBox.Show("Succeed");
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

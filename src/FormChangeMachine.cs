/*
 * Edits the machine at a given position in ListOperation.machineList. Load copies its fields into
 * the boxes and selects its group; Save applies the same empty-field and IPv4 checks as the add
 * form, writes the fields back, calls TxtReadWrite.WriteMachineList, then restarts the sshList and
 * pingList entries at the same position. Reads and writes of the machine's fields both hold a lock
 * on that machine object. Cancel closes without touching the list.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace RouteManager
{
    //方法：修改设备
    public partial class FormChangeMachine : Form
    {
        // Position of the edited machine in machineList, sshList and pingList.
        int index;

        public FormChangeMachine(int index)
        {
            InitializeComponent();
            this.index = index;
        }

        private void FormChangeMachine_Load(object sender, EventArgs e)
        {
            comboBoxGroup.Items.Add("NULL");
            foreach (GroupDataStruct list in ListOperation.groupList)
            {
                comboBoxGroup.Items.Add(list.GroupName);
            }
            string group;
            // Holding the lock while reading keeps the five fields from being read partway through
            // an update by code that locks the same object.
            lock (ListOperation.machineList.ElementAt(index))
            {
                textBoxMachineName.Text = ListOperation.machineList.ElementAt(index).MachineName;
                textBoxLocation.Text = ListOperation.machineList.ElementAt(index).Location;
                textBoxIpAddr.Text = ListOperation.machineList.ElementAt(index).IpAddr;
                textBoxPassword.Text = ListOperation.machineList.ElementAt(index).Password;
                group = ListOperation.machineList.ElementAt(index).Group;
            }
            // A group name not in the combo leaves nothing selected.
            comboBoxGroup.SelectedItem = group;
            {
                //背景图片
                Image bgpic = Properties.Resources.logo600X88;
                this.BackgroundImageLayout = ImageLayout.None;
                this.BackgroundImage = bgpic;
                //控件颜色
                this.buttonSave.BackColor = Color.FromArgb(255, 120, 0);
                this.buttonCancel.BackColor = Color.FromArgb(255, 120, 0);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // If the stored group was not in the combo at load, its Text is "" and this check
            // blocks saving until a group is picked.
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
            // All five fields change inside one lock, so readers locking this object see either
            // the old or the new set.
            lock (ListOperation.machineList.ElementAt(index))
            {
                ListOperation.machineList.ElementAt(index).MachineName = textBoxMachineName.Text;
                ListOperation.machineList.ElementAt(index).Location = textBoxLocation.Text;
                ListOperation.machineList.ElementAt(index).IpAddr = textBoxIpAddr.Text;
                ListOperation.machineList.ElementAt(index).Password = textBoxPassword.Text;
                ListOperation.machineList.ElementAt(index).Group = comboBoxGroup.Text;
            }
            // Runs after the lock is released and before the restarts, so the fields already hold
            // the new values when the restarts happen.
            TxtReadWrite.WriteMachineList();
            // Reconnect so a new address or password takes effect.
            ListOperation.sshList.ElementAt(index).threadRestart();
            ListOperation.pingList.ElementAt(index).threadRestart();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lets the user tick routers in a tree grouped by group name, check the wireless settings typed
 * into the form, and push them to every ticked router over SSH as uci commands. Load builds the
 * tree from ListOperation.groupList and ListOperation.machineList. Each submit button validates
 * its fields, disables all submit buttons and calls CommonChange with an operation code from 1 to
 * 5. CommonChange turns ticked nodes back into IPs and login passwords, copies the field values
 * and starts a worker thread running Run. Run configures the routers one at a time, posts a result
 * line for each router through the captured SynchronizationContext, and finally re-enables the
 * buttons on the UI thread. Entries of machineList are read and written under a lock on the entry
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using RouteManager.Properties;

namespace RouteManager
{
    public partial class FormChangeTogether : Form
    {   
        /// <summary>
        /// Captured in the constructor on the thread that builds the form, so the Post calls made
        /// from Run's worker thread run the print callbacks on that thread.
        /// </summary>
        private System.Threading.SynchronizationContext m_SyncContext = null;
        public FormChangeTogether()
        {
            InitializeComponent();
            this.m_SyncContext = System.Threading.SynchronizationContext.Current;
            // Starts on "WPA-PSK" so SelectedIndex is 0 rather than -1 before the user picks
            // anything.
            comboBoxEncryption.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on the UI thread, queued by BeginInvoke at the end of Run, and re-enables the
        /// submit buttons that the click handler disabled before starting the worker.
        /// </summary>
        private void ThreadStopInfor()                 //在多线程处理ui事件中用
        {
            Console.WriteLine("线程结束");
            buttonAPNum.Enabled = true;
            buttonEncryption.Enabled = true;
            buttonPassword.Enabled = true;
            buttonSSID.Enabled = true;
            buttonAPNum.Enabled = true;
            buttonAll.Enabled = true;    
        }

        /// <summary>
        /// One top-level node is added per group, holding the machines whose Group equals that
        /// name. A final "NULL" node holds machines whose Group is the literal string "NULL".
        /// </summary>
        private void FormChangeTogether_Load(object sender, EventArgs e)
        {
            this.BackgroundImageLayout = ImageLayout.None;
            this.BackgroundImage = Resources.logo800X88;

            //添加树状菜单
            treeView1.CheckBoxes = true;
            for (int i = 0; i < ListOperation.groupList.Count; i++)
            {
                TreeNode newItem = new TreeNode();
                newItem.Text = ListOperation.groupList.ElementAt(i).GroupName;

                treeView1.Nodes.Add(newItem);
                foreach (MachineDataStruct machine in ListOperation.machineList)
                {
                    if (machine.Group == newItem.Text)
                    {
                        TreeNode subNodeItem = new TreeNode();
                        // CommonChange parses this exact "Name (IP=addr)" format back into an
                        // address, so the two must change together.
                        subNodeItem.Text = machine.MachineName + " (IP=" + machine.IpAddr + ")";
                        newItem.Nodes.Add(subNodeItem);
                    }
                }
            }
            TreeNode newItem1 = new TreeNode();
            newItem1.Text = "NULL";
            treeView1.Nodes.Add(newItem1);
            foreach (MachineDataStruct machine in ListOperation.machineList)
            {
                if (machine.Group == newItem1.Text)
                {
                    TreeNode subNodeItem = new TreeNode();
                    subNodeItem.Text = machine.MachineName + " (IP=" + machine.IpAddr + ")";
                    newItem1.Nodes.Add(subNodeItem);
                }
            }
        }
        /// <summary>
        /// Checking or unchecking a group node sets the same state on all its machine nodes. Each
        /// child assignment raises AfterCheck again, which stops at machine nodes because they have
        /// no children.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            CheckTreeViewNode(e.Node, e.Node.Checked);
        }
        private void CheckTreeViewNode(TreeNode node, bool isChecked)
        {
            foreach (TreeNode item in node.Nodes)
            {
                item.Checked = isChecked;
                if (item.Nodes.Count > 0)
                {
                    this.CheckTreeViewNode(item, isChecked);
                }
            }
        }
        /// <summary>
        /// 检查结点的所有子结点
        /// </summary>
        /// <param name="treeNode">起始结点</param>
        /// <param name="nodeChecked">是否选中</param>
        private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.Checked = nodeChecked;
                if (node.Nodes.Count > 0)
                {
                    // 如果当前节点有子节点，则递归调用检查当前节点的所有子节点
                    this.CheckAllChildNodes(node, nodeChecked);
                }
            }
        }
        /// <summary>
        /// 父结点被选中事件
        /// </summary>
        private void node_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // TreeViewAction.Unknown marks a change made from code, so only user clicks cascade.
            // The Checked assignments made inside CheckAllChildNodes do not cascade a second time.
            if (e.Action != TreeViewAction.Unknown)
            {
                if (e.Node.Nodes.Count > 0)
                {
                    /* 如果当前节点有子节点，则递归调用检查当前节点的所有子节点 */
                    this.CheckAllChildNodes(e.Node, e.Node.Checked);
                }
            }
        }

        private void buttonSSID_Click(object sender, EventArgs e)
        {
            // Accepts one or more ASCII letters or digits, so an empty SSID or one with spaces or
            // punctuation is rejected before any router is touched.
            Regex r_ssid = new Regex(@"(?n)^[A-Za-z0-9]+$");
            if (r_ssid.IsMatch(textBoxSSID.Text) == true)
            {
                // Disabling every submit button stops a second batch from starting while one runs.
                // CommonChange turns them back on if nothing is ticked; otherwise ThreadStopInfor
                // does.
                buttonAPNum.Enabled = false;
                buttonEncryption.Enabled = false;
                buttonPassword.Enabled = false;
                buttonSSID.Enabled = false;
                buttonAPNum.Enabled = false;
                buttonAll.Enabled = false;

                CommonChange(1);
            }
            else
            {
                MessageBox.Show("Error:Illegal SSID");
            }
        }

        /// <summary>
        /// Not validated, because the value is the combo box index and Run handles indices 0 to 2.
        /// </summary>
        private void buttonEncryption_Click(object sender, EventArgs e)
        {
            buttonAPNum.Enabled = false;
            buttonEncryption.Enabled = false;
            buttonPassword.Enabled = false;
            buttonSSID.Enabled = false;
            buttonAPNum.Enabled = false;
            buttonAll.Enabled = false;

            CommonChange(2);
        }

        private void buttonPassword_Click(object sender, EventArgs e)
        {
            // Requires at least eight ASCII letters or digits, so "abc12345" passes and "abc 1234"
            // fails.
            Regex r_password = new Regex(@"(?n)^[A-Za-z0-9]{8,}$");
            if (r_password.IsMatch(textBoxPassword.Text) == true)
            {
                buttonAPNum.Enabled = false;
                buttonEncryption.Enabled = false;
                buttonPassword.Enabled = false;
                buttonSSID.Enabled = false;
                buttonAPNum.Enabled = false;
                buttonAll.Enabled = false;

                CommonChange(3);
            }
            else
            {
                MessageBox.Show("wifi password is illegal(combination of numbers or letters,and the length should not be shorter than 8)");
            }
        }

        private void buttonAPNum_Click(object sender, EventArgs e)
        {
            // The regex allows one to three digits and the range check narrows that to 1–254. For
            // example, "255" matches the regex but fails the "< 255" test, "0" fails "> 0", and
            // "007" parses to 7 and passes.
            Regex r_APnum = new Regex(@"(?n)^[0-9]{1,3}$");
            if (r_APnum.IsMatch(textBoxAPNum.Text) == true)
            {
                if ((int.Parse(textBoxAPNum.Text) < 255) && (int.Parse(textBoxAPNum.Text) > 0))
                {
                    buttonAPNum.Enabled = false;
                    buttonEncryption.Enabled = false;
                    buttonPassword.Enabled = false;
                    buttonSSID.Enabled = false;
                    buttonAPNum.Enabled = false;
                    buttonAll.Enabled = false;

                    CommonChange(4);
                }
                else
                {
                    MessageBox.Show("Error:AP num should be less than 255");
                }
            }
            else
            {
                MessageBox.Show("AP num Error:only number is allowed");
            }
        }

        /// <summary>
        /// Applies the same checks as the single-field buttons, stopping at the first failure. The
        /// password check is skipped when "NONE" is chosen, since Run then deletes the key instead
        /// of setting it.
        /// </summary>
        private void buttonAll_Click(object sender, EventArgs e)
        {
            Regex r_ssid = new Regex(@"(?n)^[A-Za-z0-9]+$");
            if (r_ssid.IsMatch(textBoxSSID.Text) == false)
            {
                MessageBox.Show("Error:Illegal SSID");
                return;
            }

            Regex r_password1 = new Regex(@"(?n)^[A-Za-z0-9]{8,}$");
            // Index 2 is "NONE", the third item in the combo box.
            if (comboBoxEncryption.SelectedIndex != 2 && r_password1.IsMatch(textBoxPassword.Text) == false)
            {
                MessageBox.Show("wifi password is illegal(combination of numbers or letters,and the length should not be shorter than 8)");
                return;
            }


            Regex r_APnum = new Regex(@"(?n)^[0-9]{1,3}$");
            if (r_APnum.IsMatch(textBoxAPNum.Text) == false)
            {
                MessageBox.Show("AP num Error:only number is allowed");
                return;
            }
            else
            {
                if ((int.Parse(textBoxAPNum.Text) >= 255) || (int.Parse(textBoxAPNum.Text) <= 0))
                {
                    MessageBox.Show("Error:AP num should be less than 255");
                    return;
                }
            }

            buttonAPNum.Enabled = false;
            buttonEncryption.Enabled = false;
            buttonPassword.Enabled = false;
            buttonSSID.Enabled = false;
            buttonAPNum.Enabled = false;
            buttonAll.Enabled = false;
            CommonChange(5);
        }
        /// <summary>
        /// Runs on the UI thread. It reads the tree, the password list and the form fields, then
        /// hands copies to a new thread so the UI stays responsive during the SSH work.
        /// </summary>
        private void CommonChange(int operation)
        {
            List<string> ipList = new List<string>();
            List<string> passwordList = new List<string>();
            //获取用户勾选上的路由器主机
            foreach (TreeNode tn in treeView1.Nodes)
            {
                // Group nodes with no machines contribute nothing. Only second-level nodes are
                // read, which matches the two-level tree built in Load.
                if (tn.Nodes.Count > 0)
                {
                    foreach (TreeNode node in tn.Nodes)
                    {
                        string check_str = node.Text;
                        string[] tts = check_str.Split(new string[] { "IP=" }, StringSplitOptions.None);
                        string tipstr = tts[1].Remove(tts[1].Length - 1);
                        if (node.Checked != false)
                        {
                            ipList.Add(tipstr);
                        }
                    }
                }

            }

            //判断是否有勾选的主机
            if (ipList.Count == 0)
            {
                // No worker will start, so the buttons disabled by the click handler are
                // re-enabled here.
                MessageBox.Show("Error:No machine is checked");
                buttonAPNum.Enabled = true;
                buttonEncryption.Enabled = true;
                buttonPassword.Enabled = true;
                buttonSSID.Enabled = true;
                buttonAPNum.Enabled = true;                          //使能相应button
                buttonAll.Enabled = true;
                return;
            }

            // passwordList is read by position in Run, so entry n must belong to ipList[n]. That
            // holds only while each checked IP matches exactly one machine in machineList.
            //获得相应IP的路由器登录password
            foreach (string ipChecked in ipList)
            {
                // j tracks the position of the foreach item so the element can be locked and read
                // by index, using the same per-entry locks that Run takes.
                int j = 0;
                foreach (MachineDataStruct machine in ListOperation.machineList)
                {
                    lock (ListOperation.machineList.ElementAt(j))
                    {
                        if (ipChecked == ListOperation.machineList.ElementAt(j).IpAddr)
                        {
                            passwordList.Add(ListOperation.machineList.ElementAt(j).Password);
                        }
                    }
                    ++j;
                }
            }

            // The fields are read here on the UI thread, after the click handler checked them, so
            // the worker sends these values even if the user edits the form while it runs.
            string ssid = textBoxSSID.Text;
            // Stored as the index, which Run maps to psk, psk2 or none.
            int encryption = comboBoxEncryption.SelectedIndex;
            string password = textBoxPassword.Text;
            string apNum = textBoxAPNum.Text;
            //开启修改路由器配置线程
            Thread t = new Thread(() =>
            {
                Run(ipList, passwordList, operation, ssid, encryption, password, apNum);
            });
            // A thread created this way is a foreground thread, so the process stays alive until
            // every router in the batch has been handled.
            t.Start();
        }


        /// <summary>
        /// Runs on the worker thread. For each IP it looks up the interface name and list position,
        /// fills a command array for the operation code, and sends the array through
        /// ShortSSHStream.RouteConfig. Results go back to the UI thread only through Post and
        /// BeginInvoke.
        /// </summary>
        private void Run(List<string> ipList, List<string> passwordList, int operation, string ssid, int encryption, string password, string apNum)
        {
            int machineNum = 0;
            foreach (string ipChecked in ipList)
            {
                string ifName = "";
                Console.WriteLine(ipChecked);
                int j = 0;
                int j1 = 0;
                //获得相应IP路由器的接口名字
                foreach (MachineDataStruct machine in ListOperation.machineList)
                {
                    lock (ListOperation.machineList.ElementAt(j))
                    {
                        if (ListOperation.machineList.ElementAt(j).IpAddr == ipChecked)
                        {
                            // If more than one entry has this IP, the last match sets both ifName
                            // and j1.
                            ifName = ListOperation.machineList.ElementAt(j).MainInterfaceName;
                            j1 = j;
                        }
                    }
                    ++j;
                }

                // Ten slots hold at most seven commands (operation 5). Slots that a branch does
                // not fill stay null.
                string[] shCmd = new string[10];
                // Operations 1–4 share one pattern: enable radio0, set a single option on the
                // interface, commit the wireless config, then reboot.
                if (operation == 1)                                                                //修改SSID
                {
                    shCmd[0] = "uci set wireless.radio0.disabled=0";                                                                                                  //启用radio
                    shCmd[1] = "uci set wireless." + ifName + ".ssid=" + ssid;               //用uci命令修改路由器相应配置                
                    shCmd[2] = "uci commit wireless";
                    shCmd[3] = "reboot";                                                                                                                              //重启路由器
                }
                else if (operation == 2)                                                          //修改加密模式
                {
                    shCmd[0] = "uci set wireless.radio0.disabled=0";
                    if (encryption == 0)
                    {
                        shCmd[1] = "uci set wireless." + ifName + ".encryption=psk";              //"WPA-PSK"
                    }
                    else if (encryption == 1)
                    {
                        shCmd[1] = "uci set wireless." + ifName + ".encryption=psk2";                                 //"WPA2-PSK2"
                    }
                    else if (encryption == 2)
                    {
                        // Both steps go in one shell line joined by &&, so the key is deleted only
                        // if setting the encryption succeeded.
                        shCmd[1] = "uci set wireless." + ifName + ".encryption=none && uci del wireless." + ifName + ".key";   //"NONE",del 'key'!!!!!! 
                    }
                    shCmd[2] = "uci commit wireless";
                    shCmd[3] = "reboot";
                }
                else if (operation == 3)                                                                            //修改WiFi密码
                {                                                                                                                        
                    shCmd[0] = "uci set wireless.radio0.disabled=0";                                                                                             
                    shCmd[1] = "uci set wireless." + ifName + ".key=" + password;
                    shCmd[2] = "uci commit wireless";
                    shCmd[3] = "reboot";
                }
                else if (operation == 4)                                                                         //修改最大连接数
                {                                                                                                                         
                    shCmd[0] = "uci set wireless.radio0.disabled=0";                                                               
                    shCmd[1] = "uci set wireless." + ifName + ".maxassoc=" + apNum;
                    shCmd[2] = "uci commit wireless";
                    shCmd[3] = "reboot";
                }
                else if (operation == 5)                                                                                        //修改全部
                {                                                                                                  
                    shCmd[0] = "uci set wireless.radio0.disabled=0";                                                                                 //启用radio                            
                    shCmd[1] = "uci set wireless." + ifName + ".ssid=" + ssid;                              
                    if (encryption == 0)
                    {
                        shCmd[2] = "uci set wireless." + ifName + ".encryption=psk";              //"WPA-PSK"
                    }
                    else if (encryption == 1)
                    {
                        shCmd[2] = "uci set wireless." + ifName + ".encryption=psk2";             //"WPA2-PSK2"
                    }
                    else if (encryption == 2)
                    {
                        shCmd[2] = "uci set wireless." + ifName + ".encryption=none && uci del wireless." + ifName + ".key"; //"NONE"  del 'key'!!!!!!
                    }
                    // With "NONE" the key was already deleted in shCmd[2], so slot 3 stays null
                    // and no key is set.
                    if (encryption != 2)
                    {
                        shCmd[3] = "uci set wireless." + ifName + ".key=" + password;
                    }
                    shCmd[4] = "uci set wireless." + ifName + ".maxassoc=" + apNum;
                    shCmd[5] = "uci commit wireless";
                    shCmd[6] = "reboot";
                }
                // machineNum is the position in ipList and selects the password at the same
                // position in passwordList. The login user is root.
                ShortSSHStream SSHConnect = new ShortSSHStream(ipChecked, "root", passwordList.ElementAt(machineNum));
                bool flag_OK = SSHConnect.RouteConfig(shCmd);
                if (flag_OK == true)
                {
                    // Post queues textBoxRightPrint on the UI thread with the IP as its state
                    // argument.
                    this.m_SyncContext.Post(this.textBoxRightPrint, ipChecked);
                    SSHConnect.ExitSSH();
                    // After a successful send the SSH session is closed and the entry found above
                    // is marked as not connected.
                    lock (ListOperation.machineList.ElementAt(j1))
                    {
                        ListOperation.machineList.ElementAt(j1).Connected = false;
                    }
                }
                else
                {
                    // On failure only the error line is posted, and the entry's Connected value is
                    // left unchanged.
                    this.m_SyncContext.Post(this.textBoxErrorPrint, ipChecked);
                }

                ++machineNum;
            }

            // The catch swallows any exception BeginInvoke throws, such as when the form has
            // already been closed and has no window handle.
            try
            {
                MyInvoke stopInvoke = new MyInvoke(ThreadStopInfor);
                this.BeginInvoke(stopInvoke);
            }
            catch
            {
            }
        }

        private void textBoxRightPrint(object text)
        {
            textBoxDisplay.AppendText(text.ToString() + "    OK" + Environment.NewLine);
        }
        private void textBoxErrorPrint(object text)
        {
            textBoxDisplay.AppendText("********" + text.ToString() + "submit failed********" + Environment.NewLine);
        }

        /// <summary>
        /// Parameterless delegate type that Run uses to queue ThreadStopInfor through BeginInvoke.
        /// </summary>
        public delegate void MyInvoke();
    }
}

/*
 * Main window of a device manager. It shows every record in ListOperation.machineList as a row in
 * a grid and lets the user add, remove, configure, group and batch-edit devices, or import and
 * export the two list files. updateDataGridView1 rebuilds the grid rows from the shared list, and
 * column 0 holds the list index that every row action parses back to find its record. A background
 * thread posts that refresh to the UI thread on a timer, while a second thread restarts SSH and
 * ping monitors that report a lost connection. While a child form is open, most toolbar buttons
 * are disabled and show their pressed image; each child's FormClosed handler re-enables them and
 * refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.IO;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Diagnostics;
using RouteManager.Properties;

namespace RouteManager
{
    public class FormSystem : Form
    {
        /// <summary>
        /// Each field holds the most recently opened child form of its kind; every click creates a
        /// new instance and overwrites the field.
        /// </summary>
        private FormMachineStatus formMachineStatus;
        private FormAddMachine formAddMachine;
        private FormMain formMain;
        private FormGroupManage formGroupManage;

        /// <summary>
        /// Captured in the constructor after InitializeComponent has created controls, so it is the
        /// context of the thread that built the form. Run posts grid refreshes through it so they
        /// execute on that thread.
        /// </summary>
        private System.Threading.SynchronizationContext m_SyncContext = null;
        /// <summary>
        /// Timer thread running Run, which periodically queues grid refreshes.
        /// </summary>
        private System.Threading.Thread thread;
        /// <summary>
        /// Watchdog thread running Run2, which restarts monitors that report a lost connection.
        /// </summary>
        private System.Threading.Thread thread2;
        [DllImport("ws2_32.dll")]
        private static extern Int32 inet_addr(string cp);
        [DllImport("IPHLPAPI.dll")]
        private static extern int SendARP(int DestIP, int SrcIP, ref Int64 pMacAddr, ref int PhyAddrLen);

        /// <summary>
        /// Order matters here: the controls exist before the context is captured, and the shared
        /// lists are loaded by ListInitialize before either background thread starts reading them.
        /// </summary>
        public FormSystem()
        {
            InitializeComponent();
            m_SyncContext = System.Threading.SynchronizationContext.Current;
            // This is a static Control setting reached through DataGridView, so it switches off
            // the cross-thread access check for every control in the process, not just the grid.
            DataGridView.CheckForIllegalCrossThreadCalls = false;
            // A missing list file only produces a warning; start-up continues and ListInitialize
            // still runs.
            if(!File.Exists("grouplist.txt"))
            {
                MessageBox.Show("grouplist.txt does not exist");
            }
            if (!File.Exists("userlist.txt"))
            {
                MessageBox.Show("userlist.txt does not exist");
            }
            ListOperation.ListInitialize();
            // Both threads are background threads, so they do not keep the process alive after the
            // last foreground thread ends.
            thread = new System.Threading.Thread(new ThreadStart(Run));
            thread.IsBackground = true;
            thread.Start();
            thread2 = new System.Threading.Thread(new ThreadStart(Run2));
            thread2.IsBackground = true;
            thread2.Start();
        }


        /// <summary>
        /// Posts refreshes at 20, 30 and 40 seconds after start, then every 30 seconds (70, 100,
        /// 130 ...). Post is asynchronous, so this thread never waits for a refresh to finish. The
        /// empty string is passed only to satisfy the SendOrPostCallback signature.
        /// </summary>
        private void Run()
        {
            Thread.Sleep(20000);
            m_SyncContext.Post(updateDataGridView1, "");
            Thread.Sleep(10000);
            m_SyncContext.Post(updateDataGridView1, "");
            Thread.Sleep(10000);
            m_SyncContext.Post(updateDataGridView1, "");
            while (true)
            {
                Thread.Sleep(30000);
                m_SyncContext.Post(updateDataGridView1, "");
            }
        }

        /// <summary>
        /// The first check happens 50 seconds after start and then every 30 seconds (80, 110 ...).
        /// Each pass restarts every SSH stream whose SshConnected is false and every ping test
        /// whose PingStatus is false.
        /// </summary>
        private void Run2()
        {
            Thread.Sleep(20000);
            while (true)
            {
                Thread.Sleep(30000);
                // This enumerates the shared lists on this thread. Adding or removing a device
                // takes the same lock, so the lists do not change while the loop runs.
                lock (ListOperation.sshList)
                {
                    foreach (LongSSHStream sshListNow in ListOperation.sshList)
                    {
                        if(sshListNow.SshConnected == false)//检查连接状态 如果断开 执行threadrestat（）
                        {
                            sshListNow.threadRestart();
                        }
                    }
                    foreach (pingTest pingListNow in ListOperation.pingList)
                    {
                        if (pingListNow.PingStatus == false)//检查连接状态 如果断开 执行threadrestat（）
                        {
                            pingListNow.threadRestart();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The refresh creates one row per record. The loop then overrides each Status cell with
        /// "Detecting" on a white background, and that text stays until the first timed refresh at
        /// 20 seconds. The loop relies on rows and records having the same count and order.
        /// </summary>
        private void FormSystem_Load(object sender, EventArgs e)
        {
            updateDataGridView1();
            int i = 0;
            foreach (MachineDataStruct machine in ListOperation.machineList)
            {
                dataGridView1.Rows[i].Cells[6].Value = "Detecting"; ;
                dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                i++;
            }

            // Captions are cleared because the background images set by AllButton_Up carry the
            // labels.
            this.buttonAddMachine.Text = "";
            this.buttonRemoveMachine.Text = "";
            this.buttonMachineConfig.Text = "";
            this.buttonGroup.Text = "";
            this.buttonTogether.Text = "";
            this.buttonImportList.Text = "";
            this.buttonExportList.Text = "";
            this.buttonChangeMachine.Text = "";
            AllButton_Up();

            // The context menu reuses the toolbar handlers, and those handlers read
            // dataGridView1.CurrentRow; dataGridView1_CellMouseDown moves CurrentRow to the
            // right-clicked row before it shows this menu. "Property" is the route to
            // buttonChangeMachine_Click, because that button is hidden in the designer.
            ToolStripItem item = this.contextMenuStrip1.Items.Add("Link to Web");
            ToolStripItem item2 = this.contextMenuStrip1.Items.Add("Settings");
            ToolStripItem item3 = this.contextMenuStrip1.Items.Add("Property");
            ToolStripItem item4 = this.contextMenuStrip1.Items.Add("Remove Device");

            //为每个菜单项添加事件处理器
            item.Click += new EventHandler(this.item_http);
            item2.Click += new EventHandler(this.buttonMachineConfig_Click);
            item3.Click += new EventHandler(this.buttonChangeMachine_Click);
            item4.Click += new EventHandler(this.buttonRemoveMachine_Click);

        }
        /// <summary>
        /// Resets the form background and gives the seven visible toolbar buttons their released
        /// images. It does not change Enabled.
        /// </summary>
        private void AllButton_Up() {
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BackgroundImage = Resources.logo1024x700;//插入背景图片

            buttonAddMachine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonAddMachine.BackgroundImage = Resources.新增设备Up;//插入贴图

            buttonRemoveMachine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonRemoveMachine.BackgroundImage = Resources.删减设备Up;//插入贴图

            buttonMachineConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonMachineConfig.BackgroundImage = Resources.设置Up;//插入贴图

            buttonGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonGroup.BackgroundImage = Resources.分组管理Up;//插入贴图

            buttonTogether.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonTogether.BackgroundImage = Resources.批量修改Up;//插入贴图

            buttonImportList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonImportList.BackgroundImage = Resources.导入列表Up;//插入贴图

            buttonExportList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            buttonExportList.BackgroundImage = Resources.导出列表Up;//插入贴图

        }
        /// <summary>
        /// Shows the pressed image on one button: 1 add, 2 remove, 3 settings, 4 group, 5 batch, 6
        /// import, 7 export. Any other value changes only the form background. The other buttons
        /// keep whatever image they already had.
        /// </summary>
        private void AllButton_Down(int select_v) {
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BackgroundImage = Resources.logo1024x700;//插入背景图片

            switch (select_v)
            {
                case 1:
                    buttonAddMachine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    buttonAddMachine.BackgroundImage = Resources.新增设备Down;//插入贴图
                    break;
                case 2:
                    buttonRemoveMachine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    buttonRemoveMachine.BackgroundImage = Resources.删减设备Down;//插入贴图
                    break;
                case 3:
                    buttonMachineConfig.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    buttonMachineConfig.BackgroundImage = Resources.设置Down;//插入贴图
                    break;
                case 4:
                    buttonGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    buttonGroup.BackgroundImage = Resources.分组管理Down;//插入贴图
                    break;
                case 5:
                    buttonTogether.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    buttonTogether.BackgroundImage = Resources.批量修改Down;//插入贴图
                    break;
                case 6:
                    buttonImportList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    buttonImportList.BackgroundImage = Resources.导入列表Down;//插入贴图
                    break;
                case 7:
                    buttonExportList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                    buttonExportList.BackgroundImage = Resources.导出列表Down;//插入贴图
                    break;
            }
            
        }

        /// <summary>
        /// Closing this window ends the whole application. The SSH and ping threads are cleared
        /// first, then both loop threads of this form are aborted, and then Application.Exit closes
        /// any child forms that are still open.
        /// </summary>
        private void FormSystem_Closed(object sender, EventArgs e)
        {
            ListOperation.ClearSSHThread();
            ListOperation.ClearPingThread();
            thread.Abort();
            thread2.Abort();
            Application.Exit();
        }

        /// <summary>
        /// The add and group forms are opened without disabling buttonMachineStatus, so their close
        /// handlers leave it alone. The other close handlers re-enable it.
        /// </summary>
        private void FormAddMachine_Closed(object sender, EventArgs e)
        {
            buttonAddMachine.Enabled = true;
            buttonRemoveMachine.Enabled = true;
            buttonMachineConfig.Enabled = true;
            buttonGroup.Enabled = true;
            buttonTogether.Enabled = true;
            buttonChangeMachine.Enabled = true;
            AllButton_Up();
            updateDataGridView1();
        }

        private void FormGroupManage_Closed(object sender, EventArgs e)
        {
            buttonAddMachine.Enabled = true;
            buttonRemoveMachine.Enabled = true;
            buttonMachineConfig.Enabled = true;
            buttonGroup.Enabled = true;
            buttonTogether.Enabled = true;
            buttonChangeMachine.Enabled = true;
            AllButton_Up();
            updateDataGridView1();

        }

        /// <summary>
        /// Also called directly from the catch blocks of buttonMachineConfig_Click and
        /// dataGridView1_CellDoubleClick, so it has to work even when no FormMain was opened.
        /// </summary>
        private void FormMain_Closed(object sender, EventArgs e)
        {
            buttonMachineStatus.Enabled = true;
            buttonAddMachine.Enabled = true;
            buttonRemoveMachine.Enabled = true;
            buttonMachineConfig.Enabled = true;
            buttonGroup.Enabled = true;
            buttonTogether.Enabled = true;
            buttonChangeMachine.Enabled = true;
            AllButton_Up();
            updateDataGridView1();
        }

        private void FormTogether_Closed(object sender, EventArgs e)
        {
            buttonMachineStatus.Enabled = true;
            buttonAddMachine.Enabled = true;
            buttonRemoveMachine.Enabled = true;
            buttonMachineConfig.Enabled = true;
            buttonGroup.Enabled = true;
            buttonTogether.Enabled = true;
            buttonChangeMachine.Enabled = true;
            AllButton_Up();
            updateDataGridView1();
        }

        private void FormChangeMachine_Closed(object sender, EventArgs e)
        {
            buttonMachineStatus.Enabled = true;
            buttonAddMachine.Enabled = true;
            buttonRemoveMachine.Enabled = true;
            buttonMachineConfig.Enabled = true;
            buttonGroup.Enabled = true;
            buttonTogether.Enabled = true;
            buttonChangeMachine.Enabled = true;
            AllButton_Up();
            updateDataGridView1();
        }

        /// <summary>
        /// The grid's Status text and the record's Connected flag must both say connected. The grid
        /// can lag up to 30 seconds behind the record, so either check can be the one that fails.
        /// Any exception, for example a null CurrentRow or an ElementAt index past the end of the
        /// list, is caught and reported in a message.
        /// </summary>
        private void buttonMachineStatus_Click(object sender, EventArgs e)
        {
            if(dataGridView1.Rows.Count == 0)//当前list为空
            {
                MessageBox.Show("List is empty");
                return;
            }
            Console.WriteLine(dataGridView1.Rows.Count.ToString());
            try
            {
                // Column 0 holds the list index written by updateDataGridView1, so it points at
                // the matching record even if rows are re-sorted.
                string select_v = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                int select = int.Parse(select_v);
                if (dataGridView1.CurrentRow.Cells[6].Value.ToString() == "Connected" && ListOperation.machineList.ElementAt(select).Connected == true)//机器处于连接成功状态
                {
                    string ip = ListOperation.machineList.ElementAt(select).IpAddr;
                    string username = "root";
                    string password = ListOperation.machineList.ElementAt(select).Password;
                    formMachineStatus = new FormMachineStatus(ip, username, password, select);
                    formMachineStatus.Show();
                }
                else
                {
                    MessageBox.Show("Unable to connect，please try again later on");
                }
            }
            catch
            {
                MessageBox.Show("Exception，please try again later on");
            }
            
        }

        /// <summary>
        /// FormClosed is attached after Show; the form cannot close before this line runs because
        /// both steps run on the UI thread.
        /// </summary>
        private void buttonAddMachine_Click(object sender, EventArgs e)
        {
            buttonAddMachine.Enabled = false;
            buttonRemoveMachine.Enabled = false;
            buttonMachineConfig.Enabled = false;
            buttonGroup.Enabled = false;
            buttonTogether.Enabled = false;
            buttonChangeMachine.Enabled = false;
            AllButton_Down(1);
            formAddMachine = new FormAddMachine();
            formAddMachine.Show();
            formAddMachine.FormClosed += new FormClosedEventHandler(FormAddMachine_Closed);
        }

        /// <summary>
        /// The confirmation box is modal, so every button is re-enabled at the end whether the user
        /// answered Yes or No.
        /// </summary>
        private void buttonRemoveMachine_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)//list为空
            {
                MessageBox.Show("List is empty");
            }
            else
            {
                buttonAddMachine.Enabled = false;
                buttonRemoveMachine.Enabled = false;
                buttonMachineConfig.Enabled = false;
                buttonGroup.Enabled = false;
                buttonTogether.Enabled = false;
                AllButton_Down(2);
                string index = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                int i = int.Parse(index);
                if (MessageBox.Show("Delete this device from the list？", "Confirm",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Console.WriteLine(i);
                    // After removal the list indexes shift down by one, so the grid is rebuilt at
                    // once to keep column 0 in step with the list.
                    ListOperation.RemoveMachineAndStore(i);
                    updateDataGridView1();
                }
            }
            buttonAddMachine.Enabled = true;
            buttonRemoveMachine.Enabled = true;
            buttonMachineConfig.Enabled = true;
            buttonGroup.Enabled = true;
            buttonTogether.Enabled = true;
            buttonChangeMachine.Enabled = true;
            AllButton_Up();
        }

        /// <summary>
        /// Opens the settings form for a connected device. If any exception occurs, a message is
        /// shown and the toolbar is put back as when the settings form closes.
        /// </summary>
        private void buttonMachineConfig_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)//list为空
            {
                MessageBox.Show("List is empty");
                return;
            }
            try
            {
                string select = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                int selectV = int.Parse(select);
                // Same two-way connected check as buttonMachineStatus_Click; the dialog opens only
                // when both the grid text and the record agree.
                if (dataGridView1.CurrentRow.Cells[6].Value.ToString() == "Connected" && ListOperation.machineList.ElementAt(selectV).Connected == true)
                {
                    buttonMachineStatus.Enabled = false;
                    buttonAddMachine.Enabled = false;
                    buttonRemoveMachine.Enabled = false;
                    buttonMachineConfig.Enabled = false;
                    buttonGroup.Enabled = false;
                    buttonTogether.Enabled = false;
                    buttonChangeMachine.Enabled = false;
                    AllButton_Down(3);
                    int index = dataGridView1.CurrentRow.Index;
                    string ip = ListOperation.machineList.ElementAt(selectV).IpAddr;
                    // The login user is fixed; only the IP address and password come from the
                    // record.
                    string username = "root";
                    string password = ListOperation.machineList.ElementAt(selectV).Password;
                    formMain = new FormMain(ip, username, password, selectV);//登录
                    formMain.Show();
                    formMain.FormClosed += new FormClosedEventHandler(FormMain_Closed);
                }
                else
                {
                    MessageBox.Show("Unable to connect，please try again later on");
                }
            }
            catch
            { 
                MessageBox.Show("Exception，please try again later on");
                FormMain_Closed(sender, e);
            }
        }

        private void buttonGroup_Click(object sender, EventArgs e)
        {
            buttonAddMachine.Enabled = false;
            buttonRemoveMachine.Enabled = false;
            buttonMachineConfig.Enabled = false;
            buttonGroup.Enabled = false;
            buttonTogether.Enabled = false;
            buttonChangeMachine.Enabled = false;
            AllButton_Down(4);
            formGroupManage = new FormGroupManage();
            formGroupManage.Show();
            formGroupManage.FormClosed += new FormClosedEventHandler(FormGroupManage_Closed);
        }

        /// <summary>
        /// Unlike the add and group handlers, this one disables buttonMachineStatus as well, and
        /// FormTogether_Closed re-enables it.
        /// </summary>
        private void buttonTogether_Click(object sender, EventArgs e)
        {
            buttonMachineStatus.Enabled = false;
            buttonAddMachine.Enabled = false;
            buttonRemoveMachine.Enabled = false;
            buttonMachineConfig.Enabled = false;
            buttonGroup.Enabled = false;
            buttonTogether.Enabled = false;
            buttonChangeMachine.Enabled = false;
            AllButton_Down(5);
            // With an empty list nothing opens, and the buttons and images are restored right away
            // instead of waiting for a close event.
            if (ListOperation.machineList.Count > 0)
            {
                FormChangeTogether formChangeTogether = new FormChangeTogether();
                formChangeTogether.FormClosed += new FormClosedEventHandler(FormTogether_Closed);
                formChangeTogether.Show();
            }
            else
            {
                MessageBox.Show("List is empty");
                buttonMachineStatus.Enabled = true;
                buttonAddMachine.Enabled = true;
                buttonRemoveMachine.Enabled = true;
                buttonMachineConfig.Enabled = true;
                buttonGroup.Enabled = true;
                buttonTogether.Enabled = true;
                buttonChangeMachine.Enabled = true;
                AllButton_Up();
            }
        }

        /// <summary>
        /// Uses the settings image (3) for its pressed state. The record index comes from column 0
        /// of the current row, with no empty-list check or try block around the parse.
        /// </summary>
        private void buttonChangeMachine_Click(object sender, EventArgs e)
        {
            buttonAddMachine.Enabled = false;
            buttonRemoveMachine.Enabled = false;
            buttonMachineConfig.Enabled = false;
            buttonGroup.Enabled = false;
            buttonTogether.Enabled = false;
            buttonChangeMachine.Enabled = false;
            AllButton_Down(3);
            string select = dataGridView1.CurrentRow.Cells[0].Value.ToString();
            int selectV = int.Parse(select);
            FormChangeMachine formChangeMachine = new FormChangeMachine(selectV);
            formChangeMachine.FormClosed += new FormClosedEventHandler(FormChangeMachine_Closed);
            formChangeMachine.Show();
        }

        /// <summary>
        /// Clears every row, adds one blank row per record, then fills them in list order, so row i
        /// always shows record i and column 0 holds "i". Cell order follows the designer columns: 0
        /// Num, 1 Name, 2 Location, 3 IP, 4 MAC, 5 Group, 6 Status, 7 Rx, 8 Tx, 9 SSID.
        /// </summary>
        private void updateDataGridView1()
        {
            {
                while (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.Rows.RemoveAt(0);
                }
                if (ListOperation.machineList.Count > 0)
                {
                    dataGridView1.Rows.Add(ListOperation.machineList.Count);
                }
                int i = 0;
                foreach (MachineDataStruct machineData in ListOperation.machineList)
                {
                    // Each device record is locked while it is read, so that a monitoring
                    // thread updating the same record cannot change it halfway through a row.
                    lock (ListOperation.machineList.ElementAt(i))
                    {
                        dataGridView1.Rows[i].Cells[0].Value = i.ToString();
                        dataGridView1.Rows[i].Cells[1].Value = ListOperation.machineList.ElementAt(i).MachineName;
                        dataGridView1.Rows[i].Cells[2].Value = ListOperation.machineList.ElementAt(i).Location;
                        dataGridView1.Rows[i].Cells[3].Value = ListOperation.machineList.ElementAt(i).IpAddr;
                        dataGridView1.Rows[i].Cells[4].Value = ListOperation.machineList.ElementAt(i).MacAddr;
                        dataGridView1.Rows[i].Cells[5].Value = ListOperation.machineList.ElementAt(i).Group;
                        dataGridView1.Rows[i].Cells[8].Value = ListOperation.machineList.ElementAt(i).TxStream;
                        dataGridView1.Rows[i].Cells[9].Value = ListOperation.machineList.ElementAt(i).SSID;
                        // An RxStream value containing "-" is replaced by "0 KiB" in the record
                        // itself, not just in the cell, so later readers of the record also see "0
                        // KiB".
                        if (ListOperation.machineList.ElementAt(i).RxStream.IndexOf("-") > -1)//打印0
                        {
                            ListOperation.machineList.ElementAt(i).RxStream = "0 KiB";
                            dataGridView1.Rows[i].Cells[7].Value = ListOperation.machineList.ElementAt(i).RxStream;
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells[7].Value = ListOperation.machineList.ElementAt(i).RxStream;
                        }                      

                        // Rows are recreated on every refresh, so a red background from an earlier
                        // failure does not carry over once a record reports connected again.
                        if (ListOperation.machineList.ElementAt(i).Connected == true)
                        {
                            dataGridView1.Rows[i].Cells[6].Value = "Connected";
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells[6].Value = "failed";
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Overload with the SendOrPostCallback signature, so Run can pass it to
        /// SynchronizationContext.Post. The argument is ignored, and the body matches the
        /// parameterless version.
        /// </summary>
        private void updateDataGridView1(object text)
        {
            {
                while (dataGridView1.Rows.Count > 0)
                {
                    dataGridView1.Rows.RemoveAt(0);
                }
                if (ListOperation.machineList.Count > 0)
                {
                    dataGridView1.Rows.Add(ListOperation.machineList.Count);
                }
                int i = 0;
                foreach (MachineDataStruct machineData in ListOperation.machineList)
                {
                    lock (ListOperation.machineList.ElementAt(i))
                    {
                        dataGridView1.Rows[i].Cells[0].Value = i.ToString();
                        dataGridView1.Rows[i].Cells[1].Value = ListOperation.machineList.ElementAt(i).MachineName;
                        dataGridView1.Rows[i].Cells[2].Value = ListOperation.machineList.ElementAt(i).Location;
                        dataGridView1.Rows[i].Cells[3].Value = ListOperation.machineList.ElementAt(i).IpAddr;
                        dataGridView1.Rows[i].Cells[4].Value = ListOperation.machineList.ElementAt(i).MacAddr;
                        dataGridView1.Rows[i].Cells[5].Value = ListOperation.machineList.ElementAt(i).Group;
                        dataGridView1.Rows[i].Cells[8].Value = ListOperation.machineList.ElementAt(i).TxStream;
                        dataGridView1.Rows[i].Cells[9].Value = ListOperation.machineList.ElementAt(i).SSID;
                        if (ListOperation.machineList.ElementAt(i).RxStream.IndexOf("-") > -1)//打印0
                        {
                            ListOperation.machineList.ElementAt(i).RxStream = "0 KiB";
                            dataGridView1.Rows[i].Cells[7].Value = ListOperation.machineList.ElementAt(i).RxStream;
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells[7].Value = ListOperation.machineList.ElementAt(i).RxStream;
                        }
                        if (ListOperation.machineList.ElementAt(i).Connected == true)
                        {
                            dataGridView1.Rows[i].Cells[6].Value = "Connected";
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells[6].Value = "failed";
                            dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        }
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Import needs two files chosen in sequence: a device list, then a group list. They
        /// overwrite userlist.txt and grouplist.txt in the working directory, and then the
        /// application restarts so ListInitialize reloads them. Cancelling either dialog or failing
        /// a name check leaves both files untouched.
        /// </summary>
        private void buttonImportList_Click(object sender, EventArgs e)
        {
            string srcusrindex;
            string srcgpindex;
            AllButton_Down(6);
            OpenFileDialog selectusrindex = new OpenFileDialog();
            selectusrindex.Title = "Please select a device list(*.userbak)";
            if (selectusrindex.ShowDialog() == DialogResult.OK)
            {
                // The name must end in "userbak" after at least two other characters; the dot in
                // the pattern matches any character, so only the ending is really checked.
                Regex regex = new Regex(@"^[\s\S]+?.userbak$");
                if (regex.IsMatch(selectusrindex.FileName))
                {
                    srcusrindex = selectusrindex.FileName;
                    OpenFileDialog selectgpindex = new OpenFileDialog();
                    selectgpindex.Title = "Please select a group list(*.groupbak)";
                    if (selectgpindex.ShowDialog() == DialogResult.OK)
                    {
                        Regex regex1 = new Regex(@"^[\s\S]+?.groupbak$");
                        if (regex1.IsMatch(selectgpindex.FileName))
                        {
                            srcgpindex = selectgpindex.FileName;
                            // Both copies happen only after both names pass their checks, so the
                            // two files are replaced as a pair.
                            File.Copy(srcusrindex, "userlist.txt", true);
                            File.Copy(srcgpindex, "grouplist.txt", true);
                            MessageBox.Show("Succeed,software will restart after this window is closed");
                            //线程退出
                            ListOperation.ClearSSHThread();
                            Application.Restart();
                        }
                        else
                        {
                            MessageBox.Show("Error:group list file format is illegal");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Error:equipment list file format is illegal");
                }

            }
            else
            {
                AllButton_Up();
            }
            AllButton_Up();
        }

        /// <summary>
        /// Copies the two live list files into the chosen folder, overwriting any files with the
        /// same names. Both copies share one timestamp built from year, month, day, hour and
        /// minute, each zero-padded (month 3 becomes "03"), so exports made in the same minute
        /// overwrite each other.
        /// </summary>
        private void buttonExportList_Click(object sender, EventArgs e)
        {
            AllButton_Down(7);
            FolderBrowserDialog selectPath = new FolderBrowserDialog();
            selectPath.Description = "Please choose a directory to store the list files";
            if (selectPath.ShowDialog() == DialogResult.OK)
            {
                DateTime dt;
                dt = new DateTime();
                dt = DateTime.Now;

                string downloadTime = dt.Year.ToString().PadLeft(4, '0') + dt.Month.ToString().PadLeft(2, '0') + dt.Day.ToString().PadLeft(2, '0') + dt.Hour.ToString().PadLeft(2, '0') + dt.Minute.ToString().PadLeft(2,'0');
                string fileNameu = "userList" + downloadTime + ".userbak";
                string fileNameg = "groupList" + downloadTime + ".groupbak";
                File.Copy("userlist.txt", Path.Combine(selectPath.SelectedPath, fileNameu), true);
                File.Copy("grouplist.txt", Path.Combine(selectPath.SelectedPath, fileNameg), true);
                Console.WriteLine(selectPath.SelectedPath + fileNameu);
                MessageBox.Show("Succeed");
            }
            else
            {
                AllButton_Up();
            }
            AllButton_Up();
        }

        //双击进入mainform
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if(dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("List is empty");
                return;
            }
            try
            {
                string select = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                int selectV = int.Parse(select);

                if (dataGridView1.CurrentRow.Cells[6].Value.ToString() == "Connected" && ListOperation.machineList.ElementAt(selectV).Connected == true)
                {
                    buttonMachineStatus.Enabled = false;
                    buttonAddMachine.Enabled = false;
                    buttonRemoveMachine.Enabled = false;
                    buttonMachineConfig.Enabled = false;
                    buttonGroup.Enabled = false;
                    buttonTogether.Enabled = false;
                    buttonChangeMachine.Enabled = false;
                    int index = dataGridView1.CurrentRow.Index;
                    string ip = ListOperation.machineList.ElementAt(selectV).IpAddr;
                    string username = "root";
                    string password = ListOperation.machineList.ElementAt(selectV).Password;
                    formMain = new FormMain(ip, username, password, selectV);
                    formMain.Show();
                    formMain.FormClosed += new FormClosedEventHandler(FormMain_Closed);
                }
                else
                {
                    MessageBox.Show("Unable to connect，please try again later on");
                }
            }
            catch
            {
                MessageBox.Show("Exception，please try again later on");
                FormMain_Closed(sender, e);
            }
        }

        /// <summary>
        /// Only right clicks on a data cell act here; header clicks have a row or column index of
        /// -1 and are ignored. Making the clicked cell current is what lets the menu handlers read
        /// the right row through CurrentRow.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex];//设置活动单元格
                    dataGridView1.Rows[e.RowIndex].Selected = true;//设置单元格为选定状态
                    dataGridView1.Focus();
                    //定位右键菜单的位置
                    this.contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
                }
            }
        }

        /// <summary>
        /// The IP from column 3 must be four dot-separated values from 0 to 255 with no leading
        /// zeros; for example, an octet of "256" or "07" fails. (?n) makes the groups
        /// non-capturing.
        /// </summary>
        private void item_http(object sender, EventArgs e)
        {
            //校验IP地址的合法性
            Regex regex = new Regex(@"(?n)^(([1-9]?[0-9]|1[0-9]{2}|2([0-4][0-9]|5[0-5]))\.){3}([1-9]?[0-9]|1[0-9]{2}|2([0-4][0-9]|5[0-5]))$");
            if (regex.IsMatch(dataGridView1.CurrentRow.Cells[3].Value.ToString()))
            {
                string url = "http://" + dataGridView1.CurrentRow.Cells[3].Value.ToString();
                try
                {
                    // Process.Start with an http URL hands it to the shell, which opens it in the
                    // default browser.
                    System.Diagnostics.Process.Start(url);
                }
                catch (System.ComponentModel.Win32Exception noBrowser)
                {
                    // A Win32Exception is shown only when its ErrorCode equals this value; any
                    // other Win32Exception is dropped without a message.
                    if (noBrowser.ErrorCode == -2147467259)
                    {
                        MessageBox.Show(noBrowser.Message);
                    }

                }
                catch (System.Exception other)
                {
                    MessageBox.Show(other.Message);
                }
            }
            else
            {
                MessageBox.Show("IP address execption");
            }
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonMachineStatus;
        private System.Windows.Forms.Button buttonAddMachine;
        private System.Windows.Forms.Button buttonRemoveMachine;
        private System.Windows.Forms.Button buttonMachineConfig;
        private System.Windows.Forms.Button buttonGroup;
        /// <summary>
        /// Public, unlike the other controls, so code outside this form can reach the grid.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonTogether;
        private System.Windows.Forms.Button buttonImportList;
        private System.Windows.Forms.Button buttonExportList;
        private System.Windows.Forms.Button buttonChangeMachine;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Designer field names do not follow column order: Column3 is Name at cell 1 and Column2
        /// is Location at cell 2. updateDataGridView1 and the row handlers use cell indexes, not
        /// these names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Both buttonMachineStatus and buttonChangeMachine are created with
        /// Visible set to false. The grid is read-only with single full-row selection, so
        /// CurrentRow always matches the single selected row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonMachineStatus = new System.Windows.Forms.Button();
            this.buttonAddMachine = new System.Windows.Forms.Button();
            this.buttonRemoveMachine = new System.Windows.Forms.Button();
            this.buttonMachineConfig = new System.Windows.Forms.Button();
            this.buttonGroup = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonTogether = new System.Windows.Forms.Button();
            this.buttonImportList = new System.Windows.Forms.Button();
            this.buttonExportList = new System.Windows.Forms.Button();
            this.buttonChangeMachine = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonMachineStatus
            // 
            this.buttonMachineStatus.FlatAppearance.BorderSize = 0;
            this.buttonMachineStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMachineStatus.Location = new System.Drawing.Point(14, 73);
            this.buttonMachineStatus.Name = "buttonMachineStatus";
            this.buttonMachineStatus.Size = new System.Drawing.Size(17, 43);
            this.buttonMachineStatus.TabIndex = 1;
            this.buttonMachineStatus.UseVisualStyleBackColor = true;
            this.buttonMachineStatus.Visible = false;
            this.buttonMachineStatus.Click += new System.EventHandler(this.buttonMachineStatus_Click);
            // 
            // buttonAddMachine
            // 
            this.buttonAddMachine.FlatAppearance.BorderSize = 0;
            this.buttonAddMachine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddMachine.Location = new System.Drawing.Point(5, 122);
            this.buttonAddMachine.Name = "buttonAddMachine";
            this.buttonAddMachine.Size = new System.Drawing.Size(130, 35);
            this.buttonAddMachine.TabIndex = 2;
            this.buttonAddMachine.Text = "增加设备";
            this.buttonAddMachine.UseVisualStyleBackColor = true;
            this.buttonAddMachine.Click += new System.EventHandler(this.buttonAddMachine_Click);
            // 
            // buttonRemoveMachine
            // 
            this.buttonRemoveMachine.FlatAppearance.BorderSize = 0;
            this.buttonRemoveMachine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoveMachine.Location = new System.Drawing.Point(148, 122);
            this.buttonRemoveMachine.Name = "buttonRemoveMachine";
            this.buttonRemoveMachine.Size = new System.Drawing.Size(130, 35);
            this.buttonRemoveMachine.TabIndex = 3;
            this.buttonRemoveMachine.Text = "删除设备";
            this.buttonRemoveMachine.UseVisualStyleBackColor = true;
            this.buttonRemoveMachine.Click += new System.EventHandler(this.buttonRemoveMachine_Click);
            // 
            // buttonMachineConfig
            // 
            this.buttonMachineConfig.FlatAppearance.BorderSize = 0;
            this.buttonMachineConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMachineConfig.Location = new System.Drawing.Point(292, 122);
            this.buttonMachineConfig.Name = "buttonMachineConfig";
            this.buttonMachineConfig.Size = new System.Drawing.Size(130, 35);
            this.buttonMachineConfig.TabIndex = 4;
            this.buttonMachineConfig.Text = "更改参数";
            this.buttonMachineConfig.UseVisualStyleBackColor = true;
            this.buttonMachineConfig.Click += new System.EventHandler(this.buttonMachineConfig_Click);
            // 
            // buttonGroup
            // 
            this.buttonGroup.FlatAppearance.BorderSize = 0;
            this.buttonGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGroup.Location = new System.Drawing.Point(435, 122);
            this.buttonGroup.Name = "buttonGroup";
            this.buttonGroup.Size = new System.Drawing.Size(130, 35);
            this.buttonGroup.TabIndex = 5;
            this.buttonGroup.Text = "分组管理";
            this.buttonGroup.UseVisualStyleBackColor = true;
            this.buttonGroup.Click += new System.EventHandler(this.buttonGroup_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column2,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.dataGridView1.Location = new System.Drawing.Point(1, 172);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1006, 487);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            // 
            // buttonTogether
            // 
            this.buttonTogether.FlatAppearance.BorderSize = 0;
            this.buttonTogether.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTogether.Location = new System.Drawing.Point(583, 122);
            this.buttonTogether.Name = "buttonTogether";
            this.buttonTogether.Size = new System.Drawing.Size(130, 35);
            this.buttonTogether.TabIndex = 7;
            this.buttonTogether.Text = "批量管理";
            this.buttonTogether.UseVisualStyleBackColor = true;
            this.buttonTogether.Click += new System.EventHandler(this.buttonTogether_Click);
            // 
            // buttonImportList
            // 
            this.buttonImportList.FlatAppearance.BorderSize = 0;
            this.buttonImportList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportList.Location = new System.Drawing.Point(730, 122);
            this.buttonImportList.Name = "buttonImportList";
            this.buttonImportList.Size = new System.Drawing.Size(130, 35);
            this.buttonImportList.TabIndex = 8;
            this.buttonImportList.Text = "导入列表";
            this.buttonImportList.UseVisualStyleBackColor = true;
            this.buttonImportList.Click += new System.EventHandler(this.buttonImportList_Click);
            // 
            // buttonExportList
            // 
            this.buttonExportList.FlatAppearance.BorderSize = 0;
            this.buttonExportList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportList.Location = new System.Drawing.Point(873, 122);
            this.buttonExportList.Name = "buttonExportList";
            this.buttonExportList.Size = new System.Drawing.Size(130, 35);
            this.buttonExportList.TabIndex = 9;
            this.buttonExportList.Text = "导出列表";
            this.buttonExportList.UseVisualStyleBackColor = true;
            this.buttonExportList.Click += new System.EventHandler(this.buttonExportList_Click);
            // 
            // buttonChangeMachine
            // 
            this.buttonChangeMachine.FlatAppearance.BorderSize = 0;
            this.buttonChangeMachine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChangeMachine.Location = new System.Drawing.Point(949, 90);
            this.buttonChangeMachine.Name = "buttonChangeMachine";
            this.buttonChangeMachine.Size = new System.Drawing.Size(49, 26);
            this.buttonChangeMachine.TabIndex = 10;
            this.buttonChangeMachine.Text = "更改设备信息";
            this.buttonChangeMachine.UseVisualStyleBackColor = true;
            this.buttonChangeMachine.Visible = false;
            this.buttonChangeMachine.Click += new System.EventHandler(this.buttonChangeMachine_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.FillWeight = 182.7411F;
            this.Column1.HeaderText = "Num";
            this.Column1.MinimumWidth = 60;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column3.FillWeight = 89.65736F;
            this.Column3.HeaderText = "Name";
            this.Column3.MinimumWidth = 100;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.FillWeight = 89.65736F;
            this.Column2.HeaderText = "Location";
            this.Column2.MinimumWidth = 100;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column4.FillWeight = 89.65736F;
            this.Column4.HeaderText = "IP Addr";
            this.Column4.MinimumWidth = 100;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column5.FillWeight = 89.65736F;
            this.Column5.HeaderText = "MAC Addr";
            this.Column5.MinimumWidth = 120;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 120;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column6.FillWeight = 89.65736F;
            this.Column6.HeaderText = "Group";
            this.Column6.MinimumWidth = 120;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 120;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column7.FillWeight = 89.65736F;
            this.Column7.HeaderText = "Status";
            this.Column7.MinimumWidth = 80;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column8.HeaderText = "Rx";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column9.HeaderText = "Tx";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "SSID";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 130;
            // 
            // FormSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonTogether);
            this.Controls.Add(this.buttonGroup);
            this.Controls.Add(this.buttonExportList);
            this.Controls.Add(this.buttonChangeMachine);
            this.Controls.Add(this.buttonAddMachine);
            this.Controls.Add(this.buttonMachineStatus);
            this.Controls.Add(this.buttonMachineConfig);
            this.Controls.Add(this.buttonImportList);
            this.Controls.Add(this.buttonRemoveMachine);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1024, 700);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "FormSystem";
            this.Text = "Router Management Tool";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSystem_Closed);
            this.Load += new System.EventHandler(this.FormSystem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

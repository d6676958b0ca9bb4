/*
 * Shows the clients of one machine in a grid, one row per client with its MAC address and a signal
 * value. The constructor stores the host, user, password and the machine's index into
 * ListOperation.machineList. On load, that machine's UserList text is copied under a lock on its
 * entry, split into records and fields, and each record becomes one row. The CellPainting handler
 * draws the Signal column as a bar filled in proportion to the cell value. On close, it tries to
 * end the SSH session held in shortSSHStream.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace RouteManager
{
    public partial class FormUserList : Form
    {
        string thisHost;
        string thisUser;
        string thisPassword;
        int thisIndex;

        ShortSSHStream shortSSHStream;
        
        public FormUserList(string host,string user,string password,int index)
        {
            InitializeComponent(); 
            thisHost = host;
            thisUser = user;
            thisPassword = password;
            thisIndex = index;
        }
        private void FormUserList_Load(object sender, EventArgs e)
        {
            /**************************获得用户列表的一份拷贝*******************************/
            string userList;
            // UserList is read while holding that machine entry's lock.
            lock (ListOperation.machineList.ElementAt(this.thisIndex))
            {
                userList = ListOperation.machineList.ElementAt(this.thisIndex).UserList;
            }
            // An empty list ends loading with a message and leaves the grid with no rows.
            if (userList == "")
            {
                MessageBox.Show("User list is empty");
                return;
            }
            /***************************搜索检索用户列表****************************/
            string[] userListArray = Regex.Split(userList, @"\$\$\$", RegexOptions.IgnoreCase);
            // Records are separated by the literal "$$$". Within a record, the MAC part and the
            // radio part are separated by "spacespacespace". i is the grid row that belongs to the
            // current record.
            int i = 0;
            foreach (string userArray in userListArray)
            {
                string[] userInfo;
                string str;
                string num1;
                userInfo = Regex.Split(userArray, @"spacespacespace", RegexOptions.IgnoreCase);
                str = userInfo[0];
                // Dropping the first character of the first field leaves the MAC address text.
                str = str.Remove(0, 1);//str=(MAC地址)
                num1 = userInfo[1];//num1=(rxMCS=0,  RSSI1=-101 -98  dBm,)
                num1 = num1.Remove(0, 13); //num1=(0,  RSSI1=-101 -98  dBm,)
                // Only the first two characters of the remainder are kept, so "15, RSSI1=..."
                // becomes "15". The remainder must have at least two characters, or Remove throws.
                num1 = num1.Remove(2, num1.Length - 2); //num1=(0)
                dataGridView1.Rows.Add(1);
                dataGridView1.Rows[i].Cells[0].Value = str;
                decimal signal=int.Parse(num1);
                // The raw value is scaled by 66 and rounded to two places: 15 / 66 = 0.2272...,
                // which rounds to 0.23. The column's "0%" format shows this as 23%, and the
                // painter uses it as the bar's fill fraction.
                decimal signal_con = signal / 66; 
                dataGridView1.Rows[i].Cells["Process"].Value = Decimal.Round(signal_con,2);
                i++;
            } 
        }

        private void FormUserList_Shown(object sender, EventArgs e)
        {
            // This static setting turns off the cross-thread access check for every control in the
            // process, not only for this form.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void FormUserList_Closed(object sender, EventArgs e)
        {
            // Any exception from ending the session is swallowed, so closing the form always
            // completes.
            try
            {
                shortSSHStream.ExitSSH();
            }
            catch
            {
                return;
            }
        }
                
        private void SshThread()
        {
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            lock (this.dataGridView1)
            {
                {
                    // Only data cells of the Signal column are custom-drawn. Header cells, which
                    // have index -1, and other columns fall through to default painting.
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && this.dataGridView1.Columns["Process"].Index == e.ColumnIndex)
                    {
                        Brush Brush1 = new SolidBrush(Color.Black);
                        Brush Brush2 = new SolidBrush(Color.White);
                        Brush Brush3 = new SolidBrush(Color.FromArgb(204, 255, 0));
                        e.PaintBackground(e.CellBounds, true);
                        Pen SegmentPen = new Pen(Brush1);
                        Rectangle rt = e.CellBounds;
                        // Inflating by negative amounts shrinks the bar 6 pixels on each side
                        // horizontally and 5 pixels vertically inside the cell.
                        rt.Inflate(-6, -5); // 调整进度条的尺寸。            

                        e.Graphics.FillRectangle(Brush2, rt);
                        e.Graphics.DrawRectangle(SegmentPen, rt);
                        // The filled width is the inner width times the cell value. For a
                        // 100-pixel rectangle and a value of 0.23, 99 × 0.23 = 22.77, which
                        // Convert.ToInt32 rounds to 23 pixels.
                        Decimal nCount = Convert.ToDecimal(rt.Width - 1);
                        nCount = nCount * Convert.ToDecimal(e.Value); // 得到最终的宽度。   
                        Rectangle rt2 = new Rectangle(rt.X + 1, rt.Y + 1, Convert.ToInt32(nCount), rt.Height - 1);
                        e.Graphics.FillRectangle(Brush3, rt2);
                        // The percentage text starts 9 pixels left of the bar's center, which
                        // roughly centers a short label.
                        e.Graphics.DrawString(e.FormattedValue.ToString(), e.CellStyle.Font, Brush1, rt.X + rt.Width / 2 - 9, rt.Y);
                        SegmentPen.Dispose();
                        Brush1.Dispose();
                        Brush2.Dispose();
                        Brush3.Dispose();
                        // Marking the event handled stops the grid from painting the cell again
                        // over the bar.
                        e.Handled = true;
                    }
                    // This call runs for every painted cell, including cells left to default
                    // painting, and lets queued window messages be processed during painting.
                    Application.DoEvents();
                }
            }


        }
    }
}

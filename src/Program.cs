/*
 * Starts the Windows Forms app with a login form. It also provides static helpers that load and
 * save the group, machine and SSID lists held in ListOperation to text files in the working
 * directory, and a monitor that pings one machine. Loading appends to those lists without clearing
 * them first. The machine file's five fields are joined by the literal separator "space". pingTest
 * looks up a machine entry by index, pings its address on a timer thread, and writes the result
 * back to that entry under the entry's lock; the writers take the same lock.
 */
using EnglishSsid;
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using System.Timers;

namespace RouteManager
{
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the login form closes, so anything shown after login must be opened
            // from that form.
            Application.Run(new FormLogin());
        }
    }

    /// <summary>
    /// 文本读写类
    /// </summary>
    class TxtReadWrite
    {
        /// <summary>
        /// 获取信号组列表 
        /// </summary>
        public static void GetGroupList()
        {
            // The relative name resolves against the process's current directory, so a missing
            // file throws FileNotFoundException to the caller.
            StreamReader myreader = new StreamReader("grouplist.txt");
            string strTemp = "";
            while (strTemp != null)
            {
                strTemp = myreader.ReadLine();
                // Only truly empty lines are skipped; a line of spaces still becomes a group.
                if (!(strTemp == null || strTemp.Equals("")))
                {
                    GroupDataStruct gs = new GroupDataStruct();  //信号组结构体
                    gs.GroupName = strTemp;

                    //添加信号组
                    ListOperation.groupList.Add(gs);
                }
            }
            myreader.Close();

        }
        /// <summary>
        /// 获取用户列表
        /// </summary>
        public static void GetMachineList()
        {
            string[] strresults;
            StreamReader myreader = new StreamReader("userlist.txt");
            // The reader is closed in finally, also when a short line throws below.
            try
            {
                string strTemp = "";
                while (strTemp != null)
                {
                    strTemp = myreader.ReadLine();
                    if (!(strTemp == null || strTemp.Equals("")))
                    {
                        MachineDataStruct ms = new MachineDataStruct();
                        strresults = Regex.Split(strTemp, "space", RegexOptions.IgnoreCase);
                        ms.MachineName = strresults[0];
                        ms.Location = strresults[1];
                        ms.IpAddr = strresults[2];
                        ms.Password = strresults[3];
                        ms.Group = strresults[4];
                        //添加节点用户
                        ListOperation.machineList.Add(ms);
                    }
                }
            }
            finally
            {
                myreader.Close();
            }
        }
        /// <summary>
        /// 写信号组列表
        /// </summary>
        public static void WriteGroupList()
        {
            // FileMode.Create truncates an existing file, so the whole list is rewritten each
            // time.
            FileStream fs = new FileStream("grouplist.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            int i = 0;
            string StrTemp = "";
            foreach (GroupDataStruct gs in ListOperation.groupList)
            {
                // i moves in step with the foreach, so ElementAt(i) is the current gs. Locking the
                // element coordinates with other code that locks list entries.
                lock (ListOperation.groupList.ElementAt(i))
                {
                    StrTemp = ListOperation.groupList.ElementAt(i).GroupName;
                }
                sw.WriteLine(StrTemp);
                sw.Flush();
                i++;
            }
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// 写用户列表
        /// </summary>
        public static void WriteMachineList()
        {
            FileStream fs = new FileStream("userlist.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            string StrTemp = "";
            int i = 0;
            foreach (MachineDataStruct ms in ListOperation.machineList)
            {
                lock (ListOperation.machineList.ElementAt(i))
                {
                    // The trailing "space" matches what GetMachineList expects: it yields an empty
                    // sixth field that the reader skips.
                    StrTemp = ListOperation.machineList.ElementAt(i).MachineName + "space" + ListOperation.machineList.ElementAt(i).Location + "space"
                    + ListOperation.machineList.ElementAt(i).IpAddr + "space" + ListOperation.machineList.ElementAt(i).Password + "space"
                    + ListOperation.machineList.ElementAt(i).Group + "space";
                }
                sw.WriteLine(StrTemp);
                sw.Flush();
                i++;
            }
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// 读取信号列表
        /// </summary>
        public static void GetSsidList()
        {
            StreamReader myreader = new StreamReader("ssidlist.txt");
            string strTemp = "";
            while (strTemp != null)
            {
                strTemp = myreader.ReadLine();
                if (!(strTemp == null || strTemp.Equals("")))
                {
                    SsidDataStruct gs = new SsidDataStruct();  //信号结构体
                    gs.ChineseSsidName = strTemp;
                    //添加信号
                    ListOperation.ssidList.Add(gs);
                }
            }
            myreader.Close();
        }
        /// <summary>
        /// 写信号列表
        /// </summary>
        public static void WriteSsidList()
        {
            // The file is overwritten with one SSID name per line, in list order, matching what
            // GetSsidList reads back.
            FileStream fs = new FileStream("ssidlist.txt", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            int i = 0;
            string StrTemp = "";
            foreach (SsidDataStruct gs in ListOperation.ssidList)
            {
                lock (ListOperation.ssidList.ElementAt(i))
                {
                    StrTemp = ListOperation.ssidList.ElementAt(i).ChineseSsidName;
                }
                sw.WriteLine(StrTemp);
                sw.Flush();
                i++;
            }
            sw.Close();
            fs.Close();

        }
    }

    /// <summary>
    /// Pings machineList[Index].IpAddr every few seconds on a timer thread, reading the address
    /// under the entry's lock each time, and keeps the last result in PingStatus and in the
    /// entry's PingConnected. Any exception counts as no reply.
    /// </summary>
    class pingTest
    {
        /// <summary>
        /// The timer field always refers to the live timer; threadRestart replaces it, and older
        /// timers are recognised by comparison in PingOnce.
        /// </summary>
        System.Timers.Timer timer;
        int index;
        bool pingStatus;
        /// <summary>
        /// Set by Close under lock(this), so a callback already running does not arm its timer
        /// again.
        /// </summary>
        bool closed;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public bool PingStatus
        {
            get { return pingStatus; }
        }

        public pingTest(int index)
        {
            this.index = index;
            Start();
        }

        void Start()
        {
            closed = false;
            // The first ping runs at once; each later one is armed when the last has finished.
            timer = new System.Timers.Timer(1);
            timer.AutoReset = false;
            timer.Elapsed += new ElapsedEventHandler(PingOnce);
            timer.Start();
        }

        void PingOnce(object sender, ElapsedEventArgs e)
        {
            // The sender is kept so that a callback from a timer replaced by threadRestart can
            // tell that it is stale.
            System.Timers.Timer thisTimer = (System.Timers.Timer)sender;
            bool reply = false;
            try
            {
                string ip;
                lock (ListOperation.machineList.ElementAt(index))
                {
                    ip = ListOperation.machineList.ElementAt(index).IpAddr;
                }
                Ping ping = new Ping();
                // The timeout is 1000 ms. A null or bad address, or an index past the end of the
                // list, throws, and the catch turns that into false.
                reply = ping.Send(ip, 1000).Status == IPStatus.Success;
                ping.Dispose();
            }
            catch (Exception)
            {
                reply = false;
            }
            // Written without a lock, so PingStatus can briefly show the previous result.
            pingStatus = reply;
            // The entry can be missing if the list shrank; the result is then dropped silently.
            try
            {
                lock (ListOperation.machineList.ElementAt(index))
                {
                    ListOperation.machineList.ElementAt(index).PingConnected = reply;
                }
            }
            catch (Exception)
            {
            }
            // This lock is shared with Close and Start, so closing cannot happen between the check
            // and rearming the timer.
            lock (this)
            {
                if (!closed && thisTimer == timer)
                {
                    // Later pings start 3000 ms after the previous one ends, so the period is
                    // about 3 to 4 seconds.
                    thisTimer.Interval = 3000;
                    thisTimer.Start();
                }
            }
        }

        public void Close()
        {
            lock (this)
            {
                closed = true;
                timer.Stop();
                timer.Dispose();
            }
        }

        public void threadRestart()
        {
            // Close marks the old timer closed, and Start then clears the flag and creates a new
            // timer. An in-flight callback from the old timer then fails the thisTimer == timer
            // test and stops. A new Index value set beforehand is used from the first ping of the
            // new timer.
            Close();
            lock (this)
            {
                Start();
            }
        }
    }
}

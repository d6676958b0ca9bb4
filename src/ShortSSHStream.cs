/*
 * Runs fixed shell commands on a remote device over SSH and returns their raw text output, or
 * sends a caller-supplied list of configuration commands. Each public method opens its own session
 * with the credentials stored by the constructor and points the session's output at a fresh
 * MemoryStream. It then repeats one cycle per command: write the line, sleep a fixed time, rewind
 * the buffer, read everything in it and truncate it to empty. Results are not parsed, so each
 * array slot holds all text gathered during its wait. Every path through each method's try and
 * catch closes its session, and ExitSSH closes whatever session objects the methods left behind.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Tamir.SharpSsh;

namespace RouteManager
{
    class ShortSSHStream
    {

        /// <summary>
        /// The class keeps six independent slots of shell, buffer and reader, one per method: this
        /// first one for GetMachineStatus, then GetUserList, GetChannelList, RouteConfig,
        /// GetLANConfig and GetBasicConfig in order. A call replaces its slot's three fields with
        /// new objects, so one method never touches another method's session or buffer, while a
        /// repeated call to the same method drops the previous references.
        /// </summary>
        SshShell shell;
        MemoryStream outputstream ;
        StreamReader streamReader ;

        SshShell shell2;
        MemoryStream outputstream2;
        StreamReader streamReader2;


        SshShell shell3;
        MemoryStream outputstream3;
        StreamReader streamReader3;

        SshShell shell4;
        MemoryStream outputstream4;
        StreamReader streamReader4;

        SshShell shell5;
        MemoryStream outputstream5;
        StreamReader streamReader5;

        SshShell shell6;
        MemoryStream outputstream6;
        StreamReader streamReader6;

        /// <summary>
        /// Kept as plain strings for the object's lifetime and passed to every new SshShell;
        /// nothing here checks them, so bad values only show up when a method tries to connect.
        /// </summary>
        string thishost = null;
        string thisusername = null;
        string thispassword = null;
        /// <summary>
        /// Only stores the connection details; no connection is made until one of the query methods
        /// or RouteConfig runs.
        /// </summary>
        public ShortSSHStream(string host, string username, string password)
        {
            this.thishost = host;
            this.thisusername = username;
            this.thispassword = password;
            
        }


        /// <summary>
        /// Closes the shell, reader and buffer of all six slots. Each slot sits in its own try with
        /// an empty catch, so an exception in one slot is swallowed and the remaining slots are
        /// still closed. For example, a NullReferenceException is thrown for a slot whose method
        /// was never called.
        /// </summary>
        public void ExitSSH()
        {
            try
            {
                // Within a slot the order matters: if shell.Close throws, that slot's reader and
                // buffer are skipped.
                shell.Close();
                streamReader.Close();
                outputstream.Close();
            }
            catch
            { }

            try
            {
                shell2.Close();
                streamReader2.Close();
                outputstream2.Close();
            }
            catch
            { }

            try
            {
                shell3.Close();
                streamReader3.Close();
                outputstream3.Close();
            }
            catch
            { }

            try
            {
                shell4.Close();
                streamReader4.Close();
                outputstream4.Close();
            }
            catch
            { }

            try
            {
                shell5.Close();
                streamReader5.Close();
                outputstream5.Close();
            }
            catch
            { }

            try
            {
                shell6.Close();
                streamReader6.Close();
                outputstream6.Close();
            }
            catch
            { }

        }

        
        
        /// <summary>
        /// index1  uptime
        /// index2  macaddr
        /// index3  ipaddr
        /// index5  version
        /// index7  ssid
        /// index9  channel
        /// index10 encryption
        /// </summary>
        public string[] GetMachineStatus()
        {
            // These objects are created before the try, so anything thrown while building them
            // reaches the caller rather than the catch below.
            shell = new SshShell(this.thishost, this.thisusername, this.thispassword);
            outputstream = new MemoryStream();
            streamReader = new StreamReader(outputstream);

            // Twelve slots: the summary names 1, 2, 3, 5, 7, 9 and 10, while 0, 4, 6, 8 and 11
            // receive the output of the echo hello commands. If the shell does not open or an
            // exception occurs, the array is discarded and null is returned.
            string[] szmachinestatus = new string[12];
             
            try
            {
                // The output stream is attached right after Connect and before any command is
                // written, so output from the commands below can be read from outputstream.
                shell.Connect();
                shell.setMyOutputStream(outputstream);

                if (shell.ShellOpened == true)
                {
                    Thread.Sleep(100);
                    string cmdtext;

                    
                    cmdtext = "echo hello";
                    shell.WriteLine(cmdtext);
                    // The first command waits 1000 ms rather than 200, and slot 0 collects
                    // everything in the buffer at that point, including any text the session
                    // printed before the echo.
                    Thread.Sleep(1000);

                    // Read cycle used for every command: rewinding to 0 lets ReadToEnd return all
                    // text gathered since the last truncation. SetLength(0) then empties the
                    // buffer and moves the position back to 0, so the next command's output is
                    // written from the start and kept apart from this slot. Without the truncation
                    // each later slot would repeat all earlier output.
                    outputstream.Position = 0;
                    szmachinestatus[0] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                    
                    // Prefixing the value with a name such as uptime= gives callers a marker to
                    // find the value inside the raw text of the slot.
                    cmdtext = "echo \"uptime=`cat /proc/uptime`\"";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[1] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                    // awk splits on spaces and prints field 5. For a line like 'br-lan Link
                    // encap:Ethernet HWaddr 00:11:22:33:44:55' the fields are br-lan, Link,
                    // encap:Ethernet, HWaddr and the address, so slot 2 gets macaddr= followed by
                    // the address.
                    cmdtext = "echo \"macaddr=`ifconfig br-lan | grep HWaddr | awk -F \" \" '{print $5}'`\"";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[2] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                    cmdtext = "echo ipaddr=\"`ifconfig br-lan | grep \"inet addr\" | awk -F: '{print $2}' | awk '{print $1}'`\"";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[3] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);


                    // The echo hello rounds carry no value for the summary's indexes; each still
                    // takes a 200 ms wait, and its slot absorbs any output of the previous command
                    // that arrived after that command's read.
                    cmdtext = "echo hello";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[4] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);


                    cmdtext = "echo \"version=`cat /www/data/gargoyle_version.txt`\"";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[5] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                    
                    
                    cmdtext = "echo hello";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[6] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                    // grep returns every line of the uci dump containing ssid, so slot 7 can hold
                    // several lines; indexes 9 and 10 behave the same way.
                    cmdtext = "uci show |grep ssid";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[7] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                  



                    cmdtext = "echo hello";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[8] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);


                  
                    //获取信道信息
                    cmdtext = "uci show |grep channel";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[9] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);



                    //获取无线加密模式
                    cmdtext = "uci show |grep encryption";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[10] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                    cmdtext = "echo hello";
                    shell.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream.Position = 0;
                    szmachinestatus[11] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);

                    // On success the shell, buffer and reader are all closed and the filled array
                    // is returned. Sleeps on this path total 100 + 1000 + 11 × 200 = 3300 ms.
                    shell.Close();
                    outputstream.Close();
                    streamReader.Close();
                    
                    return szmachinestatus;
                }

                // When ShellOpened is false the shell is closed, but the buffer and reader stay
                // open until ExitSSH.
                shell.Close();
                return null;
            }
            catch (Exception ex)
            {
                // Any exception from Connect or a command cycle lands here: the message goes to
                // the console, a message box is shown, all three objects of this slot are closed
                // and null is returned, so callers must check for null.
                Console.WriteLine(ex.Message);
                MessageBox.Show("无法连接到该设备");

                shell.Close();
                outputstream.Close();
                streamReader.Close();


                return null;
            }
        }


        /// <summary>
        /// index0  userlist
        /// index1  wlangain
        /// </summary>
        public string[] GetUserList()
        {
             // Slot 2 is used only by this method; its shell is closed on every path, and its
             // streams on success and otherwise by ExitSSH.
             shell2 = new SshShell(this.thishost, this.thisusername, this.thispassword);
             outputstream2 = new MemoryStream();
             streamReader2 = new StreamReader(outputstream2);
            string[] userlists = new string[2];
           
            
            try
            {
                shell2.Connect();
                shell2.setMyOutputStream(outputstream2);

                if (shell2.ShellOpened == true)
                {
                    Thread.Sleep(100);
                    string cmdtext;
                    
                    //get userlist
                    cmdtext = "iw dev wlan0 station dump |grep wlan0";
                    shell2.WriteLine(cmdtext);
                    // The first command waits 1000 ms and the second 200, so the sleeps total 100
                    // + 1000 + 200 = 1300 ms.
                    Thread.Sleep(1000);

                    outputstream2.Position = 0;
                    // Slot 0 holds every dump line containing wlan0 and slot 1 every line
                    // containing avg, both as raw text in the order grep printed them.
                    userlists[0] = streamReader2.ReadToEnd();
                    outputstream2.SetLength(0);
                    cmdtext = "iw dev wlan0 station dump |grep avg";
                    shell2.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream2.Position = 0;
                    userlists[1] = streamReader2.ReadToEnd();
                    outputstream2.SetLength(0);

                    shell2.Close();
                    outputstream2.Close();
                    streamReader2.Close();

                    return userlists;
                }


                shell2.Close();
                return null;
            }
            catch
            {
                // On failure this shows a dialog, closes slot 2 and returns null.
                MessageBox.Show("此处发生异常");
                shell2.Close();
                return null;
            }
        }

        /// <summary>
        /// index0 wlan0 channel list
        /// index1 channel
        /// index2 htmode
        /// </summary>
        public string[] GetChannelList()
        {
            shell3 = new SshShell(this.thishost, this.thisusername, this.thispassword);
            outputstream3 = new MemoryStream();
            streamReader3 = new StreamReader(outputstream3);


           
            try
            {
                shell3.Connect();
                shell3.setMyOutputStream(outputstream3);

                if (shell3.ShellOpened == true)
                {
                    // Here the array is created only once the shell is open. It holds the
                    // frequency-listing lines containing Channel, then the uci lines for channel
                    // and for htmode.
                    string[] channellist = new string[3];
                    Thread.Sleep(100);
                    string cmdtext;
             
                    cmdtext = "iwlist wlan0 fre |grep Channel ";
                    shell3.WriteLine(cmdtext);
                    // The frequency listing gets a 2000 ms wait instead of 200; sleeps on the
                    // success path total 100 + 2000 + 200 + 200 = 2500 ms.
                    Thread.Sleep(2000);
                    outputstream3.Position = 0;
                    channellist[0] = streamReader3.ReadToEnd();
                    outputstream3.SetLength(0);

                    //获取信道信息
                    cmdtext = "uci show |grep channel";
                    shell3.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream3.Position = 0;
                    channellist[1] = streamReader3.ReadToEnd();
                    outputstream3.SetLength(0);

                    //获取带宽模式
                    cmdtext = "uci show |grep htmode";
                    shell3.WriteLine(cmdtext);
                    Thread.Sleep(200);

                    outputstream3.Position = 0;
                    channellist[2] = streamReader3.ReadToEnd();
                    outputstream3.SetLength(0);

                    
                    
                    shell3.Close();
                    outputstream3.Close();
                    streamReader3.Close();

                    return channellist;
                }


                shell3.Close();
                return null;
            }
            catch
            {
                // This catch shows nothing and closes only the shell, so callers see a failure
                // only as null.
                shell3.Close();
                return null;
            }
        }

        /// <summary>
        /// Writes each string of cmdList as one shell line, in array order, and returns true once
        /// all are sent. The buffer is attached but never read, so true means the commands were
        /// written to an open session, not that the device accepted them. False means the shell did
        /// not open or an exception was caught, including the NullReferenceException from a null
        /// cmdList.
        /// </summary>
        public Boolean RouteConfig(string[] cmdList)
        {
            shell4 = new SshShell(this.thishost, this.thisusername, this.thispassword);
            outputstream4 = new MemoryStream();
            streamReader4 = new StreamReader(outputstream4);
            try
            {
                shell4.Connect();
                shell4.setMyOutputStream(outputstream4);

                if (shell4.ShellOpened == true)
                {
                    Thread.Sleep(2000);
                   
                   
                    foreach (string cmdtext in cmdList)
                    {
                        shell4.WriteLine(cmdtext);
                        // Total sleep is 2000 + 50 per command + 2000 ms, so 10 commands take 4500
                        // ms and an empty array still takes 4000 ms before returning true.
                        Thread.Sleep(50);
                    }
                    // The last commands, such as a commit, get time to finish before the session is
                    // closed, since closing it stops what the router shell is still running.
                    Thread.Sleep(2000);

                    shell4.Close();
                    outputstream4.Close();
                    streamReader4.Close();
                    
                    return true;
                }


                shell4.Close();
                return false;
            }
            catch
            {
                shell4.Close();
                return false;
            }
        }


        

        /// <summary>
        /// Returns six raw text slots from uci, matched on netmask, LAN dns, dhcp.wan.ignore,
        /// dhcp.lan.start, dhcp.lan.limit and dhcp.lan.leasetime, each holding every dump line
        /// matching its pattern. Null means the shell did not open or an exception was caught, and
        /// this slot's buffer and reader are then left for ExitSSH. Sleeps on the success path
        /// total 100 + 2000 + 5 × 200 = 3100 ms.
        /// </summary>
        public string[] GetLANConfig()
        {
            shell5 = new SshShell(this.thishost, this.thisusername, this.thispassword);
            outputstream5 = new MemoryStream();
            streamReader5 = new StreamReader(outputstream5);



            try
            {
                shell5.Connect();
                shell5.setMyOutputStream(outputstream5);

                if (shell5.ShellOpened == true)
                {
                    string[] lanconfig = new string[6];
                    Thread.Sleep(100);
                    string cmdtext;


                    //获取子网掩码
                    cmdtext = "uci show |grep lan.netmask";
                    shell5.WriteLine(cmdtext);
                    Thread.Sleep(2000);
                    outputstream5.Position = 0;
                    lanconfig[0] = streamReader5.ReadToEnd();
                    outputstream5.SetLength(0);

                  


                    //获取LAN DNS
                    cmdtext = "uci show |grep lan.dns";
                    shell5.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream5.Position = 0;
                    lanconfig[1] = streamReader5.ReadToEnd();
                    outputstream5.SetLength(0);

                   
                    //获取dhcp.wan.ignore
                    cmdtext = "uci show |grep dhcp.wan.ignore";
                    shell5.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream5.Position = 0;
                    lanconfig[2] = streamReader5.ReadToEnd();
                    outputstream5.SetLength(0);

                    //获取dhcp.lan.start
                    cmdtext = "uci show |grep dhcp.lan.start";
                    shell5.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream5.Position = 0;
                    lanconfig[3] = streamReader5.ReadToEnd();
                    outputstream5.SetLength(0);

                   // 获取dhcp.lan.limit
                    cmdtext = "uci show |grep dhcp.lan.limit";
                    shell5.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream5.Position = 0;
                    lanconfig[4] = streamReader5.ReadToEnd();
                    outputstream5.SetLength(0);

                    //获取dhcp.lan.leasetime
                    cmdtext = "uci show |grep dhcp.lan.leasetime";
                    shell5.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream5.Position = 0;
                    lanconfig[5] = streamReader5.ReadToEnd();
                    outputstream5.SetLength(0);



                    shell5.Close();
                    outputstream5.Close();
                    streamReader5.Close();

                    return lanconfig;
                }


                shell5.Close();
                return null;
            }
            catch
            {
                shell5.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns five raw text slots: every ifconfig line containing wlan0, then the uci lines
        /// matching ap_g.hidden, ap_g.ssid, ap_g.encryption and ap_g.key. Null follows the same
        /// rules as in the other query methods, and sleeps on the success path total 100 + 2000 + 4
        /// × 200 = 2900 ms.
        /// </summary>
        public string[] GetBasicConfig()
        {
            shell6 = new SshShell(this.thishost, this.thisusername, this.thispassword);
            outputstream6 = new MemoryStream();
            streamReader6 = new StreamReader(outputstream6);



            try
            {
                shell6.Connect();
                shell6.setMyOutputStream(outputstream6);

                if (shell6.ShellOpened == true)
                {
                    string[] basicconfig = new string[5];
                    Thread.Sleep(100);
                    string cmdtext;


                    //获取wlan0接口信息
                    cmdtext = "ifconfig |grep wlan0";
                    shell6.WriteLine(cmdtext);
                    Thread.Sleep(2000);
                    outputstream6.Position = 0;
                    basicconfig[0] = streamReader6.ReadToEnd();
                    outputstream6.SetLength(0);


                    //获取是否隐藏SSID
                    cmdtext = "uci show |grep ap_g.hidden";
                    shell6.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream6.Position = 0;
                    basicconfig[1] = streamReader6.ReadToEnd();
                    outputstream6.SetLength(0);

                    //获取SSID
                    cmdtext = "uci show |grep ap_g.ssid";
                    shell6.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream6.Position = 0;
                    basicconfig[2] = streamReader6.ReadToEnd();
                    outputstream6.SetLength(0);

                    //获取无线加密模式
                    cmdtext = "uci show |grep ap_g.encryption";
                    shell6.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream6.Position = 0;
                    basicconfig[3] = streamReader6.ReadToEnd();
                    outputstream6.SetLength(0);

                    //获取无线密码
                    cmdtext = "uci show |grep ap_g.key";
                    shell6.WriteLine(cmdtext);
                    Thread.Sleep(200);
                    outputstream6.Position = 0;
                    // Slot 4 carries the matching key line exactly as uci prints it, so whoever
                    // receives the array also receives the key value as plain text.
                    basicconfig[4] = streamReader6.ReadToEnd();
                    outputstream6.SetLength(0);



                    shell6.Close();
                    outputstream6.Close();
                    streamReader6.Close();

                    return basicconfig;
                }


                // Reached when ShellOpened is false; as in the other query methods, only the shell
                // is closed here.
                shell6.Close();
                return null;
            }
            catch
            {
                shell6.Close();
                return null;
            }
        }
    }
}

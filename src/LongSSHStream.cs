/*
 * Keeps one long-lived SSH shell per device open on a background thread, sends it a fixed series
 * of shell and uci commands each round, and copies what it parses into that device's entry in
 * ListOperation.machineList. Run drives the cycle: it logs in as root, types commands into the
 * shell, and after each group of commands it rewinds, reads and empties the MemoryStream that
 * receives the shell's output, which gives four text batches per round. Regular expressions and
 * fixed-length prefix trims turn the batches into fields, and the get helpers do the trims for the
 * extra network sections ssid2 to ssid8. The results are written under a lock on the list entry at
 * Index. threadRestart takes the same lock when it reloads the host and password before it starts
 * a fresh Run thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using Tamir.SharpSsh;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace RouteManager
{
    /// <summary>
    /// One instance per device, found in ListOperation.machineList by index. The constructor starts
    /// polling at once, and Close or threadRestart stop it.
    /// </summary>
    class LongSSHStream
    {
        /// <summary>
        /// Run creates a new shell, reader and stream each time it starts, so after a restart these
        /// fields point at the new connection's objects.
        /// </summary>
        SshShell shell;
        /// <summary>
        /// Receives all shell output. Run reads it in batches and truncates it to zero after each
        /// read, so a batch holds only the output written since the previous truncation.
        /// </summary>
        MemoryStream outputstream;
        /// <summary>
        /// Decodes outputstream as GBK. It reads from the stream's current Position, so Run sets
        /// Position back to 0 before each ReadToEnd.
        /// </summary>
        StreamReader streamReader;
        /// <summary>
        /// The background thread running Run. threadRestart replaces it with a new thread.
        /// </summary>
        Thread thread;
        /// <summary>
        /// Host and password for the next Run's root login. threadRestart reloads both from the
        /// list entry before it starts a new thread.
        /// </summary>
        string hostIP;
        string password;
        /// <summary>
        /// Position of this device in ListOperation.machineList. Run uses it to find the entry to
        /// lock and update, and to delay its start by 10 ms per step.
        /// </summary>
        int index;
        /// <summary>
        /// Becomes true after the first full round with the shell still open. Run sets it back to
        /// false when polling ends, whether the loop finished or an exception stopped it.
        /// </summary>
        bool sshConnected;
        /// <summary>
        /// strSSID1 to strSSID7 hold the names of the extra networks parsed in the latest round.
        /// strSSID1 comes from section ssid2 and is stored on OtherSSID1, and so on through
        /// strSSID7, section ssid8 and OtherSSID7.
        /// </summary>
        string strSSID1;
        string strSSID2;
        string strSSID3;
        string strSSID4;
        string strSSID5;
        string strSSID6;
        string strSSID7;

        public string HostIP
        {
            get
            {
                return hostIP;
            }
            set
            {
                hostIP = value;
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }

        /// <summary>
        /// Run reads index only after its initial 2000 ms sleep, so a value set here right after
        /// construction is the one the first connection uses. If it is set later, the first round
        /// reads and updates entry 0.
        /// </summary>
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        /// <summary>
        /// Run sets this flag itself, so a value written here from outside is overwritten at the
        /// end of polling or after the first round.
        /// </summary>
        public bool SshConnected
        {
            get
            {
                return sshConnected;
            }
            set
            {
                sshConnected = value;
            }
        }

        /// <summary>
        /// Stores the login data and starts Run on a new thread right away. No connection exists
        /// when the constructor returns, because Run waits two seconds before it connects.
        /// </summary>
        public LongSSHStream(string tmpHostIP, string tmpPassword)
        {
            hostIP = tmpHostIP;
            password = tmpPassword;
            // Stays false until Run completes its first full round.
            sshConnected = false;
            // Thread for communication receiving infinitely
            thread = new Thread(new ThreadStart(this.Run));
            thread.Start();
        }

        //Stop communication
        public void Close()
        {
            // The thread is aborted first, so it stops even when Run has not yet created the
            // shell and the closes below throw. All steps share one try, so if an early close
            // throws, the later closes are skipped.
            try
            {
                thread.Abort();
                shell.Close();
                streamReader.Close();
                outputstream.Close();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Tears down the current connection and starts a new Run thread with host and password
        /// re-read from the list entry. Each close sits in its own try, so one object that is
        /// missing or already closed does not keep the others open. The old thread is aborted only
        /// after all three closes have been tried.
        /// </summary>
        public void threadRestart()
        {
            try
            {
                shell.Close();
            }
            catch (Exception)
            {
            }
            try
            {
                streamReader.Close();
            }
            catch (Exception)
            {
            }
            try
            {
                outputstream.Close();
            }
            catch (Exception)
            {
            }

            try
            {
                thread.Abort();
            }
            catch (Exception)
            {
            }

            // Reads host and password under the same per-entry lock that Run holds while it
            // writes. The two values are therefore not read while a Run is inside its write block
            // for this entry.
            lock (ListOperation.machineList.ElementAt(index))
            {
                hostIP = ListOperation.machineList.ElementAt(index).IpAddr;
                password = ListOperation.machineList.ElementAt(index).Password;
            }
                // Thread for communication receiving infinitely
            thread = new Thread(new ThreadStart(this.Run));
            thread.Start();
        }

        //Execute commands and receive the outputs
        public void Run()
        {
            // Thanks to this delay, an Index set right after construction is already in place when
            // it is read below.
            Thread.Sleep(2000);
            try
            {
                // Delays the start by 10 ms per list position. The entry at index 3 waits 30 ms
                // longer than the entry at 0, so devices created together do not all connect at
                // the same instant.
                Thread.Sleep(index*10);
                // Open a Shell
                outputstream = new MemoryStream();
                // Every batch is decoded with GBK, so non-ASCII text such as SSID names is read in
                // that encoding.
                streamReader = new StreamReader(outputstream, Encoding.GetEncoding("GBK"));
                // Logs in as user root with the stored password. Any exception from creating or
                // connecting the shell ends Run through the outer catch with sshConnected left
                // false.
                shell = new SshShell(hostIP, "root", password);
                Console.WriteLine(hostIP+"root");
                shell.Connect();
                // Routes the shell's output into outputstream, the buffer that every batch below
                // is read from.
                shell.setMyOutputStream(outputstream);
                // On the first round the 15-second wait is skipped, and the connection is marked
                // as up once that round has finished.
                bool firstRound = true;
                // Response data from remote
                while (shell.ShellOpened)
                {
                    if (!firstRound)
                    {
                        // In later rounds the pause comes first. The shell is checked again after
                        // it, so a connection that dropped during the wait ends the loop without
                        // any commands being sent.
                        Thread.Sleep(15000);
                        if (!shell.ShellOpened)
                        {
                            break;
                        }
                    }
                    // Only slots 0 to 3 are filled. Slot 0 holds identity, addressing, DNS,
                    // version, encryption and SSID output. Slot 1 holds radio data, slot 2 the
                    // connected stations, and slot 3 the DHCP and per-network settings.
                    string[] strshellUpdateArray = new string[15];
                    // The echo prints "uptime=" followed by the contents of /proc/uptime, which
                    // gives the parser a labelled value. In the command text itself a backtick
                    // follows "uptime=", so the later uptime=\d+ pattern skips it.
                    string commond = "echo \"uptime=`cat /proc/uptime`\"";
                    shell.WriteLine(commond);
                    // Each short sleep gives a command time to answer before the next is typed.
                    // Output that arrives after its batch has been read lands in the next batch
                    // and is searched with that batch's patterns instead.
                    Thread.Sleep(200);

                    commond = "ifconfig br-lan";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    // Provides the dns= line that strDNS is cut from.
                    commond = "uci show |grep lan.dns";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    // Labels the version file's contents with "version=". The parser later takes
                    // the second version= match, which passes over an earlier text that also
                    // contains "version=", such as this command if the shell echoes it.
                    commond = "echo \"version=`cat /www/data/gargoyle_version.txt`\"";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep encryption";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    // The SSID lines, main and per section, come from this output. The longer 1000
                    // ms wait lets it finish before batch 0 is read.
                    commond = "uci show |grep ssid";
                    shell.WriteLine(commond);
                    Thread.Sleep(1000);
                    // Rewinding, reading to the end and truncating belong together. Without the
                    // rewind, ReadToEnd would start at the end of the written data. Without
                    // SetLength(0), the next batch would also contain this one. Truncating also
                    // leaves Position at 0 for the shell's next output.
                    outputstream.Position = 0;
                    strshellUpdateArray[0] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);


                    // Batch 1 collects radio data: the wlan0 line with Tx-Power, the channel list
                    // from iwlist and the configured uci channel. The first two commands are
                    // written back to back with no pause between them.
                    commond = "iwconfig | grep wlan0";
                    shell.WriteLine(commond);
                    commond = "iwlist wlan0 fre |grep Channel";
                    shell.WriteLine(commond);
                    Thread.Sleep(1000);
                    commond = "uci show |grep channel";
                    shell.WriteLine(commond);
                    Thread.Sleep(2000);
                    outputstream.Position = 0;
                    strshellUpdateArray[1] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);


                    // Batch 2 is the station dump. Each client adds a line with its MAC and a line
                    // with its signal, and the two are matched up by position below.
                    commond = "iw dev wlan0 station dump |grep wlan0";
                    shell.WriteLine(commond);
                    Thread.Sleep(1000);
                    commond = "iw dev wlan0 station dump |grep avg";
                    shell.WriteLine(commond);
                    Thread.Sleep(2000);
                    outputstream.Position = 0;
                    strshellUpdateArray[2] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);


                    // Batch 3 holds the DHCP options, HT mode, wlan0 state, hidden flags, keys and
                    // maxassoc limits for every section. Encryption is requested again here, but
                    // the encryption fields are parsed from batch 0 only.
                    commond = "uci show |grep dhcp.lan.ignore";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep dhcp.lan.start";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep dhcp.lan.limit";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep dhcp.lan.leasetime";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep htmode";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "ifconfig |grep wlan0";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep hidden";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep encryption";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show |grep key";
                    shell.WriteLine(commond);
                    Thread.Sleep(200);

                    commond = "uci show wireless |grep maxassoc";
                    shell.WriteLine(commond);
                    Thread.Sleep(1500);
                    outputstream.Position = 0;
                    strshellUpdateArray[3] = streamReader.ReadToEnd();
                    outputstream.SetLength(0);



                    string tmpstatus;
                    // Machine type is the text between the first "root@" and the next colon, as in
                    // a shell prompt. For example, "root@ap1:" gives "ap1" after dropping the five
                    // characters of "root@" and the trailing colon. With no match, the result is
                    // "".
                    string strMachineType = Regex.Match(strshellUpdateArray[0], @"root@[\s\S]*?:", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strMachineType.Length > 5)
                    {
                        strMachineType = strMachineType.Remove(0, 5);
                        strMachineType = strMachineType.Substring(0, strMachineType.Length - 1);
                    }
                    else
                    {
                        strMachineType = "";
                    }
                    // Only the whole seconds are captured, because \d+ stops at the decimal point.
                    // Example: "uptime=90061" gives 90061 s, which is 1 day (86400), then 3661 s
                    // left gives 1 hour, then 61 s left gives 1 min, so the result is "1 day 1
                    // hour 1 min ".
                    string strUpTime = Regex.Match(strshellUpdateArray[0], @"uptime=\d+", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strUpTime.Length > 7)
                    {
                        strUpTime = strUpTime.Remove(0, 7);
                        int tmptime = int.Parse(strUpTime);
                        int daytime = tmptime / (24 * 60 * 60);
                        int hourtime = (tmptime - daytime * (24 * 60 * 60)) / (60 * 60);
                        int mintime = (tmptime - daytime * (24 * 60 * 60) - hourtime * (60 * 60)) / (60);
                        strUpTime = daytime.ToString() + " day " + hourtime.ToString() + " hour " + mintime.ToString() + " min ";
                    }
                    else
                    {
                        strUpTime = "";
                    }
                    // Takes the first run of six colon-separated two-character groups in batch 0.
                    // A match is always 17 characters long, so the length test only turns "no
                    // match" into "".
                    string strMacAddress = Regex.Match(strshellUpdateArray[0], @"\w{2}:\w{2}:\w{2}:\w{2}:\w{2}:\w{2}", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strMacAddress.Length <= 12)
                    {
                        strMacAddress = "";
                    }
                    string strNetMask = Regex.Match(strshellUpdateArray[0], @"Mask:[0-9]+.[0-9]+.[0-9]+.[0-9]+", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strNetMask.Length > 9)
                    {
                        strNetMask = strNetMask.Remove(0, 5);;
                    }
                    else
                    {
                        strNetMask = "";
                    }
                    // A six-character match is "dns=" directly followed by CRLF, meaning the
                    // option exists with an empty value, so the result is "". A longer match loses
                    // "dns=" and the CRLF. With no match, Value is already "". DNS is written on
                    // every stored round, so an emptied value also clears the stored one.
                    string strDNS = Regex.Match(strshellUpdateArray[0], @"dns=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strDNS.Length == 6)
                    {
                        strDNS = "";
                    }
                    else if (strDNS.Length > 6)
                    {
                        strDNS = strDNS.Remove(0, 4);
                        strDNS = strDNS.Remove(strDNS.Length - 2, 2);
                    }
                    // The first two parenthesised groups ending in "B)" in batch 0 are taken, in
                    // order, as the receive and transmit totals. For example, "(1.2 MiB)" becomes
                    // "1.2 MiB". With fewer than two groups both are "", which also stops the
                    // whole round from being stored below.
                    Regex regex0 = new Regex(@"\([\s\S]*?B\)");
                    MatchCollection mats0 = regex0.Matches(strshellUpdateArray[0]);
                    string strRxStream;
                    string strTxStream;
                    if (mats0.Count > 1)
                    {
                        strRxStream = mats0[0].Value;
                        strRxStream = strRxStream.Remove(0, 1);
                        strRxStream = strRxStream.Remove(strRxStream.Length - 1, 1);

                        strTxStream = mats0[1].Value;
                        strTxStream = strTxStream.Remove(0, 1);
                        strTxStream = strTxStream.Remove(strTxStream.Length - 1, 1);
                    }
                    else
                    {
                        strRxStream = "";
                        strTxStream = "";
                    }
                    // Uses the second match, not the first. The result loses the eight characters
                    // of "version=" and the trailing CRLF. With one match or none, the result is
                    // "".
                    Regex regex1 = new Regex(@"version=[\s\S]*?\r\n");
                    MatchCollection mats1 = regex1.Matches(strshellUpdateArray[0]);
                    string strCurrentVersion;
                    if (mats1.Count > 1)
                    {
                        strCurrentVersion = mats1[1].Value;
                        strCurrentVersion = strCurrentVersion.Remove(0, 8);
                        strCurrentVersion = strCurrentVersion.Remove(strCurrentVersion.Length - 2, 2);
                    }
                    else
                    {
                        strCurrentVersion = "";
                    }
                    // The greedy [\s\S]+ can stretch the match up to the last ".encryption=" line,
                    // but only the text before the first "=" is kept. Example:
                    // "wireless.ap0.encryption=psk2" splits to "wireless.ap0.encryption", then
                    // loses 9 characters ("wireless.") and 11 characters (".encryption"), leaving
                    // "ap0". If the kept part is shorter than 20 characters, the second Remove
                    // throws and the outer catch ends polling.
                    string strMainInterface = Regex.Match(strshellUpdateArray[0], @"wireless\.[\s\S]+\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strMainInterface.Length > 10)
                    {
                        string[] temp = Regex.Split(strMainInterface, @"=", RegexOptions.IgnoreCase);
                        strMainInterface = temp[0];
                        strMainInterface = strMainInterface.Remove(0, 9);
                        strMainInterface = strMainInterface.Remove(strMainInterface.Length - 11, 11);
                    }
                    else
                    {
                        strMainInterface = "";
                    }

                    // Fixed section names for the seven extra networks. They are stored as the
                    // interface names on every stored round, whether or not the section exists.
                    string strOtherSsid1Name = "ssid2";
                    string strOtherSsid2Name = "ssid3";
                    string strOtherSsid3Name = "ssid4";
                    string strOtherSsid4Name = "ssid5";
                    string strOtherSsid5Name = "ssid6";
                    string strOtherSsid6Name = "ssid7";
                    string strOtherSsid7Name = "ssid8";

                    //mainSSID
                    string strMainSSID = Regex.Match(strshellUpdateArray[0], @"\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strMainSSID.Length > 8)
                    {
                        strMainSSID = strMainSSID.Remove(0, 6);
                        strMainSSID = strMainSSID.Remove(strMainSSID.Length - 2, 2);
                    }
                    else
                    {
                        strMainSSID = "";
                    }
                    //other SSID
                    strSSID1 = Regex.Match(strshellUpdateArray[0], @"ssid2\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strSSID2 = Regex.Match(strshellUpdateArray[0], @"ssid3\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strSSID3 = Regex.Match(strshellUpdateArray[0], @"ssid4\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strSSID4 = Regex.Match(strshellUpdateArray[0], @"ssid5\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strSSID5 = Regex.Match(strshellUpdateArray[0], @"ssid6\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strSSID6 = Regex.Match(strshellUpdateArray[0], @"ssid7\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strSSID7 = Regex.Match(strshellUpdateArray[0], @"ssid8\.ssid=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    //read ssid form uci 

                    strSSID1 = getssid(strSSID1);
                    strSSID2 = getssid(strSSID2);
                    strSSID3 = getssid(strSSID3);
                    strSSID4 = getssid(strSSID4);
                    strSSID5 = getssid(strSSID5);
                    strSSID6 = getssid(strSSID6);
                    strSSID7 = getssid(strSSID7);
                    // Takes the first "encryption=" text in batch 0. The typed grep command has no
                    // "=" after the word, so the match falls in an output line. For example,
                    // "wireless.ap0.encryption=psk2" yields "psk2" after dropping 11 characters
                    // and the CRLF.
                    string strMainEncryption = Regex.Match(strshellUpdateArray[0], @"encryption=[\s\S]+?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strMainEncryption.Length > 11)
                    {
                        strMainEncryption = strMainEncryption.Remove(0, 11);
                        strMainEncryption = strMainEncryption.Remove(strMainEncryption.Length - 2, 2);
                    }
                    else
                    {
                        strMainEncryption = "";
                    }
                    // Per-section encryption lines, trimmed by getencryption. Section ssid2 feeds
                    // OtherSSID1, and so on.
                    string strEncryption2 = Regex.Match(strshellUpdateArray[0], @"ssid2\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strEncryption3 = Regex.Match(strshellUpdateArray[0], @"ssid3\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strEncryption4 = Regex.Match(strshellUpdateArray[0], @"ssid4\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strEncryption5 = Regex.Match(strshellUpdateArray[0], @"ssid5\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strEncryption6 = Regex.Match(strshellUpdateArray[0], @"ssid6\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strEncryption7 = Regex.Match(strshellUpdateArray[0], @"ssid7\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strEncryption8 = Regex.Match(strshellUpdateArray[0], @"ssid8\.encryption=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strEncryption2 = getencryption(strEncryption2);
                    strEncryption3 = getencryption(strEncryption3);
                    strEncryption4 = getencryption(strEncryption4);
                    strEncryption5 = getencryption(strEncryption5);
                    strEncryption6 = getencryption(strEncryption6);
                    strEncryption7 = getencryption(strEncryption7);
                    strEncryption8 = getencryption(strEncryption8);

                    // Keeps the unit: "Tx-Power=20 dBm" becomes "20 dBm".
                    string strWirelessPower = Regex.Match(strshellUpdateArray[1], @"Tx-Power=[\s\S]+?dBm", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strWirelessPower.Length > 9)
                    {
                        strWirelessPower = strWirelessPower.Remove(0, 9);
                    }
                    else
                    {
                        strWirelessPower = "";
                    }
                    // The lowercase "channel=" matches only the uci lines, not the capitalised
                    // "Channel" text from iwlist. "channel=6" followed by CRLF becomes "6". An
                    // empty value leaves "" after both removes.
                    string strCurWirelessChannel = Regex.Match(strshellUpdateArray[1], @"channel=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strCurWirelessChannel.Length > 9)
                    {
                        strCurWirelessChannel = strCurWirelessChannel.Remove(0, 8);
                        strCurWirelessChannel = strCurWirelessChannel.Remove(strCurWirelessChannel.Length - 2, 2);
                    }
                    else
                    {
                        strCurWirelessChannel = "";
                    }
                    // Every span from "Channel", spaces and a digit up to the next "GHz" is quoted
                    // and joined with "$$$". Two matches A and B give "\"A\"$$$\"B\"", and a
                    // single match gives just "\"A\"".
                    MatchCollection mats = Regex.Matches(strshellUpdateArray[1], @"Channel[ ]+\d[\s\S]+?GHz", RegexOptions.Multiline | RegexOptions.Singleline);
                    string strAllWirelessChannel;
                    if (mats.Count == 0)
                    {
                        strAllWirelessChannel = "";
                    }
                    else if (mats.Count == 1)
                    {
                        strAllWirelessChannel = "\"" + mats[0].Value + "\"";
                    }
                    else if (mats.Count > 1)
                    {
                        strAllWirelessChannel = "\"" + mats[0].Value + "\"";
                        int i = 0;
                        foreach (Match match in mats)
                        {
                            if (i != 0)
                            {
                                strAllWirelessChannel = strAllWirelessChannel + "$$$" + "\"" + match.Value + "\"";
                            }
                            i++;
                        }
                    }
                    else
                    {
                        strAllWirelessChannel = "";
                    }
                    string strWirelessUserList = "";
                    // Clients become quoted "<mac>spacespacespace<signal>" entries joined with
                    // "$$$". The i-th MAC is paired with the i-th signal line by position. When fewer
                    // signal lines came back (a client left between the two dumps, or a line came
                    // late), only as many clients as there are signal lines are listed.
                    MatchCollection macmats = Regex.Matches(strshellUpdateArray[2], @"\w+:\w+:\w+:\w+:\w+:\w+", RegexOptions.Multiline | RegexOptions.Singleline);
                    MatchCollection signalmats = Regex.Matches(strshellUpdateArray[2], @"signal[\s\S]+?dBm", RegexOptions.Multiline | RegexOptions.Singleline);
                    int clientCount = Math.Min(macmats.Count, signalmats.Count);
                    if (clientCount == 0)
                    {
                        strWirelessUserList = "";
                    }
                    else if (clientCount == 1)
                    {
                        strWirelessUserList = "\"" + macmats[0].Value + "spacespacespace" + signalmats[0].Value + "\"";
                    }
                    else if (clientCount > 1)
                    {
                        // The separator is added only between entries, so the list neither starts
                        // nor ends with "$$$".
                        for (int i = 0; i < clientCount; i++)
                        {
                            strWirelessUserList = strWirelessUserList + "\"" + macmats[i].Value + "spacespacespace" + signalmats[i].Value + "\"";
                            if (i != clientCount - 1)
                            {
                                strWirelessUserList = strWirelessUserList + "$$$";
                            }
                        }
                    }
                    else
                    {
                        strWirelessUserList = "";
                    }
                    // Only "ignore=1" turns DHCP off. Any other digit, or no ignore option at all,
                    // counts as on. A match is always "ignore=" plus one digit, eight characters.
                    string strDhcpIgnore = Regex.Match(strshellUpdateArray[3], @"ignore=\d", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    bool isdhcpon;
                    if (strDhcpIgnore.Length > 7)
                    {
                        strDhcpIgnore = strDhcpIgnore.Substring(7, strDhcpIgnore.Length - 7);
                        if (strDhcpIgnore == "1")
                        {
                            isdhcpon = false;
                        }
                        else
                        {
                            isdhcpon = true;
                        }
                    }
                    else
                    {
                        isdhcpon = true;
                    }
                    string strDhcpstart;
                    string strDhcpEnd;
                    string strDhcpTime;
                    // The range is parsed only when DHCP is on. When it is off, all three values
                    // are "", and because empty strings are not written, the list keeps its
                    // earlier range values.
                    if (isdhcpon)
                    {
                        strDhcpstart = Regex.Match(strshellUpdateArray[3], @"start=\d+", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                        if (strDhcpstart.Length > 6)
                        {
                            strDhcpstart = strDhcpstart.Substring(6, strDhcpstart.Length - 6);
                        }
                        else
                        {
                            strDhcpstart = "";
                        }
                        // The stored end is start plus limit, so start=100 and limit=150 give
                        // "250". If limit= is present but start= is not, int.Parse("") throws and
                        // the outer catch ends polling.
                        strDhcpEnd = Regex.Match(strshellUpdateArray[3], @"limit=\d+", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                        if (strDhcpEnd.Length > 6)
                        {
                            strDhcpEnd = strDhcpEnd.Substring(6, strDhcpEnd.Length - 6);
                            int endipnum = int.Parse(strDhcpstart) + int.Parse(strDhcpEnd);
                            strDhcpEnd = endipnum.ToString();
                        }
                        else
                        {
                            strDhcpEnd = "";
                        }
                        // Only the digits right after "leasetime=" are kept, so "leasetime=12h"
                        // gives "12".
                        strDhcpTime = Regex.Match(strshellUpdateArray[3], @"leasetime=\d+", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                        if (strDhcpTime.Length > 10)
                        {
                            strDhcpTime = strDhcpTime.Substring(10, strDhcpTime.Length - 10);
                        }
                        else
                        {
                            strDhcpTime = "";
                        }
                    }
                    else
                    {
                        strDhcpstart = "";
                        strDhcpEnd = "";
                        strDhcpTime = "";
                    }
                    // Takes the first htmode line in batch 3. "htmode=HT20" followed by CRLF
                    // becomes "HT20".
                    string strWirelessMode = Regex.Match(strshellUpdateArray[3], @"htmode=[\s\S]+?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strWirelessMode.Length > 9)
                    {
                        strWirelessMode = strWirelessMode.Remove(0, 7);
                        strWirelessMode = strWirelessMode.Remove(strWirelessMode.Length - 2, 2);
                    }
                    else
                    {
                        strWirelessMode = "";
                    }
                    // The trailing space matters. The output line of ifconfig has spaces after the
                    // interface name, while the typed "ifconfig |grep wlan0" ends with wlan0
                    // followed by CR, so the command text alone does not count.
                    tmpstatus = Regex.Match(strshellUpdateArray[3], @"wlan0 ", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    bool wirelesson;
                    if (tmpstatus == "wlan0 ")
                    {
                        wirelesson = true;
                    }
                    else
                    {
                        wirelesson = false;
                    }

                    // Only hidden=1 in the main network's own section turns off its broadcast; the
                    // extra SSIDs' sections are read below.
                    tmpstatus = Regex.Match(strshellUpdateArray[3], @"(?<=wireless\." + Regex.Escape(strMainInterface) + @"\.)hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    // When strMainInterface is empty, the look-behind needs "wireless.." and does
                    // not match, so broadcast counts as on.
                    bool brocastSSIDOn;
                    if (tmpstatus == "hidden=1\r\n")
                    {
                        brocastSSIDOn = false;
                    }
                    else
                    {
                        brocastSSIDOn = true;
                    }
                    // One hidden=1 probe per extra section. getbrocastSSID turns a match into
                    // false and anything else into true.
                    string strOtherSSID1BrocastSSIDOn = Regex.Match(strshellUpdateArray[3], @"ssid2\.hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID2BrocastSSIDOn = Regex.Match(strshellUpdateArray[3], @"ssid3\.hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID3BrocastSSIDOn = Regex.Match(strshellUpdateArray[3], @"ssid4\.hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID4BrocastSSIDOn = Regex.Match(strshellUpdateArray[3], @"ssid5\.hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID5BrocastSSIDOn = Regex.Match(strshellUpdateArray[3], @"ssid6\.hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID6BrocastSSIDOn = Regex.Match(strshellUpdateArray[3], @"ssid7\.hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID7BrocastSSIDOn = Regex.Match(strshellUpdateArray[3], @"ssid8\.hidden=1\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    bool otherSSID1isBrocastSSIDOn = getbrocastSSID(strOtherSSID1BrocastSSIDOn);
                    bool otherSSID2isBrocastSSIDOn = getbrocastSSID(strOtherSSID2BrocastSSIDOn);
                    bool otherSSID3isBrocastSSIDOn = getbrocastSSID(strOtherSSID3BrocastSSIDOn);
                    bool otherSSID4isBrocastSSIDOn = getbrocastSSID(strOtherSSID4BrocastSSIDOn);
                    bool otherSSID5isBrocastSSIDOn = getbrocastSSID(strOtherSSID5BrocastSSIDOn);
                    bool otherSSID6isBrocastSSIDOn = getbrocastSSID(strOtherSSID6BrocastSSIDOn);
                    bool otherSSID7isBrocastSSIDOn = getbrocastSSID(strOtherSSID7BrocastSSIDOn);
                    // Takes the first "key=" text in batch 3, whichever section uci lists first.
                    // It drops the four characters of "key=" and the trailing CRLF.
                    string strWirelessPassword = Regex.Match(strshellUpdateArray[3], @"key=[\s\S]+?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strWirelessPassword.Length > 5)
                    {
                        strWirelessPassword = strWirelessPassword.Remove(0, 4);
                        strWirelessPassword = strWirelessPassword.Remove(strWirelessPassword.Length - 2, 2);
                    }
                    else
                    {
                        strWirelessPassword = "";
                    }
                    // Per-section keys, trimmed by getkey. As with the other per-section fields, a
                    // missing line gives "".
                    string strOtherSSID1WirelessPassword = Regex.Match(strshellUpdateArray[3], @"ssid2\.key=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID2WirelessPassword = Regex.Match(strshellUpdateArray[3], @"ssid3\.key=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID3WirelessPassword = Regex.Match(strshellUpdateArray[3], @"ssid4\.key=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID4WirelessPassword = Regex.Match(strshellUpdateArray[3], @"ssid5\.key=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID5WirelessPassword = Regex.Match(strshellUpdateArray[3], @"ssid6\.key=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID6WirelessPassword = Regex.Match(strshellUpdateArray[3], @"ssid7\.key=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID7WirelessPassword = Regex.Match(strshellUpdateArray[3], @"ssid8\.key=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strOtherSSID1WirelessPassword = getkey(strOtherSSID1WirelessPassword);
                    strOtherSSID2WirelessPassword = getkey(strOtherSSID2WirelessPassword);
                    strOtherSSID3WirelessPassword = getkey(strOtherSSID3WirelessPassword);
                    strOtherSSID4WirelessPassword = getkey(strOtherSSID4WirelessPassword);
                    strOtherSSID5WirelessPassword = getkey(strOtherSSID5WirelessPassword);
                    strOtherSSID6WirelessPassword = getkey(strOtherSSID6WirelessPassword);
                    strOtherSSID7WirelessPassword = getkey(strOtherSSID7WirelessPassword);
                    // "maxassoc=32" followed by CRLF becomes "32". This is the first maxassoc line
                    // in the batch, from any section.
                    string strMaxAPNum = Regex.Match(strshellUpdateArray[3], @"maxassoc=[\s\S]+?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    if (strMaxAPNum.Length > 9)
                    {
                        strMaxAPNum = strMaxAPNum.Remove(0, 9);
                        strMaxAPNum = strMaxAPNum.Remove(strMaxAPNum.Length - 2, 2);
                    }
                    else
                    {
                        strMaxAPNum = "";
                    }
                    // Per-section maxassoc lines, trimmed by getMaxAPNum.
                    string strOtherSSID1MaxAPNum = Regex.Match(strshellUpdateArray[3], @"ssid2\.maxassoc=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID2MaxAPNum = Regex.Match(strshellUpdateArray[3], @"ssid3\.maxassoc=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID3MaxAPNum = Regex.Match(strshellUpdateArray[3], @"ssid4\.maxassoc=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID4MaxAPNum = Regex.Match(strshellUpdateArray[3], @"ssid5\.maxassoc=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID5MaxAPNum = Regex.Match(strshellUpdateArray[3], @"ssid6\.maxassoc=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID6MaxAPNum = Regex.Match(strshellUpdateArray[3], @"ssid7\.maxassoc=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    string strOtherSSID7MaxAPNum = Regex.Match(strshellUpdateArray[3], @"ssid8\.maxassoc=[\s\S]*?\r\n", RegexOptions.Multiline | RegexOptions.Singleline).Value;
                    strOtherSSID1MaxAPNum = getMaxAPNum(strOtherSSID1MaxAPNum);
                    strOtherSSID2MaxAPNum = getMaxAPNum(strOtherSSID2MaxAPNum);
                    strOtherSSID3MaxAPNum = getMaxAPNum(strOtherSSID3MaxAPNum);
                    strOtherSSID4MaxAPNum = getMaxAPNum(strOtherSSID4MaxAPNum);
                    strOtherSSID5MaxAPNum = getMaxAPNum(strOtherSSID5MaxAPNum);
                    strOtherSSID6MaxAPNum = getMaxAPNum(strOtherSSID6MaxAPNum);
                    strOtherSSID7MaxAPNum = getMaxAPNum(strOtherSSID7MaxAPNum);
                    // A round is stored only when the MAC and both traffic totals were found.
                    // Otherwise the whole round is dropped, and the entry keeps its earlier values
                    // for every field.
                    if (strMacAddress != "" && strRxStream != "" && strTxStream != "")
                    {
                        lock (ListOperation.machineList.ElementAt(index))
                        {


                            // Most fields are written only when non-empty, so a value missing from
                            // one round keeps the last stored one. The exceptions are DNS, DhcpOn,
                            // WirelessOn, BrocastSSIDOn, and each extra network's name, on flag
                            // and broadcast flag, which are written on every stored round.
                            if (strMachineType != "")
                            {
                                ListOperation.machineList.ElementAt(index).MachineType = strMachineType;
                            }

                            if (strUpTime != "")
                            {
                                ListOperation.machineList.ElementAt(index).RunTime = strUpTime;
                            }

                            if (strMacAddress != "")
                            {
                                ListOperation.machineList.ElementAt(index).MacAddr = strMacAddress;
                            }


                            if (strNetMask != "")
                            {
                                ListOperation.machineList.ElementAt(index).NetMask = strNetMask;
                            }

                            ListOperation.machineList.ElementAt(index).DNS = strDNS;

                            if (strRxStream != "")
                            {
                                ListOperation.machineList.ElementAt(index).RxStream = strRxStream;
                            }

                            if (strTxStream != "")
                            {
                                ListOperation.machineList.ElementAt(index).TxStream = strTxStream;
                            }


                            if (strCurrentVersion != "")
                            {
                                ListOperation.machineList.ElementAt(index).SoftwareVersion = strCurrentVersion;
                            }
                            //mainSSID
                            if (strMainSSID != "")
                            {
                                ListOperation.machineList.ElementAt(index).MainSSID = strMainSSID;
                                ListOperation.machineList.ElementAt(index).SSID = strMainSSID;   //Initialize
                            }

                            if (strMainInterface != "")
                            {
                                ListOperation.machineList.ElementAt(index).MainInterfaceName = strMainInterface;
                            }
                            if (strWirelessPower != "")
                            {
                                ListOperation.machineList.ElementAt(index).Power = strWirelessPower;
                            }

                            if (strCurWirelessChannel != "")
                            {
                                ListOperation.machineList.ElementAt(index).CurrentWirelessChannel = strCurWirelessChannel;
                            }
                            if (strAllWirelessChannel != "")
                            {
                                ListOperation.machineList.ElementAt(index).AllWirelessChannel = strAllWirelessChannel;
                            }
                            //mainEncryption
                            if (strMainEncryption != "")
                            {
                                ListOperation.machineList.ElementAt(index).EncryptionMode = strMainEncryption;
                            }

                            if (strWirelessUserList != "")
                            {
                                ListOperation.machineList.ElementAt(index).UserList = strWirelessUserList;
                            }

                            // Always written, so turning DHCP off on the device shows up on the
                            // next stored round.
                            ListOperation.machineList.ElementAt(index).DhcpOn = isdhcpon;

                            if (strDhcpstart != "")
                            {
                                ListOperation.machineList.ElementAt(index).DhcpStart = strDhcpstart;
                            }

                            if (strDhcpEnd != "")
                            {
                                ListOperation.machineList.ElementAt(index).DhcpEnd = strDhcpEnd;
                            }

                            if (strDhcpTime != "")
                            {
                                ListOperation.machineList.ElementAt(index).DhcpTime = strDhcpTime;
                            }

                            if (strWirelessMode != "")
                            {
                                ListOperation.machineList.ElementAt(index).WirelessMode = strWirelessMode;
                            }

                            // Always written from the "wlan0 " probe, so an interface that went
                            // down shows as off.
                            ListOperation.machineList.ElementAt(index).WirelessOn = wirelesson;

                            ListOperation.machineList.ElementAt(index).BrocastSSIDOn = brocastSSIDOn;

                            if (strWirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).WirelessPassword = strWirelessPassword;
                            }


                            if (strMaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).MaxAPNum = strMaxAPNum;
                            }


                            // An extra network counts as present exactly when its SSID was found.
                            // An absent one gets an empty name and is marked off, so a deleted
                            // section disappears on the next stored round.
                            if (strSSID1 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID1 = strSSID1;
                                ListOperation.machineList.ElementAt(index).OtherSSID1wirelessOn = true;
                            }
                            else
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID1 = "";
                                ListOperation.machineList.ElementAt(index).OtherSSID1wirelessOn = false;
                            }

                            ListOperation.machineList.ElementAt(index).OtherSSID1brocastSSIDOn = otherSSID1isBrocastSSIDOn;

                            if (strOtherSSID1WirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID1wirelessPassword = strOtherSSID1WirelessPassword;
                            }


                            if (strOtherSSID1MaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID1maxAPNum = strOtherSSID1MaxAPNum;
                            }


                            // The section names are constants, so this branch always runs.
                            if (strOtherSsid1Name != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID1mainInterfaceName = strOtherSsid1Name;
                            }


                            // Section ssid2's encryption goes to OtherSSID1, following the same
                            // offset as the other per-network fields.
                            if (strEncryption2 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID1encryptionMode = strEncryption2;
                            }


                            if (strSSID2 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID2 = strSSID2;
                                ListOperation.machineList.ElementAt(index).OtherSSID2wirelessOn = true;
                            }
                            else
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID2 = "";
                                ListOperation.machineList.ElementAt(index).OtherSSID2wirelessOn = false;
                            }

                            ListOperation.machineList.ElementAt(index).OtherSSID2brocastSSIDOn = otherSSID2isBrocastSSIDOn;

                            if (strOtherSSID2WirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID2wirelessPassword = strOtherSSID2WirelessPassword;
                            }

                            if (strOtherSSID2MaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID2maxAPNum = strOtherSSID2MaxAPNum;
                            }

                            if (strOtherSsid2Name != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID2mainInterfaceName = strOtherSsid2Name;
                            }

                            if (strEncryption3 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID2encryptionMode = strEncryption3;
                            }


                            if (strSSID3 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID3 = strSSID3;
                                ListOperation.machineList.ElementAt(index).OtherSSID3wirelessOn = true;
                            }
                            else
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID3 = "";
                                ListOperation.machineList.ElementAt(index).OtherSSID3wirelessOn = false;
                            }

                            ListOperation.machineList.ElementAt(index).OtherSSID3brocastSSIDOn = otherSSID3isBrocastSSIDOn;

                            if (strOtherSSID3WirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID3wirelessPassword = strOtherSSID3WirelessPassword;
                            }

                            if (strOtherSSID3MaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID3maxAPNum = strOtherSSID3MaxAPNum;
                            }

                            if (strOtherSsid3Name != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID3mainInterfaceName = strOtherSsid3Name;
                            }

                            if (strEncryption4 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID3encryptionMode = strEncryption4;
                            }


                            if (strSSID4 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID4 = strSSID4;
                                ListOperation.machineList.ElementAt(index).OtherSSID4wirelessOn = true;
                            }
                            else
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID4 = "";
                                ListOperation.machineList.ElementAt(index).OtherSSID4wirelessOn = false;
                            }

                            ListOperation.machineList.ElementAt(index).OtherSSID4brocastSSIDOn = otherSSID4isBrocastSSIDOn;

                            if (strOtherSSID4WirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID4wirelessPassword = strOtherSSID4WirelessPassword;
                            }

                            if (strOtherSSID4MaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID4maxAPNum = strOtherSSID4MaxAPNum;
                            }

                            if (strOtherSsid4Name != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID4mainInterfaceName = strOtherSsid4Name;
                            }

                            if (strEncryption5 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID4encryptionMode = strEncryption5;
                            }


                            if (strSSID5 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID5 = strSSID5;
                                ListOperation.machineList.ElementAt(index).OtherSSID5wirelessOn = true;
                            }
                            else
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID5 = "";
                                ListOperation.machineList.ElementAt(index).OtherSSID5wirelessOn = false;
                            }

                            ListOperation.machineList.ElementAt(index).OtherSSID5brocastSSIDOn = otherSSID5isBrocastSSIDOn;

                            if (strOtherSSID5WirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID5wirelessPassword = strOtherSSID5WirelessPassword;
                            }

                            if (strOtherSSID5MaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID5maxAPNum = strOtherSSID5MaxAPNum;
                            }

                            if (strOtherSsid5Name != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID5mainInterfaceName = strOtherSsid5Name;
                            }

                            if (strEncryption6 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID5encryptionMode = strEncryption6;
                            }


                            if (strSSID6 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID6 = strSSID6;
                                ListOperation.machineList.ElementAt(index).OtherSSID6wirelessOn = true;
                            }
                            else
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID6 = "";
                                ListOperation.machineList.ElementAt(index).OtherSSID6wirelessOn = false;
                            }

                            ListOperation.machineList.ElementAt(index).OtherSSID6brocastSSIDOn = otherSSID6isBrocastSSIDOn;

                            if (strOtherSSID6WirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID6wirelessPassword = strOtherSSID6WirelessPassword;
                            }

                            if (strOtherSSID6MaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID6maxAPNum = strOtherSSID6MaxAPNum;
                            }

                            if (strOtherSsid6Name != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID6mainInterfaceName = strOtherSsid6Name;
                            }

                            if (strEncryption7 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID6encryptionMode = strEncryption7;
                            }

                            if (strSSID7 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID7 = strSSID7;
                                ListOperation.machineList.ElementAt(index).OtherSSID7wirelessOn = true;
                            }
                            else
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID7 = "";
                                ListOperation.machineList.ElementAt(index).OtherSSID7wirelessOn = false;
                            }
                            ListOperation.machineList.ElementAt(index).OtherSSID7brocastSSIDOn = otherSSID7isBrocastSSIDOn;



                            if (strOtherSSID7WirelessPassword != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID7wirelessPassword = strOtherSSID7WirelessPassword;
                            }

                            if (strOtherSSID7MaxAPNum != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID7maxAPNum = strOtherSSID7MaxAPNum;
                            }

                            if (strOtherSsid7Name != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID7mainInterfaceName = strOtherSsid7Name;
                            }

                            // Section ssid8's encryption is stored on OtherSSID7, the last of the
                            // seven extra networks.
                            if (strEncryption8 != "")
                            {
                                ListOperation.machineList.ElementAt(index).OtherSSID7encryptionMode = strEncryption8;
                            }
                        }
                    }

                    // Both connection flags are set once, after the first full round and only if
                    // the shell is still open. Nothing in this loop sets the entry's Connected
                    // back to false.
                    if (firstRound)
                    {
                        firstRound = false;
                        if (shell.ShellOpened)
                        {
                            sshConnected = true;
                            lock (ListOperation.machineList.ElementAt(index))
                            {
                                ListOperation.machineList.ElementAt(index).Connected = true;
                            }
                        }
                    }
                }
            }
            catch(Exception)
            {

            }
            // Reached when the loop ends or after a caught exception. Only the local flag is
            // cleared here, and the list entry's Connected value is left as it was.
            sshConnected = false;
        }



        /// <summary>
        /// Strips "ssidN.ssid=" (11 characters for a one-digit N) and the trailing CRLF. A length
        /// above 13 means the value is not empty. "ssid2.ssid=guest" followed by CRLF gives
        /// "guest", and an empty match or empty value gives "".
        /// </summary>
        string getssid(string ssidtmp)
        {
            if (ssidtmp.Length > 13)
            {
                ssidtmp = ssidtmp.Remove(0, 11);
                ssidtmp = ssidtmp.Remove(ssidtmp.Length - 2, 2);
            }
            else
            {
                ssidtmp = "";
            }
            return ssidtmp;
        }

        /// <summary>
        /// Strips the 17 characters of "ssidN.encryption=" and the CRLF. Any match is at least 19
        /// characters, so an empty value passes the length test and ends as "" after the second
        /// Remove. No match gives "".
        /// </summary>
        string getencryption(string encryptiontmp)
        {
            if (encryptiontmp.Length > 17)
            {
                encryptiontmp = encryptiontmp.Remove(0, 17);
                encryptiontmp = encryptiontmp.Remove(encryptiontmp.Length - 2, 2);
            }
            else
            {
                encryptiontmp = "";
            }
            return encryptiontmp;
        }

        /// <summary>
        /// Strips the 15 characters of "ssidN.maxassoc=" and the CRLF. "ssid3.maxassoc=10" followed
        /// by CRLF gives "10", and an empty match gives "".
        /// </summary>
        string getMaxAPNum(string maxAPNumtmp)
        {
            if (maxAPNumtmp.Length > 15)
            {
                maxAPNumtmp = maxAPNumtmp.Remove(0, 15);
                maxAPNumtmp = maxAPNumtmp.Remove(maxAPNumtmp.Length - 2, 2);
            }
            else
            {
                maxAPNumtmp = "";
            }
            return maxAPNumtmp;
        }

        /// <summary>
        /// Strips the 10 characters of "ssidN.key=" and the CRLF. A length above 11 lets an empty
        /// value through as "", and no match also gives "".
        /// </summary>
        string getkey(string keytmp)
        {
            if (keytmp.Length > 11)
            {
                keytmp = keytmp.Remove(0, 10);
                keytmp = keytmp.Remove(keytmp.Length - 2, 2);
            }
            else
            {
                keytmp = "";
            }
            return keytmp;
        }

        /// <summary>
        /// Returns false only when the text contains "hidden=1" followed by CRLF. An empty string,
        /// meaning no hidden=1 line for the section, gives true.
        /// </summary>
        bool getbrocastSSID(string hiddentmp)
        {
            if (hiddentmp.IndexOf("hidden=1\r\n") > -1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the UTF-8 bytes of the text as two-digit uppercase hex values, each followed by
        /// a space, and logs them. A three-byte character gives nine characters, and an empty
        /// string gives "".
        /// </summary>
        string InsertGBK(string chinese_text)
        {

            byte[] data = Encoding.UTF8.GetBytes(chinese_text);//读取字节数组表示的文本
            string datatmp = "";

            foreach (byte b in data)
            {
                // Builds the string by concatenation, one byte at a time, so the trailing space
                // after the last byte stays in the result.
                datatmp = datatmp + string.Format("{0:X2}", b) + " ";
            }

            Console.WriteLine("汉字UTF8=" + datatmp);



            return datatmp;
        }

       



        /// <summary>
        /// Cuts the text into groups of four characters and puts "/u" before each group, logging
        /// every step. For example, "abcd1234" becomes "/uabcd/u1234".
        /// </summary>
        string InsertUnicode(string test)
        {
            string ret_tmp = "";
            string test1;
            int testlength = 0;

            // Integer division drops any tail shorter than four characters, so a 10-character
            // input keeps 8. Inputs of fewer than four characters give "".
            testlength = test.Length / 4;
            Console.WriteLine("test.Length=" + test.Length);
            for (int i = 0; i < testlength; i++)
            {
                test1 = test.Substring(i * 4, 4);
                Console.WriteLine("test1=" + test1);
                ret_tmp = ret_tmp + "/u" + test1;

                Console.WriteLine("ret_tmp=" + ret_tmp);
            }

            Console.WriteLine("ret_tmp2=" + ret_tmp);
            return ret_tmp;

        }

        /// <summary>
        /// Unicode 转字符串
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
       private string RetUnicode(string str)
        {
            // Null or empty input returns "" without decoding anything.
            string outStr = "";
            if (!string.IsNullOrEmpty(str))
            {
                // Removes every backslash and splits at 'x'. The loop then runs once for each
                // piece after the first, parsing strlist[0] and strlist[1] as hex bytes, decoding
                // the pair as GBK and appending it.
                string[] strlist = str.Replace("\\", "").Split('x');
                try
                {
                    for (int i = 1; i < strlist.Length; i++)
                    {
                        byte[] bytes = new byte[2];
                        bytes[0] = Convert.ToByte(strlist[0], 16);
                        bytes[1] = Convert.ToByte(strlist[1], 16);
                        outStr += Encoding.GetEncoding("GBK").GetString(bytes);
                        Console.WriteLine("outStr[i]=" + i + " " + outStr[i]);
                    }
                }
                catch (FormatException ex)
                {
                    // A hex parse failure does not throw to the caller. Instead the exception's
                    // message is returned in place of the decoded text.
                    outStr = ex.Message;
                }
            }
            return outStr;
        }



    }

}

// Stand-in for an OpenWRT/Gargoyle router, used by the tests and for trying RouteManager without
// real hardware. It is not part of the product.
//
// Shell imitates BusyBox ash on a pseudo-terminal: it echoes what is typed, runs each line when
// "\r" arrives and prints the output with "\r\n" line endings followed by "root@<name>:~# ".
// Only the commands RouteManager sends are known: echo (double quotes and backticks), cat of
// /proc/uptime and /www/data/gargoyle_version.txt, ifconfig, iwconfig, iwlist wlan0 fre,
// iw dev wlan0 station dump, uci (show/set/add/rename/delete/commit), reboot, and grep WORD /
// awk '{print $N}' as pipeline stages; "a && b" and "a; b" run both. Anything else gives
// "-ash: CMD: not found".
//
// Router holds the state shared by all sessions of one stub: the uci configuration, kept in memory
// for the life of the process. uci set/add/rename/delete change it at once, "uci commit" does
// nothing, and reboot keeps every change (committed or not). Reboot drops all SSH sessions.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.DevTunnels.Ssh;

namespace RouterStub;

class Shell
{
    readonly SshChannel channel;
    readonly Router router;
    readonly Action reboot;
    readonly Decoder decoder = Encoding.UTF8.GetDecoder();
    readonly StringBuilder line = new StringBuilder();
    Task sending = Task.CompletedTask;
    bool lastWasCR, rebooting;

    public Shell(SshChannel channel, Router router, Action reboot)
    {
        this.channel = channel;
        this.router = router;
        this.reboot = reboot;
    }

    string Prompt => "root@" + router.Name + ":~# ";

    public void Start()
    {
        Send("\nBusyBox v1.19.4 built-in shell - ash\nGargoyle router stand-in for RouteManager tests\n\n" + Prompt);
    }

    /// <summary>Handles typed bytes: echoes them and runs each complete line in order.</summary>
    public void Input(byte[] bytes)
    {
        lock (this)
        {
            var chars = new char[decoder.GetCharCount(bytes, 0, bytes.Length)];
            decoder.GetChars(bytes, 0, bytes.Length, chars, 0);
            var output = new StringBuilder();
            foreach (char c in chars)
            {
                bool skip = rebooting || (c == '\n' && lastWasCR);
                lastWasCR = c == '\r';
                if (skip) continue;
                if (c == '\r' || c == '\n')
                {
                    output.Append('\n').Append(Run(line.ToString()));
                    line.Clear();
                    if (rebooting)
                    {
                        // Like a real reboot: no prompt, every session is dropped once this is sent.
                        Send(output.ToString());
                        sending = sending.ContinueWith(_ => reboot());
                        return;
                    }
                    output.Append(Prompt);
                }
                else if (c >= ' ' || c == '\t')
                {
                    line.Append(c);
                    output.Append(c);
                }
            }
            Send(output.ToString());
        }
    }

    void Send(string text)
    {
        if (text.Length == 0) return;
        byte[] bytes = Encoding.UTF8.GetBytes(text.Replace("\n", "\r\n"));
        sending = sending.ContinueWith(_ => channel.SendAsync(Microsoft.DevTunnels.Ssh.Buffer.From(bytes), CancellationToken.None)).Unwrap();
    }

    /// <summary>Runs one command line; the output uses "\n" line endings.</summary>
    string Run(string commandLine)
    {
        lock (router)
        {
            var output = new StringBuilder();
            foreach (string part in SplitTop(commandLine, ";"))
            {
                foreach (string command in SplitTop(part, "&&"))
                {
                    string input = null;
                    foreach (string stage in SplitTop(command, "|"))
                    {
                        input = Exec(Words(stage), input);
                    }
                    output.Append(input);
                }
            }
            return output.ToString();
        }
    }

    string Exec(List<string> w, string input)
    {
        string command = w.Count > 0 ? w[0] : "", arg1 = w.Count > 1 ? w[1] : "";
        switch (command)
        {
            case "": return "";
            case "echo": return string.Join(" ", w.Skip(1)) + "\n";
            case "cat" when arg1 == "/proc/uptime": return router.Uptime() + "\n";
            case "cat" when arg1 == "/www/data/gargoyle_version.txt": return "1.10.0\n";
            case "cat": return "cat: can't open '" + arg1 + "': No such file or directory\n";
            case "ifconfig": return router.Ifconfig(arg1);
            case "iwconfig": return router.Iwconfig();
            case "iwlist": return router.Iwlist();
            case "iw" when string.Join(" ", w) == "iw dev wlan0 station dump": return router.Stations();
            case "iw": return "command failed: No such device (-19)\n";
            case "uci": return router.Uci(w.Skip(1).ToList());
            case "grep": return string.Concat(Lines(input).Where(l => l.Contains(arg1)).Select(l => l + "\n"));
            case "awk": return Awk(w, input);
            case "reboot":
                rebooting = true;
                return "";
            default: return "-ash: " + command + ": not found\n";
        }
    }

    static IEnumerable<string> Lines(string text)
    {
        return (text ?? "").Split('\n').SkipLast(1);
    }

    /// <summary>awk [-F SEP] '{print $N}': field N of each line, split on SEP or on blanks.</summary>
    static string Awk(List<string> w, string input)
    {
        string sep = " ";
        int i = 1;
        if (i < w.Count && w[i].StartsWith("-F"))
        {
            sep = w[i].Length > 2 ? w[i].Substring(2) : (i + 1 < w.Count ? w[++i] : " ");
            i++;
        }
        Match m = Regex.Match(i < w.Count ? w[i] : "", @"print \$(\d+)");
        int n = m.Success ? int.Parse(m.Groups[1].Value) : 0;
        var output = new StringBuilder();
        foreach (string l in Lines(input))
        {
            string[] fields = sep == " " ? l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries) : l.Split(sep);
            output.Append(n == 0 ? l : n <= fields.Length ? fields[n - 1] : "").Append('\n');
        }
        return output.ToString();
    }

    /// <summary>Splits on a separator that is outside quotes and backticks.</summary>
    static List<string> SplitTop(string s, string sep)
    {
        var parts = new List<string>();
        int start = 0;
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] == '\'' || s[i] == '"' || s[i] == '`' || s[i] == '\\')
            {
                i = SkipQuoted(s, i);
            }
            else if (string.CompareOrdinal(s, i, sep, 0, sep.Length) == 0)
            {
                parts.Add(s.Substring(start, i - start));
                start = i + sep.Length;
                i = start - 1;
            }
        }
        parts.Add(s.Substring(start));
        return parts;
    }

    /// <summary>Returns the index of the last character of the quoted part that starts at i.</summary>
    static int SkipQuoted(string s, int i)
    {
        char q = s[i];
        if (q == '\\') return Math.Min(i + 1, s.Length - 1);
        for (int j = i + 1; j < s.Length; j++)
        {
            if (s[j] == q) return j;
            if (q == '"' && s[j] == '\\')
            {
                j++;
            }
            else if (q == '"' && s[j] == '`') j = SkipQuoted(s, j);
        }
        return s.Length - 1;
    }

    /// <summary>Splits a command into words, removing quotes and running backtick commands.</summary>
    List<string> Words(string s)
    {
        var words = new List<string>();
        var word = new StringBuilder();
        bool inWord = false;
        for (int i = 0; i < s.Length; i++)
        {
            char c = s[i];
            if (c == ' ' || c == '\t')
            {
                if (inWord) words.Add(word.ToString());
                word.Clear();
                inWord = false;
                continue;
            }
            inWord = true;
            int end = "'\"`\\".IndexOf(c) >= 0 ? SkipQuoted(s, i) : i;
            string inner = s.Substring(i + 1, Math.Max(0, end - i - 1));
            if (c == '\'')
            {
                word.Append(inner);
            }
            else if (c == '`')
            {
                word.Append(Substitute(inner));
            }
            else if (c == '"')
            {
                for (int j = 0; j < inner.Length; j++)
                {
                    if (inner[j] == '`')
                    {
                        int close = SkipQuoted(inner, j);
                        word.Append(Substitute(inner.Substring(j + 1, Math.Max(0, close - j - 1))));
                        j = close;
                    }
                    else
                    {
                        bool escape = inner[j] == '\\' && j + 1 < inner.Length && "\"\\`$".IndexOf(inner[j + 1]) >= 0;
                        word.Append(inner[escape ? ++j : j]);
                    }
                }
            }
            else
            {
                // A plain character, or the one after a backslash.
                word.Append(s[end]);
            }
            i = end;
        }
        if (inWord) words.Add(word.ToString());
        return words;
    }

    string Substitute(string command) => Run(command).TrimEnd('\n');
}

class Router
{
    readonly string address;
    readonly byte[] ip;
    readonly DateTime started = DateTime.UtcNow;
    readonly List<Section> sections = new List<Section>();
    int nextId = 0x0a1b2c;

    class Section
    {
        public string Conf, Name, Type;
        public bool Anonymous;
        public List<KeyValuePair<string, string>> Options = new List<KeyValuePair<string, string>>();
    }

    public string Name { get; }

    public Router(string address, string name)
    {
        this.address = address;
        Name = name;
        ip = IPAddress.Parse(address).GetAddressBytes();
        Add("dhcp", "lan", "dhcp", "interface=lan", "start=100", "limit=150", "leasetime=12h", "ignore=0");
        Add("dhcp", "wan", "dhcp", "interface=wan", "ignore=1");
        Add("network", "lan", "interface", "type=bridge", "ifname=eth0", "proto=static",
            "ipaddr=" + address, "netmask=255.255.255.0", "dns=8.8.8.8");
        Add("network", "wan", "interface", "ifname=eth1", "proto=dhcp");
        Add("system", null, "system", "hostname=" + name, "timezone=UTC");
        Add("wireless", "radio0", "wifi-device", "type=mac80211", "channel=6", "hwmode=11ng", "htmode=HT20", "disabled=0");
        Add("wireless", "ap_g", "wifi-iface", "device=radio0", "network=lan", "mode=ap", "ssid=Gargoyle",
            "encryption=psk2", "key=12345678", "maxassoc=32");
    }

    void Add(string conf, string name, string type, params string[] options)
    {
        var s = new Section { Conf = conf, Name = name ?? NewId(), Type = type, Anonymous = name == null };
        foreach (string o in options)
        {
            s.Options.Add(new KeyValuePair<string, string>(o.Split('=')[0], o.Substring(o.IndexOf('=') + 1)));
        }
        sections.Add(s);
    }

    string NewId() => "cfg" + (nextId++).ToString("x6");

    string Mac(int first) => $"00:11:{first:x2}:{ip[1]:x2}:{ip[2]:x2}:{ip[3]:x2}";

    string Get(string conf, string section, string option, string fallback)
    {
        Section s = Find(conf, section);
        string v = s?.Options.FirstOrDefault(o => o.Key == option).Value;
        return v ?? fallback;
    }

    bool RadioOn => Get("wireless", "radio0", "disabled", "0") != "1";

    int Channel => int.TryParse(Get("wireless", "radio0", "channel", "6"), out int c) && c >= 1 && c <= 13 ? c : 6;

    static string Ghz(int channel) => (2.407 + 0.005 * channel).ToString("0.000", CultureInfo.InvariantCulture);

    public string Uptime()
    {
        double up = 93784.12 + (DateTime.UtcNow - started).TotalSeconds;
        return string.Format(CultureInfo.InvariantCulture, "{0:0.00} {1:0.00}", up, up * 1.9);
    }

    public string Ifconfig(string iface)
    {
        string mask = Get("network", "lan", "netmask", "255.255.255.0");
        string bcast = address;
        if (IPAddress.TryParse(mask, out IPAddress m) && m.GetAddressBytes().Length == 4)
        {
            byte[] mb = m.GetAddressBytes();
            bcast = string.Join(".", ip.Select((b, i) => (b | ~mb[i] & 0xff).ToString()));
        }
        string lan = $"br-lan    Link encap:Ethernet  HWaddr {Mac(0x22)}  \n"
            + $"          inet addr:{address}  Bcast:{bcast}  Mask:{mask}\n"
            + Counters(1523, 1877, "RX bytes:12345 (12.0 KiB)  TX bytes:67890 (66.3 KiB)");
        string wlan = !RadioOn ? "" : $"wlan0     Link encap:Ethernet  HWaddr {Mac(0x33)}  \n"
            + Counters(812, 960, "RX bytes:54321 (53.0 KiB)  TX bytes:98765 (96.4 KiB)");
        switch (iface)
        {
            case "": return lan + wlan;
            case "br-lan": return lan;
            case "wlan0" when RadioOn: return wlan;
            default: return "ifconfig: " + iface + ": error fetching interface information: Device not found\n";
        }
    }

    static string Counters(int rx, int tx, string bytes)
    {
        return "          UP BROADCAST RUNNING MULTICAST  MTU:1500  Metric:1\n"
            + $"          RX packets:{rx} errors:0 dropped:0 overruns:0 frame:0\n"
            + $"          TX packets:{tx} errors:0 dropped:0 overruns:0 carrier:0\n"
            + "          " + bytes + "\n\n";
    }

    public string Iwconfig()
    {
        if (!RadioOn) return "";
        return $"wlan0     IEEE 802.11bgn  Mode:Master  Frequency:{Ghz(Channel)} GHz  Tx-Power=20 dBm   \n"
            + "          Power Management:off\n\n";
    }

    public string Iwlist()
    {
        var sb = new StringBuilder("wlan0     11 channels in total; available frequencies :\n");
        for (int c = 1; c <= 11; c++)
        {
            sb.Append($"          Channel {c:00} : {Ghz(c)} GHz\n");
        }
        if (RadioOn)
        {
            sb.Append($"          Current Frequency:{Ghz(Channel)} GHz (Channel {Channel})\n");
        }
        return sb.Append('\n').ToString();
    }

    public string Stations()
    {
        if (!RadioOn) return "";
        var sb = new StringBuilder();
        int[] signals = { 42, 57 };
        for (int i = 0; i < signals.Length; i++)
        {
            sb.Append($"Station aa:bb:cc:dd:ee:0{i + 1} (on wlan0)\n\tinactive time:\t{(i + 1) * 1200} ms\n")
              .Append($"\tsignal:  \t-{signals[i]} dBm\n\tsignal avg:\t-{signals[i]} dBm\n");
        }
        return sb.ToString();
    }

    /// <summary>Finds a section by name (or cfgXXXXXX id) or as @TYPE[N].</summary>
    Section Find(string conf, string section)
    {
        Match m = Regex.Match(section, @"^@(.+)\[(\d+)\]$");
        if (!m.Success) return sections.FirstOrDefault(s => s.Conf == conf && s.Name == section);
        var ofType = sections.Where(s => s.Conf == conf && s.Type == m.Groups[1].Value).ToList();
        int n = int.Parse(m.Groups[2].Value);
        return n < ofType.Count ? ofType[n] : null;
    }

    /// <summary>uci show in the old unquoted style: config.section=type, config.section.option=value.</summary>
    IEnumerable<string> Show()
    {
        foreach (string conf in sections.Select(s => s.Conf).Distinct().OrderBy(c => c, StringComparer.Ordinal))
        {
            var inConf = sections.Where(s => s.Conf == conf).ToList();
            foreach (Section s in inConf)
            {
                string id = conf + "." + (s.Anonymous
                    ? "@" + s.Type + "[" + inConf.Where(o => o.Type == s.Type).ToList().IndexOf(s) + "]"
                    : s.Name);
                yield return id + "=" + s.Type;
                foreach (var o in s.Options) yield return id + "." + o.Key + "=" + o.Value;
            }
        }
    }

    public string Uci(List<string> a)
    {
        string cmd = a.Count > 0 ? a[0] : "";
        string arg = a.Count > 1 ? a[1] : "";
        int eq = arg.IndexOf('=');
        string path = eq < 0 ? arg : arg.Substring(0, eq);
        string value = eq < 0 ? null : arg.Substring(eq + 1);
        string[] p = path.Split('.');
        Section s = p.Length >= 2 ? Find(p[0], p[1]) : null;
        int opt = s == null || p.Length < 3 ? -1 : s.Options.FindIndex(o => o.Key == p[2]);
        const string notFound = "uci: Entry not found\n", invalid = "uci: Invalid argument\n";
        switch (cmd)
        {
            case "show":
                var lines = Show().Where(l => arg == "" || l.StartsWith(arg + ".") || l.StartsWith(arg + "=")).ToList();
                return lines.Count == 0 ? notFound : string.Concat(lines.Select(l => l + "\n"));
            case "set" when value != null && p.Length == 3 && s != null:
                var option = new KeyValuePair<string, string>(p[2], value);
                if (opt < 0)
                {
                    s.Options.Add(option);
                }
                else
                {
                    s.Options[opt] = option;
                }
                return "";
            case "add" when a.Count == 3:
                Add(a[1], null, a[2]);
                return sections[^1].Name + "\n";
            case "rename" when value != null && p.Length == 2 && s != null:
                s.Name = value;
                s.Anonymous = false;
                return "";
            case "delete" or "del" when p.Length == 2 && s != null:
                sections.Remove(s);
                return "";
            case "delete" or "del" when opt >= 0:
                s.Options.RemoveAt(opt);
                return "";
            case "delete" or "del": return notFound;
            case "commit": return "";
            case "set" or "add" or "rename": return invalid;
            default: return "Usage: uci [<options>] <command> [<arguments>]\n";
        }
    }
}

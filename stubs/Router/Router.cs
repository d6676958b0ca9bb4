// Stand-in for an OpenWRT/Gargoyle router, used by the tests and for trying RouteManager without
// real hardware. It is not part of the product.
//
// Router holds the state shared by all sessions of one stand-in: the uci configuration (a working
// copy and the committed copy), the firmware version, the associated clients, the uptime and the
// bytes received and sent on the SSH channels. Shell calls it under lock (router).
//
// Start values come from router.uci (uci show form); its "standin" config holds the firmware
// version and the clients and is not part of the uci configuration. uci set/add/rename/delete
// change the working copy, which "uci show" prints; "uci commit" saves it in memory; Reboot goes
// back to the saved copy and restarts the uptime.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace RouterStub;

class Router
{
    readonly string address;
    readonly byte[] ip;
    DateTime started = DateTime.UtcNow;
    List<Section> sections = new List<Section>();
    List<Section> saved;
    readonly List<Section> clients;
    int nextId = 0x0a1b2c;
    public long Received, Sent;

    class Section
    {
        public string Conf, Name, Type;
        public bool Anonymous;
        public List<KeyValuePair<string, string>> Options = new List<KeyValuePair<string, string>>();

        public Section Clone()
        {
            var copy = (Section)MemberwiseClone();
            copy.Options = new List<KeyValuePair<string, string>>(Options);
            return copy;
        }
    }

    public string Name { get; }

    public string Version { get; }

    /// <summary>Reads the data file: one "uci set" argument per line.</summary>
    public Router(string address, string name, string dataFile)
    {
        this.address = address;
        Name = name;
        ip = IPAddress.Parse(address).GetAddressBytes();
        string error = null;
        foreach (string line in File.ReadAllLines(dataFile).Where(l => l.Trim() != ""))
        {
            Uci(new List<string> { "set", line.Trim() }, ref error);
        }
        if (error != null) throw new InvalidDataException(dataFile + ": " + error);
        Version = Get("standin", "firmware", "version", "");
        clients = sections.Where(s => s.Conf == "standin" && s.Type == "station").ToList();
        sections.RemoveAll(s => s.Conf == "standin");
        Uci(new List<string> { "set", "network.lan.ipaddr=" + address }, ref error);
        saved = sections.Select(s => s.Clone()).ToList();
    }

    /// <summary>Drops uncommitted changes and restarts the uptime.</summary>
    public void Reboot()
    {
        sections = saved.Select(s => s.Clone()).ToList();
        started = DateTime.UtcNow;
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
        double up = (DateTime.UtcNow - started).TotalSeconds;
        // The second field is always 1.9 times the first, unlike the real /proc/uptime, whose
        // second field is the idle time.
        return string.Format(CultureInfo.InvariantCulture, "{0:0.00} {1:0.00}", up, up * 1.9);
    }

    /// <summary>ifconfig [IFACE]; null for an unknown interface.</summary>
    public string Ifconfig(string iface)
    {
        string mask = Get("network", "lan", "netmask", "255.255.255.0");
        string bcast = address;
        if (IPAddress.TryParse(mask, out IPAddress m) && m.GetAddressBytes().Length == 4)
        {
            byte[] mb = m.GetAddressBytes();
            bcast = string.Join(".", ip.Select((b, i) => (b | ~mb[i] & 0xff).ToString()));
        }
        long rx = Interlocked.Read(ref Received), tx = Interlocked.Read(ref Sent);
        string lan = $"br-lan    Link encap:Ethernet  HWaddr {Mac(0x22)}  \n"
            + $"          inet addr:{address}  Bcast:{bcast}  Mask:{mask}\n"
            + Counters(rx, tx);
        string lo = "lo        Link encap:Local Loopback  \n"
            + "          inet addr:127.0.0.1  Mask:255.0.0.0\n"
            + Counters(0, 0);
        string wlan = !RadioOn ? "" : $"wlan0     Link encap:Ethernet  HWaddr {Mac(0x33)}  \n"
            + Counters(0, 0);
        switch (iface)
        {
            case "": return lan + lo + wlan;
            case "br-lan": return lan;
            // Only the full listing and br-lan are known here, so ifconfig lo or ifconfig wlan0
            // gives null. On a real router, both of these interfaces can be named.
            default: return null;
        }
    }

    static string Counters(long rx, long tx)
    {
        // Packet counts are the byte counts divided by 100, and every error count is zero rather
        // than measured as a real kernel does.
        return "          UP BROADCAST RUNNING MULTICAST  MTU:1500  Metric:1\n"
            + $"          RX packets:{rx / 100} errors:0 dropped:0 overruns:0 frame:0\n"
            + $"          TX packets:{tx / 100} errors:0 dropped:0 overruns:0 carrier:0\n"
            + string.Format(CultureInfo.InvariantCulture, "          RX bytes:{0} ({1:0.0} KiB)  TX bytes:{2} ({3:0.0} KiB)\n\n",
                rx, rx / 1024.0, tx, tx / 1024.0);
    }

    public string Iwconfig()
    {
        if (!RadioOn) return "";
        return $"wlan0     IEEE 802.11bgn  Mode:Master  Tx-Power={Get("wireless", "radio0", "txpower", "20")} dBm   \n"
            + $"          Frequency:{Ghz(Channel)} GHz  Power Management:off\n\n";
    }

    public string Iwlist()
    {
        var sb = new StringBuilder("wlan0     13 channels in total; available frequencies :\n");
        for (int c = 1; c <= 13; c++)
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
        foreach (Section c in clients)
        {
            string mac = c.Options.FirstOrDefault(o => o.Key == "mac").Value;
            string signal = c.Options.FirstOrDefault(o => o.Key == "signal").Value;
            // Inactive time and packet counts are fixed values here; only the MAC and the signal
            // come from the data file.
            sb.Append($"Station {mac} (on wlan0)\n\tinactive time:\t10 ms\n\trx packets:\t1200\n\ttx packets:\t900\n")
              .Append($"\tsignal:  \t-{signal} [-{signal}] dBm\n\tsignal avg:\t-{signal} [-{signal}] dBm\n");
        }
        return sb.ToString();
    }

    /// <summary>Finds a section by name (or cfgXXXXXX id) or as @TYPE[N].</summary>
    Section Find(string conf, string section)
    {
        // Only non-negative indices match, so @TYPE[-1], which real uci reads as the last section
        // of that type, gives null here.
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

    /// <summary>Runs uci with the given arguments; a failure sets error to its message.</summary>
    public string Uci(List<string> a, ref string error)
    {
        string cmd = a.Count > 0 ? a[0] : "";
        string arg = a.Count > 1 ? a[1] : "";
        int eq = arg.IndexOf('=');
        string path = eq < 0 ? arg : arg.Substring(0, eq);
        string value = eq < 0 ? null : arg.Substring(eq + 1);
        string[] p = path.Split('.');
        Section s = p.Length >= 2 ? Find(p[0], p[1]) : null;
        int opt = s == null || p.Length < 3 ? -1 : s.Options.FindIndex(o => o.Key == p[2]);
        switch (cmd)
        {
            case "show":
                var lines = Show().Where(l => arg == "" || l.StartsWith(arg + ".") || l.StartsWith(arg + "=")).ToList();
                if (lines.Count > 0) return string.Concat(lines.Select(l => l + "\n"));
                break;
            case "set" when value != null && p.Length == 2 && s != null:
                s.Type = value;
                return "";
            case "set" when value != null && p.Length == 2 && !p[1].StartsWith("@"):
                sections.Add(new Section { Conf = p[0], Name = p[1], Type = value });
                return "";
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
                sections.Add(new Section { Conf = a[1], Name = NewId(), Type = a[2], Anonymous = true });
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
            case "commit":
                saved.RemoveAll(o => arg == "" || o.Conf == arg);
                saved.AddRange(sections.Where(o => arg == "" || o.Conf == arg).Select(o => o.Clone()));
                return "";
        }
        error = "uci: Entry not found\n";
        return "";
    }
}

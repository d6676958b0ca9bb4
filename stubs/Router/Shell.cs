// Stand-in for an OpenWRT/Gargoyle router, used by the tests and for trying RouteManager without
// real hardware. It is not part of the product.
//
// Shell imitates BusyBox ash on a pseudo-terminal: it echoes what is typed, runs each line when
// "\r" arrives and prints the output with "\r\n" line endings followed by "root@<name>:~# ".
// Only the commands RouteManager sends are known: echo (double quotes and backticks), cat of
// /proc/uptime and /www/data/gargoyle_version.txt, ifconfig, iwconfig, iwlist wlan0 fre,
// iw dev wlan0 station dump, uci (show/set/add/rename/delete/commit), reboot, and grep PATTERN /
// awk '{print $N}' as pipeline stages; in "a && b", b runs only if a succeeded. Anything else
// gives "-ash: CMD: not found".
// The state it reads and changes is in Router (Router.cs).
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
    int status;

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
            Interlocked.Add(ref router.Received, bytes.Length);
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
        Interlocked.Add(ref router.Sent, bytes.Length);
        sending = sending.ContinueWith(_ => channel.SendAsync(Microsoft.DevTunnels.Ssh.Buffer.From(bytes), CancellationToken.None)).Unwrap();
    }

    /// <summary>Runs one command line; the output uses "\n" line endings.</summary>
    string Run(string commandLine)
    {
        lock (router)
        {
            var output = new StringBuilder();
            foreach (string command in SplitTop(commandLine, "&&"))
            {
                string input = null;
                foreach (string stage in SplitTop(command, "|"))
                {
                    List<string> words = Words(stage);
                    status = 0;
                    input = Exec(words, input);
                }
                output.Append(input);
                if (status != 0) break;
            }
            return output.ToString();
        }
    }

    /// <summary>Runs one command; a failure sets status.</summary>
    string Exec(List<string> w, string input)
    {
        string command = w.Count > 0 ? w[0] : "", arg1 = w.Count > 1 ? w[1] : "";
        switch (command)
        {
            case "": return "";
            case "echo": return string.Join(" ", w.Skip(1)) + "\n";
            case "cat" when arg1 == "/proc/uptime": return router.Uptime() + "\n";
            case "cat" when arg1 == "/www/data/gargoyle_version.txt": return router.Version + "\n";
            case "cat": return Fail(1, "cat: can't open '" + arg1 + "': No such file or directory\n");
            case "ifconfig": return router.Ifconfig(arg1) ?? Fail(1, "ifconfig: " + arg1 + ": error fetching interface information: Device not found\n");
            case "iwconfig": return router.Iwconfig();
            case "iwlist": return router.Iwlist();
            case "iw" when string.Join(" ", w) == "iw dev wlan0 station dump": return router.Stations();
            case "iw": return Fail(1, "command failed: No such device (-19)\n");
            case "uci":
                string error = null;
                string result = router.Uci(w.Skip(1).ToList(), ref error);
                return error == null ? result : Fail(1, error);
            case "grep":
                var found = Lines(input).Where(l => Regex.IsMatch(l, arg1)).ToList();
                status = found.Count > 0 ? 0 : 1;
                return string.Concat(found.Select(l => l + "\n"));
            case "awk": return Awk(w, input);
            case "reboot":
                rebooting = true;
                router.Reboot();
                return "";
            default: return Fail(127, "-ash: " + command + ": not found\n");
        }
    }

    string Fail(int code, string message)
    {
        status = code;
        return message;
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
                        // Inside "…", \" in a `…` stands for ".
                        word.Append(Substitute(inner.Substring(j + 1, Math.Max(0, close - j - 1)).Replace("\\\"", "\"")));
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


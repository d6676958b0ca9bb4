// Stand-in for an OpenWRT/Gargoyle router, used by the tests and for trying RouteManager without
// real hardware; not part of the product. An SSH server that accepts only user "root" with the
// given password (password method) and answers "shell" with an imitation ash shell (Shell.cs).
//
// Usage: dotnet RouterStub.dll --address 127.0.0.2 --password secret [--port 22] [--name Router1]
// Prints "listening" on stdout once the port is bound, then runs until killed.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Claims;
using Microsoft.DevTunnels.Ssh;
using Microsoft.DevTunnels.Ssh.Messages;
using Microsoft.DevTunnels.Ssh.Tcp;

namespace RouterStub;

static class Program
{
    static int Main(string[] args)
    {
        string address = null, password = null, name = "Gargoyle";
        int port = 22;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--address": address = args[i + 1]; break;
                case "--password": password = args[i + 1]; break;
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--name": name = args[i + 1]; break;
                default: return Usage();
            }
        }
        if (address == null || password == null) return Usage();

        var router = new Router(address, name);
        // The library's default algorithms suit SSH.NET 2023.0.0, which negotiates
        // diffie-hellman-group16-sha512, rsa-sha2-512, aes256-ctr and hmac-sha2-256.
        var server = new SshServer(new SshSessionConfiguration(), new TraceSource("RouterStub"));
        server.Credentials = new SshServerCredentials(
            SshAlgorithms.PublicKey.RsaWithSha512.GenerateKeyPair(2048));
        server.TcpListenerFactory = new ListenerFactory();

        server.SessionAuthenticating += (s, e) =>
        {
            bool ok = e.AuthenticationType == Microsoft.DevTunnels.Ssh.Events.SshAuthenticationType.ClientPassword
                && e.Username == "root" && e.Password == password;
            e.AuthenticationTask = Task.FromResult(
                ok ? new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, "root") }, "password")) : null);
        };

        server.ChannelOpening += (s, e) =>
        {
            if (e.Request.ChannelType != SshChannel.SessionChannelType)
            {
                e.FailureReason = SshChannelOpenFailureReason.AdministrativelyProhibited;
                return;
            }
            var shell = new Shell(e.Channel, router, () => Reboot(server));
            e.Channel.DataReceived += (c, data) =>
            {
                shell.Input(data.ToArray());
                e.Channel.AdjustWindow((uint)data.Count);
            };
            e.Channel.Request += (c, r) =>
            {
                switch (r.RequestType)
                {
                    case "pty-req":
                    case "env":
                    case "window-change":
                        r.IsAuthorized = true;
                        break;
                    case "shell":
                        r.IsAuthorized = true;
                        // Banner and prompt go out only after the success reply.
                        r.ResponseContinuation = _ => { shell.Start(); return Task.CompletedTask; };
                        break;
                }
            };
        };

        try
        {
            server.AcceptSessionsAsync(port, IPAddress.Parse(address)).GetAwaiter().GetResult();
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("RouterStub: " + ex.Message);
        }
        return 1;
    }

    /// <summary>
    /// Like a real reboot, drops every session after the second a router takes to go down (lines
    /// typed meanwhile are ignored); new connections are accepted at once.
    /// </summary>
    static void Reboot(SshServer server)
    {
        Thread.Sleep(1000);
        foreach (var session in server.Sessions.ToArray())
        {
            _ = session.CloseAsync(SshDisconnectReason.ByApplication, "reboot");
        }
    }

    static int Usage()
    {
        Console.Error.WriteLine("usage: RouterStub --address IP --password PW [--port 22] [--name NAME]");
        return 2;
    }

    /// <summary>Binds the listener and reports "listening" once the port is open.</summary>
    class ListenerFactory : ITcpListenerFactory
    {
        public Task<TcpListener> CreateTcpListenerAsync(IPAddress address, int port, bool canChangePort,
            TraceSource trace, CancellationToken cancellation)
        {
            var listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine("listening");
            Console.Out.Flush();
            return Task.FromResult(listener);
        }
    }
}

// Stand-in for an OpenWRT/Gargoyle router, used by the tests and for trying RouteManager without
// real hardware; not part of the product. An SSH server that accepts only user "root" with the
// given password (password method) and answers "shell" with an imitation ash shell (Shell.cs).
//
// Usage: dotnet run --project stubs/Router -- <listen-ip> <host-name> <root-password>
// (or dotnet Router.dll with the same arguments). Listens on <listen-ip> port 22, prints
// "listening" on stdout once the port is bound, then runs until killed.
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
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: Router <listen-ip> <host-name> <root-password>");
            return 2;
        }
        string address = args[0], password = args[2];
        var router = new Router(address, args[1], Path.Combine(AppContext.BaseDirectory, "router.uci"));
        // The library's default algorithms suit SSH.NET 2023.0.0, which negotiates
        // diffie-hellman-group16-sha512, rsa-sha2-512, aes256-ctr and hmac-sha2-256.
        var config = new SshSessionConfiguration();
        config.AuthenticationMethods.Clear();
        config.AuthenticationMethods.Add(AuthenticationMethods.Password);
        var server = new SshServer(config, new TraceSource("Router"));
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
            server.AcceptSessionsAsync(22, IPAddress.Parse(address)).GetAwaiter().GetResult();
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("Router: " + ex.Message);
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

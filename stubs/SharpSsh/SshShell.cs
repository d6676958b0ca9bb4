// Stand-in for SharpSSH's SshShell: only the members RouteManager calls, built on SSH.NET.
using System;
using System.IO;
using System.Threading;
using Renci.SshNet;

namespace Tamir.SharpSsh
{
    public class SshShell
    {
        readonly SshClient client;
        ShellStream shellStream;
        Stream output;
        volatile bool shellOpened;

        public SshShell(string host, string user, string password)
        {
            client = new SshClient(host, 22, user, password);
        }

        /// <summary>
        /// Connects with password login and opens a shell with a pseudo-terminal. Throws when the
        /// connection or the login fails.
        /// </summary>
        public void Connect()
        {
            client.Connect();
            shellStream = client.CreateShellStream("vt100", 80, 24, 800, 600, 4096);
            shellOpened = true;
            Thread reader = new Thread(Pump);
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>
        /// Copies what the shell prints into the stream given to setMyOutputStream as it arrives;
        /// output from before that call is dropped.
        /// </summary>
        void Pump()
        {
            byte[] buffer = new byte[4096];
            try
            {
                while (shellOpened && client.IsConnected)
                {
                    int n = shellStream.Read(buffer, 0, buffer.Length);
                    if (n == 0)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    Stream target = output;
                    if (target != null)
                    {
                        // Append without moving the reader's position.
                        long position = target.Position;
                        target.Position = target.Length;
                        target.Write(buffer, 0, n);
                        target.Position = position;
                    }
                }
            }
            catch (Exception)
            {
            }
            shellOpened = false;
        }

        public void setMyOutputStream(Stream stream)
        {
            output = stream;
        }

        public bool ShellOpened
        {
            get { return shellOpened && client.IsConnected; }
        }

        public void WriteLine(string text)
        {
            shellStream.Write((text ?? "") + "\r");
            shellStream.Flush();
        }

        public void Close()
        {
            shellOpened = false;
            try
            {
                if (shellStream != null)
                {
                    shellStream.Dispose();
                }
                client.Disconnect();
            }
            catch (Exception)
            {
            }
        }
    }
}

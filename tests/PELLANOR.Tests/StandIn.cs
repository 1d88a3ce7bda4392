using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace PELLANOR.Tests
{
    /// <summary>
    /// Starts the e-mail stand-in in stubs/ on localhost:8080, the library's default address,
    /// with a password and a fresh outbox, and stops it when the tests are done.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public const string Password = "test-password";
        public readonly string Outbox = Path.Combine(Path.GetTempPath(), "pellanor-outbox-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;

        public StandIn()
        {
            string dll = typeof(StandIn).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "StandIn").Value;
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --Password {Password} --Outbox \"{Outbox}\"") { UseShellExecute = false });
            for (DateTime until = DateTime.Now.AddSeconds(60); ; Thread.Sleep(200))
            {
                try
                {
                    using (new TcpClient("localhost", 8080))
                    {
                        return;
                    }
                }
                catch (SocketException) when (DateTime.Now < until && !process.HasExited)
                {
                }
            }
        }

        /// <summary>
        /// Texts of the .eml files in the outbox whose text holds the given subject.
        /// </summary>
        public string[] Delivered(string subject)
        {
            return Directory.GetFiles(Outbox, "*.eml").Select(File.ReadAllText).Where(t => t.Contains("Subject: " + subject)).ToArray();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Outbox, true);
        }
    }
}

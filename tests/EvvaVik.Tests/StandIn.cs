// Starts the device stand-in (stubs/DeviceStandIn) for a test: mono DeviceStandIn.exe <profile> <ip>,
// waiting until it listens on TCP port 8899; Dispose kills it.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace EvvaVik.Tests
{
    public sealed class StandIn : IDisposable
    {
        /// <summary>The repository root (the folder holding EvvaVik.sln).</summary>
        public static readonly string Root = FindRoot();

        private readonly Process process;

        public string Ip { get; }

        private StandIn(Process process, string ip)
        {
            this.process = process;
            Ip = ip;
        }

        /// <summary>profile: a name under stubs/DeviceStandIn/profiles (without .txt) or a path to a profile file.</summary>
        public static StandIn Start(string profile, string ip = "127.0.0.1")
        {
            string path = File.Exists(profile) ? Path.GetFullPath(profile) : Path.Combine(Root, "stubs", "DeviceStandIn", "profiles", profile + ".txt");
            if (!File.Exists(path)) throw new FileNotFoundException("stand-in profile not found", path);
            var info = new ProcessStartInfo("mono", $"\"{Exe()}\" \"{path}\" {ip}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,   // the stand-in exits when this pipe closes, so a dead test host leaves none behind
            };
            info.EnvironmentVariables["DEVICESTANDIN_EXIT_WITH_STDIN"] = "1";
            var output = new System.Text.StringBuilder();
            var ready = new ManualResetEventSlim();
            Process p = Process.Start(info);
            // Own threads, not BeginOutputReadLine: each async read would hold a thread-pool thread for the
            // stand-in's lifetime and starve the pool that TcpCommInterface.Connect's BeginConnect waits on.
            foreach (StreamReader reader in new[] { p.StandardOutput, p.StandardError })
                new Thread(() =>
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lock (output) if (output.Length < 4000) output.AppendLine(line);
                        if (line.StartsWith("DeviceStandIn ")) ready.Set();   // printed once TCP 8899 listens
                    }
                }) { IsBackground = true }.Start();
            var standIn = new StandIn(p, ip);
            for (int i = 0; i < 300 && !p.HasExited; i++)
                if (ready.Wait(100)) return standIn;
            standIn.Dispose();
            lock (output) throw new InvalidOperationException($"stand-in on {ip} did not start:\n{output}");
        }

        /// <summary>DeviceStandIn.exe next to the tests (project reference), else the newest one built under stubs.</summary>
        public static string Exe()
        {
            string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe");
            if (File.Exists(local)) return local;
            return new DirectoryInfo(Path.Combine(Root, "stubs", "DeviceStandIn", "bin")).GetFiles("DeviceStandIn.exe", SearchOption.AllDirectories)
                .OrderByDescending(f => f.LastWriteTimeUtc).First().FullName;
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "EvvaVik.sln")) && !File.Exists(Path.Combine(dir, "Directory.Build.props")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir ?? throw new DirectoryNotFoundException("repository root (EvvaVik.sln) not found");
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited) process.Kill();
                process.WaitForExit(5000);
            }
            catch (InvalidOperationException) { }
            process.Dispose();
        }
    }
}

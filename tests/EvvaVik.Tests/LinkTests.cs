// Opening a link to the stand-in over TCP, UDP (bootloader frames) and serial (socat pty + ptyshim).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using CommunicationLibrary.CommunicationProtocol;
using IAP;
using Xunit;

namespace EvvaVik.Tests
{
    public class LinkTests
    {
        private const string Ip = "127.0.0.10";

        [Fact]
        public void TcpLinkReadsTheIdentityAndRefusesAnAddressWithoutDevice()
        {
            using (StandIn.Start("generic-v1", Ip))
            {
                var link = new TcpCommInterface();
                Assert.True(link.Connect(Ip));
                var v1 = new CommProtocolV1 { CommDevice = link, Timeout = 1000 };
                Assert.Equal(CommProtocolErrorCode.NoError, v1.Read(0x0104, out string rev, 20));
                Assert.Equal("2.1.0.0", rev);
                link.Close();
                Assert.False(new TcpCommInterface().Connect("127.0.0.19"));
            }
        }

        [Fact]
        public void UdpLinkCarriesTheBootloaderFrames()
        {
            using (StandIn.Start("generic-v1", Ip))
            {
                var link = new UdpCommInterface();
                Assert.True(link.Connect(Ip));
                var boot = new BootLoaderCommunicationV1(link);
                // back starts zeroed, so the equality at the end holds only if ReadFlash filled it
                // from the device.
                byte[] data = { 1, 2, 3, 4, 5, 6, 7, 8 }, back = new byte[8];
                Assert.Equal(BootLoaderCommunicationExecStatus.Success, boot.EnterBootloader(2));
                Assert.Equal(BootLoaderCommunicationExecStatus.Success, boot.EraseFlash(2, 0));
                Assert.Equal(BootLoaderCommunicationExecStatus.Success, boot.WriteFlash(2, 0, data, 8));
                Assert.Equal(BootLoaderCommunicationExecStatus.Success, boot.ReadFlash(2, 0, back, 8));
                Assert.Equal(data, back);
                boot.AppStart();
                link.Close();

                var none = new UdpCommInterface();
                // UDP has no handshake, so Connect to an empty address still succeeds. The missing
                // device shows only as ResponTimeOut on the first bootloader command.
                Assert.True(none.Connect("127.0.0.19"));
                Assert.Equal(BootLoaderCommunicationExecStatus.ResponTimeOut, new BootLoaderCommunicationV1(none).EnterBootloader(0));
                none.Close();
            }
        }

        [Fact]
        public void SerialLinkThroughSocatReadsTheIdentity()
        {
            if (!File.Exists("/usr/bin/socat")) return;   // no socat: no pseudo-terminal to test with
            string tty = "/tmp/ttyUSB10";
            File.Delete(tty);   // a link left by a killed socat
            using (StandIn.Start("generic-v1", Ip))
            using (Process socat = Process.Start("socat", $"pty,link={tty},raw,echo=0 tcp:{Ip}:8899"))
            {
                try
                {
                    // socat creates the link asynchronously. Polling 50 × 100 ms waits at most 5
                    // s, and the read that follows fails if the link never appears.
                    for (int i = 0; i < 50 && !File.Exists(tty); i++) Thread.Sleep(100);
                    Assert.Equal("NoError 2.1.0.0", ReadIdentityOverSerial(tty));
                }
                finally
                {
                    // This runs even when the assert fails, so socat is stopped and the next run
                    // finds no leftover link.
                    if (!socat.HasExited) socat.Kill();
                    File.Delete(tty);
                }
            }
        }

        /// <summary>SerialCommInterface + CommProtocolV1 reading .softwarerev: in this process when it runs with
        /// the pty shim preloaded, otherwise in the stand-in's --serial-probe mode started with LD_PRELOAD.</summary>
        private static string ReadIdentityOverSerial(string tty)
        {
            // The in-process path is taken only when this process already has the shim loaded,
            // because LD_PRELOAD takes effect only at process start.
            if ((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"))
            {
                var link = new SerialCommInterface { SerialBaudRate = 115200 };
                Assert.True(link.Connect(tty));
                var code = new CommProtocolV1 { CommDevice = link, Timeout = 1000 }.Read(0x0104, out string rev, 20);
                link.Close();
                return code + " " + rev;
            }
            // Otherwise a child process does the read with the shim preloaded. It must print the
            // same "code revision" text that the in-process branch returns.
            var info = new ProcessStartInfo("mono", $"\"{StandIn.Exe()}\" --serial-probe {tty} 115200")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            info.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(StandIn.Root, "stubs", "ptyshim", "libptyshim.so");
            using (Process probe = Process.Start(info))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // stdout pipe.
                string output = probe.StandardOutput.ReadToEnd().Trim();
                probe.WaitForExit();
                return output;
            }
        }
    }
}

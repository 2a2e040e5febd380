// Updating a device from a .gdpro package with IAP.Programmer over TCP.
using System;
using System.IO;
using System.Linq;
using System.Text;
using CommunicationLibrary.CommunicationProtocol;
using IAP;
using Xunit;

namespace EvvaVik.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// This address is used only by this class's device.
        /// </summary>
        private const string Ip = "127.0.0.18";

        /// <summary>512-byte header (id, revision, model, count, 19-byte records: id, chip, size, offset) + the images.</summary>
        private static string Package(params (byte id, string chip, byte[] image)[] boards)
        {
            // Header layout: title text at offset 0, "1.0" at 50, "TEST" at 60, the board count at
            // 160, and 19-byte records from 161.
            var header = new byte[512];
            Encoding.ASCII.GetBytes("GD Laser Programmer Comprehensive File").CopyTo(header, 0);
            Encoding.ASCII.GetBytes("1.0").CopyTo(header, 50);
            Encoding.ASCII.GetBytes("TEST").CopyTo(header, 60);
            header[160] = (byte)boards.Length;
            // Images follow the 512-byte header in argument order: for the first test, the main
            // image at 512 and the driver image at 512 + 2050 = 2562.
            int offset = 512;
            for (int i = 0; i < boards.Length; i++)
            {
                // Record i is at 161 + 19·i: the id, the chip name at +1, the int size at +11 and
                // the int offset at +15, written in machine byte order. With i = 18, at = 503 and
                // the size would land at 514, past the header, so at most 18 boards fit.
                int at = 161 + 19 * i;
                header[at] = boards[i].id;
                Encoding.ASCII.GetBytes(boards[i].chip).CopyTo(header, at + 1);
                BitConverter.GetBytes(boards[i].image.Length).CopyTo(header, at + 11);
                BitConverter.GetBytes(offset).CopyTo(header, at + 15);
                offset += boards[i].image.Length;
            }
            // A Guid name keeps packages from separate calls apart in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), $"standin-update-{Guid.NewGuid():N}.gdpro");
            File.WriteAllBytes(path, header.Concat(boards.SelectMany(b => b.image)).ToArray());
            return path;
        }

        [Fact]
        public void ProgrammerUpdatesTwoBoardsAndTheirFlashHoldsTheImages()
        {
            // The fixed seed makes both images the same on every run.
            var random = new Random(1);
            byte[] main = new byte[2050], driver = new byte[1536];
            random.NextBytes(main);
            random.NextBytes(driver);
            string path = Package((1, "STM32F4", main), (2, "STM32F1_M", driver));
            using (StandIn.Start("generic-v1", Ip))
            {
                var link = new TcpCommInterface();
                Assert.True(link.Connect(Ip));
                var programmer = new Programmer(link);
                Assert.True(programmer.OpenFile(path));
                // The Programmer is driven in order: open the file, parse it, enter the
                // bootloader, then execute.
                Assert.Equal(ProgrammerExecStatus.Complete, programmer.ParseFile());
                Assert.True(programmer.EnterBootLoader());
                Assert.Equal(ProgrammerExecStatus.Complete, programmer.Exec());
                Assert.Equal(100, programmer.Progress);

                // A second bootloader client on the same link reads the flash back, and AppStart
                // at the end leaves the bootloader before the link is reused.
                var boot = new BootLoaderCommunicationV1(link);
                byte[] flash = new byte[2052];
                Assert.Equal(BootLoaderCommunicationExecStatus.Success, boot.EnterBootloader(0));
                // 2052 bytes are read, but only the first 2050 are compared with the image.
                Assert.Equal(BootLoaderCommunicationExecStatus.Success, boot.ReadFlash(1, 0, flash, 2052));
                Assert.Equal(main, flash.Take(2050));
                // The same buffer is reused, and only its first 1536 bytes are overwritten and
                // compared.
                Assert.Equal(BootLoaderCommunicationExecStatus.Success, boot.ReadFlash(2, 0, flash, 1536));
                Assert.Equal(driver, flash.Take(1536));
                boot.AppStart();

                // a second package parsed by the same programmer updates only its own board
                string second = Package((2, "STM32F1_M", main.Take(1024).ToArray()));
                Assert.True(programmer.OpenFile(second));
                Assert.Equal(ProgrammerExecStatus.Complete, programmer.ParseFile());
                Assert.True(programmer.EnterBootLoader());
                Assert.Equal(ProgrammerExecStatus.Complete, programmer.Exec());
                // Board 1 is only in the first package, so the record of the second run must not
                // name "板卡1".
                Assert.DoesNotContain("板卡1", programmer.ExecRecordInfo);
                File.Delete(second);
            }
            File.Delete(path);
        }

        [Fact]
        public void ParseFileRefusesAnUnknownChip()
        {
            // The link is never connected, so the chip check fails while parsing, before any
            // traffic.
            var programmer = new Programmer(new TcpCommInterface());
            string path = Package((1, "Z80", new byte[16]));
            Assert.True(programmer.OpenFile(path));
            Assert.Equal(ProgrammerExecStatus.Error, programmer.ParseFile());
            Assert.Equal("不支持指定的芯片", programmer.ErrorInfo);
            File.Delete(path);
        }
    }
}

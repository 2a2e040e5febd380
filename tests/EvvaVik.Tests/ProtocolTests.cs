// Register reads and writes over V0, V1 and V2, error codes, V1 records and format, and CommandSystem,
// all through the stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using Xunit;
using ParameterInfo = CommunicationLibrary.CommandSystem.ParameterInfo;

namespace EvvaVik.Tests
{
    public class ProtocolTests
    {
        private static StandIn Start(string protocol, string ip, string regs)
        {
            string path = Path.Combine(Path.GetTempPath(), $"standin-{ip}.txt");
            File.WriteAllText(path, $"protocol {protocol}\n{regs}\n");
            return StandIn.Start(path, ip);
        }

        private static ICommProtocol Open(string protocol, string ip)
        {
            var link = new TcpCommInterface();
            // The elapsed milliseconds go into the failure message, which separates a quick
            // refusal from a connect that ran until its timeout.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            bool ok = link.Connect(ip);
            Assert.True(ok, "connect " + ip + " " + sw.ElapsedMilliseconds);
            // Any name other than V0 or V1 yields V2.
            ICommProtocol p = protocol == "V0" ? new CommProtocolV0() : protocol == "V1" ? new CommProtocolV1() : (ICommProtocol)new CommProtocolV2();
            p.CommDevice = link;
            // A 1000 ms reply timeout bounds every call, including reads that are expected to get
            // no answer.
            p.Timeout = 1000;
            return p;
        }

        [Theory]
        [InlineData("V0")]
        [InlineData("V1")]
        [InlineData("V2")]
        public void EachRegisterTypeReadsAndWrites(string protocol)
        {
            // Each entry gives the address, the type and the initial value. string takes a length
            // before its text, and bytes lists hex bytes.
            const string regs = "reg 0x0010 u8 200\nreg 0x0011 u16 0x1234\nreg 0x0012 i32 -5\nreg 0x0013 u32 4000000000\n" +
                                "reg 0x0014 string 8 ABC\nreg 0x0015 bytes 01 02 0A FF\nreg 0x0016 bytes 00 01";
            using (Start(protocol, "127.0.0.12", regs))
            {
                ICommProtocol p = Open(protocol, "127.0.0.12");
                byte[] block = new byte[4];
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0010, out byte u8));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0011, out ushort u16));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0012, out int i32));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0013, out uint u32));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0014, out string text, 8));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0015, block, 4));
                // 0x0016 holds 00 01. Reading 2 bytes with bit index 8 reports true, because bit 8
                // is the low bit of the second byte.
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0016, 2, 8, out bool bit));
                Assert.Equal((200, 0x1234, -5, 4000000000u, "ABC", true), (u8, u16, i32, u32, text, bit));
                Assert.Equal(new byte[] { 1, 2, 0x0A, 0xFF }, block);

                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0010, (byte)7));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0011, (ushort)0xBEEF));
                // -70000 does not fit in 16 bits, so this exercises the full 32-bit signed path.
                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0012, -70000));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0013, 0x89ABCDEFu));
                // XY replaces the longer ABC in the 8-byte field. The read-back expects exactly
                // XY, so no trailing C may survive.
                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0014, "XY", 8));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0015, new byte[] { 9, 8, 7, 6 }, 4));
                // Setting bit 3 and then clearing bit 8 turns 00 01 into 08 00, which the final
                // 2-byte read confirms.
                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0016, 2, 3, true));
                Assert.Equal(CommProtocolErrorCode.NoError, p.Write(0x0016, 2, 8, false));
                // These results are not checked one by one; the tuple comparison below checks them
                // all together.
                p.Read(0x0010, out u8);
                p.Read(0x0011, out u16);
                p.Read(0x0012, out i32);
                p.Read(0x0013, out u32);
                p.Read(0x0014, out text, 8);
                p.Read(0x0015, block, 4);
                Assert.Equal((7, 0xBEEF, -70000, 0x89ABCDEFu, "XY"), (u8, u16, i32, u32, text));
                Assert.Equal(new byte[] { 9, 8, 7, 6 }, block);
                Assert.Equal(CommProtocolErrorCode.NoError, p.Read(0x0016, block, 2));
                Assert.Equal(new byte[] { 0x08, 0x00 }, new[] { block[0], block[1] });
            }
        }

        [Fact]
        public void ErrorRepliesAndSilenceReachTheCallerAsCodes()
        {
            using (Start("V0", "127.0.0.13", "reg 0x0101 string 20 T"))
            using (Start("V1", "127.0.0.14", "reg 0x0101 string 20 T"))
            using (Start("V2", "127.0.0.15", "reg 0x0101 string 20 T"))
            {
                ICommProtocol v0 = Open("V0", "127.0.0.13"), v1 = Open("V1", "127.0.0.14"), v2 = Open("V2", "127.0.0.15");
                // V0 gets no reply for an unknown address and ends in RespondTimeout, while V1 and
                // V2 get an explicit IndexErr.
                Assert.Equal(CommProtocolErrorCode.RespondTimeout, v0.Read(0x0999, out ushort _));
                Assert.Equal(CommProtocolErrorCode.IndexErr, v1.Read(0x0999, out ushort _));
                Assert.Equal(CommProtocolErrorCode.IndexErr, v2.Read(0x0999, out ushort _));
                // With V2's extra leading argument, 9 draws IndexErr on an existing register,
                // while 1 reads that register successfully a few lines below.
                Assert.Equal(CommProtocolErrorCode.IndexErr, v2.Read(9, 0x0101, out ushort _));
                // A 20-byte string register read as a ushort is a size mismatch, reported as
                // DataLengthErr.
                Assert.Equal(CommProtocolErrorCode.DataLengthErr, v0.Read(0x0101, out ushort _));
                Assert.Equal(CommProtocolErrorCode.DataLengthErr, v1.Read(0x0101, out ushort _));
                Assert.Equal(CommProtocolErrorCode.NoError, v2.Read(1, 0x0101, out string t, 20));
                Assert.Equal("T", t);

                // silence still ends in a timeout while garbage collections keep interrupting the wait
                var silent = System.Threading.Tasks.Task.Run(() => v0.Read(0x0999, out ushort _));
                for (int i = 0; i < 50 && !silent.IsCompleted; i++)
                {
                    GC.Collect();
                    System.Threading.Thread.Sleep(100);
                }
                // The read must finish inside that window and still report RespondTimeout, not
                // hang or end with a different code.
                Assert.True(silent.IsCompleted && silent.Result == CommProtocolErrorCode.RespondTimeout);
            }

            // a well-formed V0 reply too short to hold its address
            var device = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Parse("127.0.0.21"), 8899);
            device.Start();
            var answer = System.Threading.Tasks.Task.Run(() =>
            {
                using (var s = device.AcceptSocket())
                {
                    // Consume the request and answer with a frame holding a single byte pair. The
                    // second Receive then blocks, keeping the socket open until the client closes.
                    s.Receive(new byte[64]);
                    s.Send(System.Text.Encoding.ASCII.GetBytes(":12\r\n"));
                    s.Receive(new byte[64]);
                }
            });
            ICommProtocol shortReply = Open("V0", "127.0.0.21");
            // A frame that parses but is too short to carry the register address is reported as
            // RespondError.
            Assert.Equal(CommProtocolErrorCode.RespondError, shortReply.Read(0x0101, out ushort _));
            // Closing the link ends the task's second Receive, so the task can finish before the
            // listener stops.
            shortReply.CommDevice.Close();
            answer.Wait(2000);
            device.Stop();
        }

        [Fact]
        public void V1ReadsRecordsAndFormatsTheParameterMemory()
        {
            using (StandIn.Start("generic-v1", "127.0.0.16"))
            {
                var v1 = (CommProtocolV1)Open("V1", "127.0.0.16");
                // Records come back as fixed-size text padded with NUL characters, hence the
                // TrimEnd.
                Assert.Equal(CommProtocolErrorCode.NoError, v1.ReadRecord(1, out string record));
                Assert.Equal("2024-01-02 11:30 power supply alarm", record.TrimEnd('\0'));
                // An empty record slot still reads as NoError, with nothing but padding.
                Assert.Equal(CommProtocolErrorCode.NoError, v1.ReadRecord(7, out record));
                Assert.Equal("", record.TrimEnd('\0'));

                Assert.Equal(CommProtocolErrorCode.NoError, v1.Write(0x0104, "9.9.9.9", 20));
                Assert.Equal(CommProtocolErrorCode.NoError, v1.FormatParameterMemory());
                v1.Read(0x0104, out string rev, 20);
                Assert.Equal("2.1.0.0", rev);
            }
        }

        [Fact]
        public void CommandSystemReadsAndWritesNamedScaledParameters()
        {
            using (Start("V1", "127.0.0.17", "reg 0x0101 string 20 GENERIC-V1\nreg 0x0400 u16 500\nreg 0x0401 u8 0"))
            {
                // With Scaling 10 the device stores tenths: raw 500 reads as 50 and 12.5 is
                // written as 125. .en maps to bit 2 of the byte at 0x0401.
                var cs = new CommandSystem
                {
                    CommProtocolInterface = Open("V1", "127.0.0.17"),
                    ParameterDict = new Dictionary<string, ParameterInfo>
                    {
                        [".pm"] = new ParameterInfo { Name = ".pm", Address = 0x0101, datatype = ParameterDataType.String, Lenght = 20 },
                        [".pw"] = new ParameterInfo { Name = ".pw", Address = 0x0400, datatype = ParameterDataType.UInt16, Lenght = 2, Scaling = 10,
                                                      MaxValue = 1000, Writeable = true, CheckEn = true, ScalingEn = true, DecimalNum = 1 },
                        [".en"] = new ParameterInfo { Name = ".en", Address = 0x0401, BitAddress = 2, datatype = ParameterDataType.Bit, Lenght = 1, Writeable = true },
                    },
                };
                // The upper-case name still matches, so command names are looked up regardless of
                // case.
                Assert.True(cs.CommandExecute(".PW", out string resp));
                Assert.Contains("50", resp);
                Assert.True(cs.CommandExecute(".pw 12.5", out resp));
                Assert.True(cs.CommandExecute(".en 1", out resp));
                Assert.True(cs.ReadParameter(".pw", out string value, out _));
                Assert.Equal("12.5", value);
                // Bit 2 set in a byte that was 0 gives 1 << 2 = 4.
                cs.CommProtocolInterface.Read(0x0401, out byte bits);
                Assert.Equal(4, bits);
                Assert.True(cs.ReadParameter(".pm", out value, out _));
                Assert.Equal("GENERIC-V1", value);

                // 100.1 scales to raw 1001, above MaxValue 1000, so the write is refused with the
                // 超上限 message.
                Assert.False(cs.CommandExecute(".pw 100.1", out resp));
                Assert.Contains("超上限", resp);
                // .pm is not Writeable, and an unknown name fails both as a read and as a write.
                Assert.False(cs.CommandExecute(".pm X", out resp));
                Assert.False(cs.CommandExecute(".nosuch", out resp));
                Assert.False(cs.CommandExecute(".nosuch 1", out resp));
                // The refused writes must leave the earlier 12.5 untouched.
                Assert.True(cs.ReadParameter(".pw", out value, out _));
                Assert.Equal("12.5", value);
            }
        }
    }
}

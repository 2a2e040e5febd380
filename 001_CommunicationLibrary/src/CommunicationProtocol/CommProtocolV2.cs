/*
 * The addressed binary protocol. Every frame is the CommProtocolV1 frame with the sub-device address
 * byte in front: a read sends devAddr AH AL CRC CRC and gets devAddr AH AL payload CRC CRC; a write
 * sends devAddr (AH+0x80) AL data CRC CRC and gets devAddr AH|0x80 AL status CRC CRC. The CRC16 covers
 * every byte before it and is sent low byte first. A device that refuses a request answers
 * devAddr 00 00 code CRC CRC, where code is the numeric CommProtocolErrorCode. Multi-byte values are
 * big-endian. The overloads without devAddr talk to device 1.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace CommunicationLibrary.CommunicationProtocol
{
    /// <summary>
    /// Each public request holds lockObject for the whole send-and-wait, so two threads sharing one
    /// instance cannot mix their frames on CommDevice. A failed send returns before any wait.
    /// sendFrame and waitResponseData turn link exceptions into codes, so callers get a
    /// CommProtocolErrorCode instead of an exception.
    /// </summary>
    public class CommProtocolV2 : ICommProtocol
    {
        /// <summary>
        /// Size of the receive buffer in waitResponseData. A longer reply is cut to its first 1024
        /// bytes, and the cut frame then normally fails the CRC check.
        /// </summary>
        const int maxFrameLenght = 1024;                           //最大帧长
        /// <summary>
        /// Address used by every overload without devAddr, and by ReadRecord.
        /// </summary>
        const byte defaultDevAddr = 1;

        public EdianMode EdianMode
        {
            // Fixed value: readValue and toBytes put the most significant byte first.
            get { return EdianMode.BigEdian; }
        }

        /// <summary>
        /// Milliseconds readResonseFrame waits for the first reply byte. It starts at 0, so until
        /// it is set the wait ends as soon as any time passes with no byte received.
        /// </summary>
        private int timeout;
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Milliseconds of silence after the last received byte that end a frame. With 20, a reply
        /// whose bytes keep arriving less than 20 ms apart is taken as one frame.
        /// </summary>
        private int frameMaxSpaceTime = 20;
        public int FrameMaxSpaceTime
        {
            get { return frameMaxSpaceTime; }
            set { frameMaxSpaceTime = value; }
        }

        /// <summary>
        /// The link frames go through; it must be set before the first request.
        /// </summary>
        private ICommInterface commDevice;
        public ICommInterface CommDevice
        {
            get { return commDevice; }
            set { commDevice = value; }
        }

        /// <summary>
        /// Shared by every request. Monitor locks are re-entrant, so the bit Write can hold this
        /// lock while it calls Read and Write, which take it again.
        /// </summary>
        private object lockObject = new object();

        /// <summary>
        /// 读记录：devAddr E0 00 N3 N2 N1 N0 CRC CRC，应答为255字节的UTF-8文本
        /// </summary>
        public CommProtocolErrorCode ReadRecord(uint num, out string record)
        {
            // The reply payload must be exactly 255 bytes; waitResponseData gives DataLengthErr
            // for any other length. On any error, record stays "".
            byte[] RecBuf = new byte[0xff];
            CommProtocolErrorCode RstCode;
            record = "";
            lock (lockObject)
            {
                // num goes big-endian after E0 00. For num 261 (0x105) the frame is 01 E0 00 00 00
                // 01 05 followed by the CRC.
                RstCode = sendFrame(defaultDevAddr, new byte[] { 0xe0, 0x00, (byte)(num >> 24), (byte)(num >> 16), (byte)(num >> 8), (byte)num });
                if (RstCode == CommProtocolErrorCode.NoError)
                {
                    RstCode = waitResponseData(defaultDevAddr, RecBuf, 0xff);
                }
            }
            if (RstCode == CommProtocolErrorCode.NoError)
            {
                // TrimEnd drops the zero bytes that pad a shorter record out to 255.
                record = Encoding.UTF8.GetString(RecBuf).TrimEnd('\0');
            }
            return RstCode;
        }

        #region 写
        public CommProtocolErrorCode Write(byte devAddr, ushort addr, byte[] data, int length)
        {
            byte[] RecBuf = new byte[1];
            byte[] Buf = new byte[length + 2];
            CommProtocolErrorCode RstCode;

            // Adding 0x80 to the high address byte marks the frame as a write. For addr 0x0B01 the
            // body starts 8B 01, followed by the data.
            Buf[0] = (byte)((addr >> 8) + 0x80);
            Buf[1] = (byte)(addr & 0xFF);
            // Only the first length bytes of data are sent. A length larger than data.Length makes
            // Array.Copy throw ArgumentException.
            Array.Copy(data, 0, Buf, 2, length);
            lock (lockObject)
            {
                RstCode = sendFrame(devAddr, Buf);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    return RstCode;
                }
                // A write reply carries one status byte after the echoed address.
                RstCode = waitResponseData(devAddr, RecBuf, 1);
            }
            // A well-formed reply with a nonzero status becomes RomWriteErr. A device refusal
            // (devAddr 00 00 code) has already been turned into its own code by waitResponseData.
            if (RstCode == CommProtocolErrorCode.NoError && RecBuf[0] != 0)
            {
                return CommProtocolErrorCode.RomWriteErr;
            }
            return RstCode;
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, byte data)
        {
            return Write(devAddr, addr, new byte[] { data }, 1);
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, sbyte data)
        {
            return Write(devAddr, addr, (byte)data);
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, ushort data)
        {
            // toBytes keeps the low 16 bits, high byte first, so 0x1234 is sent as 12 34.
            return Write(devAddr, addr, toBytes(data, 2), 2);
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, short data)
        {
            // The cast keeps the bit pattern, so -1 is written as FF FF.
            return Write(devAddr, addr, (ushort)data);
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, uint data)
        {
            return Write(devAddr, addr, toBytes(data, 4), 4);
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, int data)
        {
            // The same bit-pattern cast: -2 is written as FF FF FF FE.
            return Write(devAddr, addr, (uint)data);
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, string str, int len)
        {
            // 超出部分截断，不足部分补0
            byte[] TmpData = new byte[len];
            // Characters outside ASCII are encoded as '?'. "AB" with len 4 sends 41 42 00 00, and
            // "ABCDEF" with len 4 sends 41 42 43 44.
            Encoding.ASCII.GetBytes(str, 0, Math.Min(str.Length, len), TmpData, 0);
            return Write(devAddr, addr, TmpData, len);
        }

        public CommProtocolErrorCode Write(byte devAddr, ushort addr, byte len, byte bitAddr, bool bit)
        {
            // 读-改-写，保证其余位不变；位号从第一个字节的bit0算起
            byte[] TmpBuf = new byte[len];
            // bitAddr must fall inside the len bytes. With len 2, bits 0..15 are allowed; bit 16
            // returns UndefinedError without any traffic on the link.
            if ((len * 8) <= bitAddr)
            {
                return CommProtocolErrorCode.UndefinedError;
            }
            // Holding the lock across the read and the write stops another caller of this instance
            // from changing the register in between.
            lock (lockObject)
            {
            CommProtocolErrorCode RstCode = Read(devAddr, addr, TmpBuf, len);
            if (RstCode != CommProtocolErrorCode.NoError)
            {
                return RstCode;
            }
            if (bit)
            {
                // bitAddr 10 selects byte 10/8 = 1 and mask 1<<(10%8) = 0x04.
                TmpBuf[bitAddr / 8] |= (byte)(1 << (bitAddr % 8));
            }
            else
            {
                TmpBuf[bitAddr / 8] &= (byte)~(1 << (bitAddr % 8));
            }
            // The whole len-byte block is written back, including the bytes that were left
            // unchanged.
            return Write(devAddr, addr, TmpBuf, len);
            }
        }

        /// <summary>
        /// Device-1 forms of the writes above, taking the same arguments.
        /// </summary>
        public CommProtocolErrorCode Write(ushort addr, byte[] data, int length) { return Write(defaultDevAddr, addr, data, length); }
        public CommProtocolErrorCode Write(ushort addr, byte data) { return Write(defaultDevAddr, addr, data); }
        public CommProtocolErrorCode Write(ushort addr, sbyte data) { return Write(defaultDevAddr, addr, data); }
        public CommProtocolErrorCode Write(ushort addr, ushort data) { return Write(defaultDevAddr, addr, data); }
        public CommProtocolErrorCode Write(ushort addr, short data) { return Write(defaultDevAddr, addr, data); }
        public CommProtocolErrorCode Write(ushort addr, uint data) { return Write(defaultDevAddr, addr, data); }
        public CommProtocolErrorCode Write(ushort addr, int data) { return Write(defaultDevAddr, addr, data); }
        public CommProtocolErrorCode Write(ushort addr, string str, int len) { return Write(defaultDevAddr, addr, str, len); }
        public CommProtocolErrorCode Write(ushort addr, byte len, byte bitAddr, bool bit) { return Write(defaultDevAddr, addr, len, bitAddr, bit); }
        #endregion

        #region 读
        /// <summary>
        /// The request is just devAddr AH AL. The reply payload must be exactly length bytes, and
        /// it is copied into data only when every check passes, so on error data keeps its previous
        /// contents.
        /// </summary>
        public CommProtocolErrorCode Read(byte devAddr, ushort addr, byte[] data, int length)
        {
            lock (lockObject)
            {
                CommProtocolErrorCode RstCode = sendFrame(devAddr, new byte[] { (byte)(addr >> 8), (byte)(addr & 0xFF) });
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    return RstCode;
                }
                return waitResponseData(devAddr, data, length);
            }
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out byte data)
        {
            ulong value;
            // readValue leaves 0 on error, so data is 0 whenever the code is not NoError.
            CommProtocolErrorCode RstCode = readValue(devAddr, addr, 1, out value);
            data = (byte)value;
            return RstCode;
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out sbyte data)
        {
            ulong value;
            CommProtocolErrorCode RstCode = readValue(devAddr, addr, 1, out value);
            // The cast reinterprets the byte, so FF reads as -1.
            data = (sbyte)value;
            return RstCode;
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out ushort data)
        {
            ulong value;
            CommProtocolErrorCode RstCode = readValue(devAddr, addr, 2, out value);
            data = (ushort)value;
            return RstCode;
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out short data)
        {
            ulong value;
            CommProtocolErrorCode RstCode = readValue(devAddr, addr, 2, out value);
            // Two bytes FF FE read as -2.
            data = (short)value;
            return RstCode;
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out uint data)
        {
            ulong value;
            CommProtocolErrorCode RstCode = readValue(devAddr, addr, 4, out value);
            data = (uint)value;
            return RstCode;
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out int data)
        {
            ulong value;
            CommProtocolErrorCode RstCode = readValue(devAddr, addr, 4, out value);
            // Four bytes FF FF FF FF read as -1.
            data = (int)value;
            return RstCode;
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out ulong data)
        {
            // Eight bytes, combined most significant first.
            return readValue(devAddr, addr, 8, out data);
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, out string str, int len)
        {
            // 字符串到第一个0字节为止
            byte[] TmpBuf = new byte[len];
            CommProtocolErrorCode RstCode = Read(devAddr, addr, TmpBuf, len);
            // The string stops at the first zero byte, or takes all len bytes when there is none.
            // After a failed read the buffer is all zeros, so str is "".
            int end = Array.IndexOf(TmpBuf, (byte)0);
            str = Encoding.ASCII.GetString(TmpBuf, 0, end < 0 ? len : end);
            return RstCode;
        }

        public CommProtocolErrorCode Read(byte devAddr, ushort addr, byte len, byte bitAddr, out bool bit)
        {
            byte[] TmpBuf = new byte[len];
            bit = false;
            // The same range rule as the bit write: bitAddr must be below len*8.
            if ((len * 8) <= bitAddr)
            {
                return CommProtocolErrorCode.UndefinedError;
            }
            CommProtocolErrorCode RstCode = Read(devAddr, addr, TmpBuf, len);
            if (RstCode != CommProtocolErrorCode.NoError)
            {
                return RstCode;
            }
            // Bit 10 is tested with mask 0x04 on byte 1. Bits count from bit 0 of the first byte.
            bit = (TmpBuf[bitAddr / 8] & (1 << (bitAddr % 8))) != 0;
            return CommProtocolErrorCode.NoError;
        }

        /// <summary>
        /// Device-1 forms of the reads above.
        /// </summary>
        public CommProtocolErrorCode Read(ushort addr, byte[] data, int length) { return Read(defaultDevAddr, addr, data, length); }
        public CommProtocolErrorCode Read(ushort addr, out byte data) { return Read(defaultDevAddr, addr, out data); }
        public CommProtocolErrorCode Read(ushort addr, out sbyte data) { return Read(defaultDevAddr, addr, out data); }
        public CommProtocolErrorCode Read(ushort addr, out ushort data) { return Read(defaultDevAddr, addr, out data); }
        public CommProtocolErrorCode Read(ushort addr, out short data) { return Read(defaultDevAddr, addr, out data); }
        public CommProtocolErrorCode Read(ushort addr, out uint data) { return Read(defaultDevAddr, addr, out data); }
        public CommProtocolErrorCode Read(ushort addr, out int data) { return Read(defaultDevAddr, addr, out data); }
        public CommProtocolErrorCode Read(ushort addr, out ulong data) { return Read(defaultDevAddr, addr, out data); }
        public CommProtocolErrorCode Read(ushort addr, out string str, int len) { return Read(defaultDevAddr, addr, out str, len); }
        public CommProtocolErrorCode Read(ushort addr, byte len, byte bitAddr, out bool bit) { return Read(defaultDevAddr, addr, len, bitAddr, out bit); }
        #endregion

        /// <summary>
        /// 读取len字节并按大端组成数值
        /// </summary>
        private CommProtocolErrorCode readValue(byte devAddr, ushort addr, int len, out ulong value)
        {
            // A failed read leaves this fresh buffer all zeros, so value comes out as 0.
            byte[] TmpBuf = new byte[len];
            CommProtocolErrorCode RstCode = Read(devAddr, addr, TmpBuf, len);
            value = 0;
            for (int i = 0; i < len; i++)
            {
                // Each step shifts one byte in: 12 34 gives 0x12, then 0x1234.
                value = (value << 8) | TmpBuf[i];
            }
            return RstCode;
        }

        private static byte[] toBytes(ulong value, int len)
        {
            byte[] TmpData = new byte[len];
            // Filled from the last index back. 0x01020304 with len 4 gives 01 02 03 04; with len 2
            // only 03 04 remain.
            for (int i = len - 1; i >= 0; i--)
            {
                TmpData[i] = (byte)value;
                value >>= 8;
            }
            return TmpData;
        }

        /// <summary>
        /// 发送 devAddr + body + CRC
        /// </summary>
        private CommProtocolErrorCode sendFrame(byte devAddr, byte[] body)
        {
            List<byte> Buf = new List<byte>();
            Buf.Add(devAddr);
            Buf.AddRange(body);
            // The CRC covers devAddr and body.
            ushort crc = CyclicRedundancyCheck.CalcCRC16(Buf.ToArray(), Buf.Count);
            // Low byte first. That order is what makes the CRC over the whole received frame come
            // out as 0 in waitResponseData.
            Buf.Add((byte)(crc & 0xFF));
            Buf.Add((byte)(crc >> 8));
            try
            {
                // Dropping unread input first keeps a late reply to an earlier request from being
                // taken as the answer to this one.
                commDevice.DiscardInBuffer();
                commDevice.Write(Buf.ToArray(), 0, Buf.Count);
            }
            catch (InvalidNetworkExcepition)
            {
                // Only the two link exceptions are turned into codes; any other exception goes on
                // to the caller.
                return CommProtocolErrorCode.NetworkError;
            }
            catch (ReadWriterTimeoutException)
            {
                return CommProtocolErrorCode.RespondTimeout;
            }
            return CommProtocolErrorCode.NoError;
        }

        /// <summary>
        /// 等到第一个字节（最多timeout毫秒），之后空闲FrameMaxSpaceTime毫秒视为帧结束
        /// </summary>
        private int readResonseFrame(byte[] datas)
        {
            // Returns 0 if no byte arrives within timeout ms. Otherwise it returns the bytes read
            // once the input has stayed still for more than frameMaxSpaceTime ms.
            Stopwatch stopwatch = Stopwatch.StartNew();
            int bytesRead;
            while ((bytesRead = commDevice.BytesToRead()) == 0)
            {
                if (stopwatch.ElapsedMilliseconds > timeout)
                {
                    return 0;
                }
                System.Threading.Thread.Sleep(1);
            }
            stopwatch.Restart();
            // Each change in the byte count restarts the silence clock. With bytes arriving at 0,
            // 5 and 12 ms and a 20 ms limit, the frame ends about 32 ms after the first byte.
            while (stopwatch.ElapsedMilliseconds <= frameMaxSpaceTime)
            {
                if (bytesRead != commDevice.BytesToRead())
                {
                    bytesRead = commDevice.BytesToRead();
                    stopwatch.Restart();
                }
                System.Threading.Thread.Sleep(1);
            }
            // At most datas.Length bytes are taken. Anything left stays in the input until the
            // next sendFrame discards it.
            return commDevice.Read(datas, 0, Math.Min(bytesRead, datas.Length));
        }

        /// <summary>
        /// 校验应答：CRC、设备地址、错误应答、长度
        /// </summary>
        private CommProtocolErrorCode waitResponseData(byte devAddr, byte[] data, int lenght)
        {
            byte[] Buf = new byte[maxFrameLenght];
            int Length;
            try
            {
                Length = readResonseFrame(Buf);
            }
            catch
            {
                // Any exception while reading, including a link timeout, is reported as
                // NetworkError.
                return CommProtocolErrorCode.NetworkError;
            }
            if (Length == 0)
            {
                // No byte arrived within timeout.
                return CommProtocolErrorCode.RespondTimeout;
            }
            // Five bytes is the shortest valid reply: address, two header bytes and the CRC.
            // CRC-16/MODBUS over a frame with its own CRC appended low byte first gives 0.
            if (Length < 5 || CyclicRedundancyCheck.CalcCRC16(Buf, Length) != 0)
            {
                return CommProtocolErrorCode.CRCError;
            }
            if (Buf[0] != devAddr)
            {
                // A reply from another sub-device ends the wait with RespondError.
                return CommProtocolErrorCode.RespondError;
            }
            // A reply of 01 00 00 05 CRC CRC returns (CommProtocolErrorCode)5; Length 6 means
            // exactly one code byte.
            if (Buf[1] == 0 && Buf[2] == 0 && Length == 6)
            {
                return (CommProtocolErrorCode)Buf[3];
            }
            // The header is 3 bytes and the CRC 2, so a 4-byte read must come back as a 9-byte
            // frame.
            if (lenght != Length - 5)
            {
                return CommProtocolErrorCode.DataLengthErr;
            }
            // The payload starts after devAddr AH AL.
            Array.Copy(Buf, 3, data, 0, lenght);
            return CommProtocolErrorCode.NoError;
        }
    }
}

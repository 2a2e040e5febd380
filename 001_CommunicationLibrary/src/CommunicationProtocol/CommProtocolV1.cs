/*
 * Implements a request/response protocol over an ICommInterface link. Each public Read or Write
 * builds a frame from a two-byte big-endian address, an optional payload and a CRC16 sent low byte
 * first, then waits for one reply. The typed overloads only pack or unpack little-endian bytes and
 * funnel into Read(addr, byte[], len) or Write(addr, byte[], len). Those two hold lockObject, so
 * one request and its reply are never interleaved with another on the same instance. Replies are
 * collected by readResonseFrame, which treats a silent gap as the end of a frame, and are checked
 * by waitResponseData for CRC, device error header and exact payload length.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System;
using System.Text;
using CommunicationLibrary.CommunicationProtocol;

namespace CommunicationLibrary.CommunicationProtocol
{
    public class CommProtocolV1 : ICommProtocol
    {
        /// <summary>
        /// Size of the receive buffer in waitResponseData; any longer reply is cut to this many
        /// bytes before the CRC check.
        /// </summary>
        const int maxFrameLenght = 1024;                           //最大帧长
        /// <summary>
        /// Address that FormatParameterMemory sends through the ordinary write frame, with no
        /// payload.
        /// </summary>
        const ushort formatParameterMemory =    0x7000;             //参数区格式化
        #region 公共资源

        /// <summary>
        /// Byte order of multi-byte values inside payloads; the overloads below pack and unpack low
        /// byte first to match, while frame addresses stay high byte first.
        /// </summary>
        public EdianMode EdianMode
        {
            get
            {
                return EdianMode.LittleEndian;
            }
        }

        /// <summary>
        /// Milliseconds readResonseFrame waits for the first reply byte; it stays 0 until set.
        /// </summary>
        private int timeout;
        public int Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Milliseconds of silence, after bytes have begun arriving, that readResonseFrame takes as
        /// the end of a reply.
        /// </summary>
        private int frameMaxSpaceTime = 20;
        public int FrameMaxSpaceTime
        {
            get { return frameMaxSpaceTime; }
            set { frameMaxSpaceTime = value; }
        }

        /// <summary>
        /// Link that every frame goes through; each call uses it without a null check, so it must
        /// be set before any request.
        /// </summary>
        private ICommInterface commDevice;
        public ICommInterface CommDevice
        {
            get { return commDevice; }
            set { commDevice = value; }
        }

        #endregion
        /// <summary>
        /// Held for a whole send-and-wait so that concurrent callers on one instance cannot take
        /// each other's replies.
        /// </summary>
        private object lockObject = new object();

        // 功能如名
        // 适用机型：om27
        public CommProtocolErrorCode FormatParameterMemory()
        {
            // Sends a write frame for formatParameterMemory with no payload and expects a one-byte
            // acknowledgement: zero means success and any other value gives RomWriteErr.
            lock(lockObject)
            {
                int oldTimeOut = timeout;
                CommProtocolErrorCode RstCode;
                byte[] RecBuf = new byte[1];
                // Formatting gets 5000 ms for its reply instead of Timeout; the old value is put
                // back before each return, so later calls use the caller's setting.
                timeout = 5000;
                RstCode = sendWriteCommandFrame(formatParameterMemory, null, 0);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    timeout = oldTimeOut;
                    return RstCode;
                }
                // The address argument mirrors the 0x80 added to the write frame's first byte;
                // whether the reply is accepted rests on the CRC, error-header and length checks
                // in waitResponseData.
                RstCode = waitResponseData((ushort)(formatParameterMemory + 0x8000), RecBuf, 1);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    timeout = oldTimeOut;
                    return RstCode;
                }
                timeout = oldTimeOut;
                if (RecBuf[0] != 0)
                {
                    return CommProtocolErrorCode.RomWriteErr;
                }
                return CommProtocolErrorCode.NoError;
            }
        }
        /// <summary>
        /// 读记录
        /// </summary>
        /// <param name="num">记录索引号</param>
        /// <param name="record">记录内容</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode ReadRecord(uint num, out String record)
        {
            // A record request is a fixed eight-byte frame: 0xE0 0x00, then the index high byte
            // first, then the CRC low byte first.
            lock (lockObject)
            {
                CommProtocolErrorCode RstCode;
                byte[] RecBuf = new byte[512];
                byte[] Buf = new byte[8];
                ushort Crc;
                // record stays empty on every failure path.
                record = "";

                Buf[0] = 0xe0;
                Buf[1] = 0x00;
                Buf[2] = (byte)(num >> 24);
                Buf[3] = (byte)(num >> 16);
                Buf[4] = (byte)(num >> 8);
                Buf[5] = (byte)(num);

                // The CRC covers the first six bytes only; for example, num 0x00000102 gives bytes
                // E0 00 00 00 01 02 ahead of the CRC.
                Crc = CyclicRedundancyCheck.CalcCRC16(Buf, 6);
                Buf[6] = (byte)(Crc & 0xFF);
                Buf[7] = (byte)(Crc >> 8);

                try
                {
                    // Stale input is dropped first, so the reply read next belongs to this
                    // request.
                    commDevice.DiscardInBuffer();
                    commDevice.Write(Buf, 0, 8);
                }
                catch (ReadWriterTimeoutException)
                {
                    // Only a write timeout becomes an error code here; any other exception from
                    // the link passes to the caller.
                    return CommProtocolErrorCode.RespondTimeout;
                }
                // The reply must carry exactly 0xFF payload bytes, which land at the start of the
                // 512-byte RecBuf; the rest of the buffer stays zero.
                RstCode = waitResponseData(0xe000, RecBuf, 0xff);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    return RstCode;
                }
                // Decodes only the 0xFF payload bytes as UTF-8, not the zero bytes after them.
                record = Encoding.GetEncoding("UTF-8").GetString(RecBuf, 0, 0xff);

                return CommProtocolErrorCode.NoError;
            }
        }
        /// <summary>
        /// 连续写
        /// </summary>
        /// <param name="addr">起始地址</param>
        /// <param name="data">缓冲区</param>
        /// <param name="lenght">长度</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, byte[] data, Int32 lenght)
        {
            // devAddr is ignored here and in every other overload that takes it; each one forwards
            // to the address-only form.
            return Write(addr, data, lenght);
        }

        public CommProtocolErrorCode Write(UInt16 addr, byte[] data, Int32 lenght)
        {
            // Base write that every typed Write ends in: send the write frame, then expect a
            // one-byte reply where 0 means success and any other value gives RomWriteErr.
            lock (lockObject)
            {
                CommProtocolErrorCode RstCode;
                byte[] RecBuf = new byte[1];

                RstCode = sendWriteCommandFrame(addr, data, lenght);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    return RstCode;
                }
                // A reply of exactly five bytes is required (two header bytes, the status byte and
                // two CRC bytes); anything else gives DataLengthErr.
                RstCode = waitResponseData((ushort)(addr + 0x8000), RecBuf, 1);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    return RstCode;
                }
                if (RecBuf[0] != 0)
                {
                    return CommProtocolErrorCode.RomWriteErr;
                }
                return CommProtocolErrorCode.NoError;
            }
        }
        /// <summary>
        /// 写单字节
        /// </summary>
        /// <param name="addr">写地址</param>
        /// <param name="data">写入数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, byte data)
        {
            return Write(addr, data);
        }
        public CommProtocolErrorCode Write(UInt16 addr, byte data)
        {
            // The single byte is sent as a one-byte payload.
            byte[] TmpData = new byte[1];

            TmpData[0] = data;
            return Write(addr, TmpData, 1);
        }
        /// <summary>
        /// 写单字节带符号
        /// </summary>
        /// <param name="addr">写地址</param>
        /// <param name="data">写入数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, sbyte data)
        {
            return Write(addr, data);
        }
        public CommProtocolErrorCode Write(UInt16 addr, sbyte data)
        {
            byte[] TmpData = new byte[1];

            // The cast keeps the two's-complement bits, so -1 is sent as 0xFF.
            TmpData[0] = (byte)data;
            return Write(addr, TmpData, 1);
        }
        /// <summary>
        /// 写无符号双字节
        /// </summary>
        /// <param name="addr">写地址</param>
        /// <param name="data">写入数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, UInt16 data)
        {
            return Write(addr, data);
        }
        public CommProtocolErrorCode Write(UInt16 addr, UInt16 data)
        {
            byte[] TmpData = new byte[2];

            // Low byte first: 0x1234 is sent as 34 12.
            TmpData[1] = (byte)(data >> 8);
            TmpData[0] = (byte)(data & 0xFF);

            return Write(addr, TmpData, 2);
        }
        /// <summary>
        /// 写带符号双字节
        /// </summary>
        /// <param name="addr">写地址</param>
        /// <param name="data">写入数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, Int16 data)
        {
            return Write(addr, data);
        }
        public CommProtocolErrorCode Write(UInt16 addr, Int16 data)
        {
            byte[] TmpData = new byte[2];

            // Same layout as the unsigned form; -2 is sent as FE FF.
            TmpData[1] = (byte)(data >> 8);
            TmpData[0] = (byte)(data & 0xFF);

            return Write(addr, TmpData, 2);
        }
        /// <summary>
        /// 写无符号四字
        /// </summary>
        /// <param name="addr">写地址</param>
        /// <param name="data">写入数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, UInt32 data)
        {
            return Write(addr, data);
        }
        public CommProtocolErrorCode Write(UInt16 addr, UInt32 data)
        {
            byte[] TmpData = new byte[4];

            // Low byte first: 0x12345678 is sent as 78 56 34 12.
            TmpData[3] = (byte)(data >> 24);
            TmpData[2] = (byte)(data >> 16);
            TmpData[1] = (byte)(data >> 8);
            TmpData[0] = (byte)(data);

            return Write(addr, TmpData, 4);
        }
        /// <summary>
        /// 写带符号四字
        /// </summary>
        /// <param name="addr">写地址</param>
        /// <param name="data">写入数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, Int32 data)
        {
            return Write(addr, data);
        }
        public CommProtocolErrorCode Write(UInt16 addr, Int32 data)
        {
            byte[] TmpData = new byte[4];

            // Each shift keeps the sign bits, but the cast keeps only the low eight bits, so -1 is
            // sent as FF FF FF FF.
            TmpData[3] = (byte)(data >> 24);
            TmpData[2] = (byte)(data >> 16);
            TmpData[1] = (byte)(data >> 8);
            TmpData[0] = (byte)(data);

            return Write(addr, TmpData, 4);
        }
        /// <summary>
        /// 写字符串
        /// </summary>
        /// <param name="addr">写入地址</param>
        /// <param name="str">字符串</param>
        /// <param name="len">长度</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, string str, Int32 len)
        {
            return Write(addr, str, len);
        }
        public CommProtocolErrorCode Write(UInt16 addr, string str, Int32 len)
        {
            // The buffer is exactly len bytes. Characters past len are dropped and a shorter
            // string leaves zero bytes; for example, "AB" with len 4 sends 41 42 00 00.
            byte[] TmpData = new byte[len];

            stringToByteArray(str, TmpData, len);

            return Write(addr, TmpData, len);
        }
        /// <summary>
        /// 写入固定数据量中的某一个bit
        /// </summary>
        /// <param name="addr">起始地址</param>
        /// <param name="len">长度</param>
        /// <param name="bitAddr">在长度中的偏移bit值</param>
        /// <param name="bit">bit值</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Write(byte devAddr, UInt16 addr, byte len, byte bitAddr, bool bit)
        {
            return Write(addr, len, bitAddr, bit);
        }
        public CommProtocolErrorCode Write(UInt16 addr, byte len, byte bitAddr, bool bit)
        {
            // Read-modify-write of one bit inside a len-byte block, so the other bits are written
            // back unchanged.
            byte[] TmpBuf = new byte[len];
            CommProtocolErrorCode RstCode;
            int Offset;
            int BitAddr;

            // bitAddr counts from bit 0 of the first byte and must be below len * 8; for example,
            // len 2 allows 0 to 15.
            if ((len * 8) <= bitAddr)
            {
                return CommProtocolErrorCode.UndefinedError;
            }

            // Example: bitAddr 11 gives byte offset 1 and mask 1 << 3 = 0x08.
            Offset = bitAddr / 8;
            BitAddr = bitAddr % 8;

            lock (lockObject)
            {
            //必须读取，确保数据的完整性
            RstCode = Read(addr, TmpBuf, len);
            if (RstCode != CommProtocolErrorCode.NoError)
            {
                return RstCode;
            }

            if (bit == true)
            {
                TmpBuf[Offset] |= (byte)(1 << BitAddr);
            }
            else
            {
                // Clearing uses the inverted mask, 0xF7 for bit 3, so only that bit drops.
                TmpBuf[Offset] &= (byte)(~(1 << BitAddr));
            }

            // 写入
            RstCode = Write(addr, TmpBuf, len);
            return RstCode;
            }
        }
        /// <summary>
        /// 读取单字节
        /// </summary>
        /// <param name="addr">读取地址</param>
        /// <param name="data">读出数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out byte data)
        {
            return Read(addr, out data);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out byte data)
        {
            byte[] TmpBuf = new byte[1];
            CommProtocolErrorCode RstCode;

            // On failure TmpBuf stays zeroed, so data comes back as 0 alongside the error code;
            // the other typed reads behave the same way.
            RstCode = Read(addr, TmpBuf, 1);
            data = TmpBuf[0];

            return RstCode;
        }
        /// <summary>
        /// 读取单字节带符号
        /// </summary>
        /// <param name="addr">读取地址</param>
        /// <param name="data">读出数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out sbyte data)
        {
            return Read(addr, out data);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out sbyte data)
        {
            byte[] TmpBuf = new byte[1];
            CommProtocolErrorCode RstCode;

            RstCode = Read(addr, TmpBuf, 1);
            data = (sbyte)TmpBuf[0];

            return RstCode;
        }
        /// <summary>
        /// 读取无符号双字节
        /// </summary>
        /// <param name="addr">读取地址</param>
        /// <param name="data">读出数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out UInt16 data)
        {
            return Read(addr, out data);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out UInt16 data)
        {
            byte[] TmpBuf = new byte[2];
            CommProtocolErrorCode RstCode;

            RstCode = Read(addr, TmpBuf, 2);
            // Bytes 34 12 give 0x1234.
            data = (UInt16)(TmpBuf[1] << 8);
            data += TmpBuf[0];

            return RstCode;
        }

        /// <summary>
        /// 读取带符号双字节
        /// </summary>
        /// <param name="addr">被读取地址</param>
        /// <param name="data">存储数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out Int16 data)
        {
            return Read(addr, out data);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out Int16 data)
        {
            byte[] TmpBuf = new byte[2];
            CommProtocolErrorCode RstCode;

            RstCode = Read(addr, TmpBuf, 2);
            // Casting the shifted high byte sets the sign: bytes 34 FF give -256 + 0x34 = -204.
            data = (Int16)(TmpBuf[1] << 8);
            data += (Int16)TmpBuf[0];

            return RstCode;
        }
        /// <summary>
        /// 读取无符号四字节
        /// </summary>
        /// <param name="addr">读取地址</param>
        /// <param name="data">读出数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out UInt32 data)
        {
            return Read(addr, out data);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out UInt32 data)
        {
            byte[] TmpBuf = new byte[4];
            CommProtocolErrorCode RstCode;

            RstCode = Read(addr, TmpBuf, 4);
            data = (UInt32)TmpBuf[3] << 24;
            data += (UInt32)TmpBuf[2] << 16;
            data += (UInt32)TmpBuf[1] << 8;
            data += (UInt32)TmpBuf[0];

            return RstCode;
        }
        /// <summary>
        /// 读取带符号四字节
        /// </summary>
        /// <param name="addr">被读取地址</param>
        /// <param name="data">存储数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out Int32 data)
        {
            return Read(addr, out data);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out Int32 data)
        {
            byte[] TmpBuf = new byte[4];
            CommProtocolErrorCode RstCode;

            RstCode = Read(addr, TmpBuf, 4);
            // In the default unchecked context, a high byte of 0x80 or more shifted by 24 lands in
            // the sign bit, so negative values come back negative.
            data = (Int32)TmpBuf[3] << 24;
            data += (Int32)TmpBuf[2] << 16;
            data += (Int32)TmpBuf[1] << 8;
            data += (Int32)TmpBuf[0];

            return RstCode;
        }
        /// <summary>
        /// 读取无符号八字节
        /// </summary>
        /// <param name="addr">读取地址</param>
        /// <param name="data">读出数据</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out UInt64 data)
        {
            return Read(addr, out data);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out UInt64 data)
        {
            byte[] TmpBuf = new byte[8];
            CommProtocolErrorCode RstCode;

            RstCode = Read(addr, TmpBuf, 8);
            // Eight bytes, low byte first; each is widened to UInt64 before shifting so that no
            // bits are lost.
            data = (UInt64)TmpBuf[7] << 56;
            data += (UInt64)TmpBuf[6] << 48;
            data += (UInt64)TmpBuf[5] << 40;
            data += (UInt64)TmpBuf[4] << 32;
            data += (UInt64)TmpBuf[3] << 24;
            data += (UInt64)TmpBuf[2] << 16;
            data += (UInt64)TmpBuf[1] << 8;
            data += (UInt64)TmpBuf[0];

            return RstCode;
        }
        /// <summary>
        /// 读取多字节
        /// </summary>
        /// <param name="addr">起始地址</param>
        /// <param name="data">缓冲区</param>
        /// <param name="lenght">长度</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, byte[] data, Int32 lenght)
        {
            return Read(addr, data, lenght);
        }
        /// <summary>
        /// Base read that all typed reads use: send the two-byte address frame, then require a
        /// reply whose payload is exactly lenght bytes, copied into data from index 0.
        /// </summary>
        public CommProtocolErrorCode Read(UInt16 addr, byte[] data, Int32 lenght)
        {
            lock (lockObject)
            {
                CommProtocolErrorCode RstCode;

                RstCode = sendReadCommandFrame(addr);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    return RstCode;
                }

                RstCode = waitResponseData(addr, data, lenght);
                if (RstCode != CommProtocolErrorCode.NoError)
                {
                    return RstCode;
                }
                return CommProtocolErrorCode.NoError;
            }
        }
        /// <summary>
        /// 读取字符串
        /// </summary>
        /// <param name="addr">起始地址</param>
        /// <param name="str">字符串</param>
        /// <param name="len">长度</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, out string str, Int32 len)
        {
            return Read(addr, out str, len);
        }
        public CommProtocolErrorCode Read(UInt16 addr, out string str, Int32 len)
        {
            // On success, the string ends at the first zero byte or after len bytes.
            byte[] TmpBuf = new byte[len];
            CommProtocolErrorCode RstCode;

            RstCode = Read(addr, TmpBuf, len);
            str = byteArrayToString(TmpBuf);

            return RstCode;
        }
        /// <summary>
        /// 读取固定数据量中的某一个bit
        /// </summary>
        /// <param name="addr">起始地址</param>
        /// <param name="len">长度</param>
        /// <param name="bitAddr">在长度中的偏移bit值</param>
        /// <param name="bit">bit值</param>
        /// <returns>错误码</returns>
        public CommProtocolErrorCode Read(byte devAddr, UInt16 addr, byte len, byte bitAddr, out bool bit)
        {
            return Read(addr, len, bitAddr, out bit);
        }
        public CommProtocolErrorCode Read(UInt16 addr, byte len, byte bitAddr, out bool bit)
        {
            // Reads the whole len-byte block and tests one bit; bit is false on every error path.
            byte[] TmpBuf = new byte[len];
            CommProtocolErrorCode RstCode;
            int Offset;
            int BitAddr;

            bit = false;
            if ((len * 8) <= bitAddr)
            {
                return CommProtocolErrorCode.UndefinedError;
            }

            RstCode = Read(addr, TmpBuf, len);
            if (RstCode != CommProtocolErrorCode.NoError)
            {
                return RstCode;
            }

            Offset = bitAddr / 8;
            BitAddr = bitAddr % 8;

            // For example, bitAddr 9 tests mask 0x02 in TmpBuf[1].
            if ((TmpBuf[Offset] & (1 << BitAddr)) != 0)
            {
                bit = true;
            }
            else
            {
                bit = false;
            }

            return CommProtocolErrorCode.NoError;
        }
        /// <summary>
        /// 发送写帧
        /// </summary>
        /// <param name="addr">写入地址</param>
        /// <param name="data">写入数据</param>
        /// <param name="length">长度</param>
        /// <returns>错误码</returns>
        private CommProtocolErrorCode sendWriteCommandFrame(UInt16 addr, byte[] data, Int32 length)
        {
            // Write frame: address high byte plus 0x80, address low byte, length payload bytes,
            // then the CRC low byte first; data is read only when length is above 0, so null is
            // accepted with 0.
            ushort crc;
            List<byte> Buf = new List<byte>();

            // For example, addr 0x1234 gives a first byte of 0x92; the byte cast wraps when the
            // high byte is already 0x80 or more.
            Buf.Add((byte)((addr >> 8) + 0x80));
            Buf.Add((byte)(addr & 0xFF));
            for (int i = 0; i < length; i++)
            {
                Buf.Add(data[i]);
            }

            // The CRC covers header and payload but not itself.
            crc = CyclicRedundancyCheck.CalcCRC16(Buf.ToArray(), Buf.Count);
            Buf.Add((byte)(crc & 0xFF));
            Buf.Add((byte)(crc >> 8));

            try
            {
                // Dropping buffered input first keeps a late reply to an earlier request from
                // being taken as this one's.
                commDevice.DiscardInBuffer();
                commDevice.Write(Buf.ToArray(), 0, Buf.Count);
            }
            catch (InvalidNetworkExcepition e)
            {
                // Network failures leave the method as exceptions; only write timeouts become an
                // error code.
                throw e;
            }
            catch (ReadWriterTimeoutException)
            {
                return CommProtocolErrorCode.RespondTimeout;
            }
            return CommProtocolErrorCode.NoError;
        }
        /// <summary>
        /// 发送读帧命令
        /// </summary>
        /// <param name="addr">读取地址</param>
        /// <returns>错误码</returns>
        private CommProtocolErrorCode sendReadCommandFrame(UInt16 addr)
        {
            ushort crc;
            // A read frame is four bytes, address high byte first, then the CRC low byte first;
            // for example, 0x0010 sends 00 10 followed by its CRC.
            byte[] buf = new byte[4];

            buf[0] = (byte)(addr >> 8);
            buf[1] = (byte)(addr & 0xFF);
            crc = CyclicRedundancyCheck.CalcCRC16(buf, 2);
            buf[2] = (byte)(crc & 0xFF);
            buf[3] = (byte)(crc >> 8);

            try
            {
                commDevice.DiscardInBuffer();
                commDevice.Write(buf, 0, 4);
            }
            catch (InvalidNetworkExcepition e)
            {
                throw e;
            }
            catch (ReadWriterTimeoutException)
            {
                return CommProtocolErrorCode.RespondTimeout;
            }
            return CommProtocolErrorCode.NoError;
        }
        /// <summary>
        /// 读回应帧
        /// </summary>
        /// <param name="datas">缓冲区</param>
        /// <returns>读取到的字符串长度</returns>
        private int readResonseFrame(byte[] datas)
        {
            // Works in two phases: wait up to timeout ms for any byte, then keep waiting while the
            // count grows, and stop once it has stayed the same for FrameMaxSpaceTime ms.
            Stopwatch stopwatch = new Stopwatch();
            int bytesRead = 0;

            do
            {
                // The stopwatch is started and stopped around each empty poll, so elapsed time
                // adds up across iterations until it passes timeout.
                stopwatch.Start();
                bytesRead = commDevice.BytesToRead();
                if (bytesRead != 0)
                {
                    break;
                }
                else
                {
                    stopwatch.Stop();
                }

            }
            while (stopwatch.ElapsedMilliseconds <= timeout);

            // 0 tells waitResponseData that nothing arrived, which it reports as RespondTimeout.
            if (bytesRead == 0)
            {
                return 0;
            }
            stopwatch.Restart();

            do
            {
                // Each new byte restarts the gap timer; with the default 20 ms, a reply that
                // pauses for 25 ms mid-frame is cut at the pause.
                if (bytesRead != commDevice.BytesToRead())
                {
                    bytesRead = commDevice.BytesToRead();
                    stopwatch.Restart();
                }
            }
            while (stopwatch.ElapsedMilliseconds <= FrameMaxSpaceTime);

            // The clamp keeps the Read inside datas, so at most maxFrameLenght bytes are taken.
            if (bytesRead > datas.Length)
            {
                bytesRead = datas.Length;
            }
            commDevice.Read(datas, 0, bytesRead);
            return bytesRead;
        }
        /// <summary>
        /// 等待应答数据
        /// </summary>
        /// <param name="addr">匹配地址，不小于0x8000则不匹配</param>
        /// <param name="data">缓冲区</param>
        /// <param name="lenght">接收长度</param>
        /// <returns>错误码</returns>
        private CommProtocolErrorCode waitResponseData(UInt16 addr, byte[] data, Int32 lenght)
        {
            // Checks one reply in order (CRC, then the device error header, then exact payload
            // length) and only then copies bytes 2 through lenght+1 into data.
            byte[] Buf = new byte[maxFrameLenght];
            int Length = 0;

            // Any exception while collecting the reply, not only network ones, becomes
            // NetworkError.
            try
            {
                Length = readResonseFrame(Buf);
            }
            catch
            {
                // 处理网络异常
                return CommProtocolErrorCode.NetworkError;
            }
            if (Length == 0)
            {
                return CommProtocolErrorCode.RespondTimeout;
            }
            // The CRC is run over the whole frame, including its two trailing CRC bytes, and a
            // valid frame must give 0.
            if (CyclicRedundancyCheck.CalcCRC16(Buf, Length) != 0)
            {
                return CommProtocolErrorCode.CRCError;
            }
            // 判断是否为包含错误码的返回
            if (Buf[0] == 0 && Buf[1] == 0)
            {
                // A reply starting 00 00 carries a device error code in its third byte: 0 and 2
                // map to IndexErr, 1 to DataLimitErr, and anything else to UndefinedError.
                switch (Buf[2])
                {
                    case 0:
                        return CommProtocolErrorCode.IndexErr;
                    case 1:
                        return CommProtocolErrorCode.DataLimitErr;
                    case 2:
                        return CommProtocolErrorCode.IndexErr;
                    default:
                        return CommProtocolErrorCode.UndefinedError;
                }
            }
            // Length minus the 2 header bytes and 2 CRC bytes must equal the expected payload; for
            // example, a 6-byte reply fits a 2-byte read.
            if (lenght != Length - 4)
            {
                return CommProtocolErrorCode.DataLengthErr;
            }
            int i;
            for (i = 0; i < lenght; i++)
            {
                data[i] = Buf[2 + i];
            }
            return CommProtocolErrorCode.NoError;
        }
        /// <summary>
        /// 字符数组转换为字符串
        /// </summary>
        /// <param name="byteArray">字符数组</param>
        /// <returns>字符串</returns>
        private String byteArrayToString(byte[] byteArray)
        {
            // Each byte becomes the char with the same code, stopping at the first zero byte, so
            // bytes 41 42 00 43 give "AB".
            List<Char> _strBuf = new List<Char>();
            String _str;

            foreach (byte _char in byteArray)
            {
                if (_char == '\0')
                {
                    _str = new string(_strBuf.ToArray());
                    return _str;
                }
                _strBuf.Add((Char)_char);
            }
            _str = new string(_strBuf.ToArray());
            return _str;
        }
        /// <summary>
        /// 字符串转换为字符数组
        /// </summary>
        /// <param name="str">字符串</param>
        /// <param name="byteArray">字符数组</param>
        /// <param name="maxLen">最大长度</param>
        private void stringToByteArray(string str, byte[] byteArray, int maxLen)
        {
            // Copies at most maxLen chars, keeping only the low byte of each char; bytes past the
            // string are left untouched.
            if (str.Length < maxLen)
            {
                maxLen = str.Length;
            }
            for (int i = 0; i < maxLen; i++)
            {
                byteArray[i] = (byte)str[i];
            }
        }
    }
}

/*
 * Builds the bootloader's command frames, sends them over a communication interface and waits for
 * the replies. Each public method fills a frame whose first byte is a function code combined with
 * a device address and whose last two bytes are a CRC16 of all bytes before them, low byte first.
 * It then clears the input buffer, writes the frame and hands off to one of two polling waiters.
 * waitOperateRespond checks the short status reply to enter, erase and write, and
 * waitReadOperateRespond checks the longer reply to a read and copies its data out. Both waiters
 * use the shared Timeout, which callers may change between commands, and AppStart waits for no
 * reply at all.
 */
using CommunicationLibrary.CommunicationProtocol;
using System;
using System.Diagnostics;

namespace IAP
{
    public class BootLoaderCommunicationV1 : IBootLoaderCommunication
    {
        #region private Member Variables

        /// <summary>
        /// These function codes all have a zero low nibble, so OR-ing in a device address puts the
        /// address in the low four bits: erase on device 2 gives 0x52. An address above 0x0F would
        /// change the code bits too, and the reply check compares against the same combined byte.
        /// </summary>
        private readonly byte EnterBootloaderFunctionCode = 0x40;       //进入并保持BootLoader状态功能码
        private readonly byte EraseFlashFunctionCode = 0x50;            //擦除功能码
        private readonly byte WriteFlashFunctionCode = 0x60;            //写操作功能码
        private readonly byte ReadFlashFunctionCode = 0x70;             //读操作功能码
        private readonly byte AppStartFunctionCode = 0x80;              //启动应用功能码

        /// <summary>
        /// This is the time in milliseconds that both waiters poll before returning ResponTimeOut.
        /// Programmer lowers it to 100 while entering the bootloader and raises it to 5000 for
        /// erasing, so its value depends on which commands ran before.
        /// </summary>
        private int timeout = 500;
        private CommunicationLibrary.CommunicationProtocol.ICommInterface commInterface;
        #endregion

        #region public Properties

        public int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                this.timeout = value;
            }
        }

        #endregion

        #region Constructors
        public BootLoaderCommunicationV1(ICommInterface commInterface)
        {
            this.commInterface = commInterface;
        }

        #endregion

        #region public Methods


        /// <summary>
        /// The frame is 7 bytes: function code with address, four fixed operation bytes, then the
        /// CRC. Success means the board sent back a 4-byte status reply with the same first byte
        /// and a zero status.
        /// </summary>
        public BootLoaderCommunicationExecStatus EnterBootloader(byte devAddr)
        {
            ushort crc16 = 0;                                                //crc16校验值
            byte[] buff = new byte[7];                                       //待发送进入BootLoader操作缓冲区
            buff[0] = (byte)(this.EnterBootloaderFunctionCode | devAddr);       //进入BootLoader帧头功能码
            buff[1] = 0x2B;                                                  //操作码
            buff[2] = 0x1A;
            buff[3] = 0x4F;
            buff[4] = 0x5E;
            // The CRC covers only the 5 bytes before it, and it is stored low byte first, the
            // order in which the reply check below also expects it.
            crc16 = CyclicRedundancyCheck.CalcCRC16(buff, 5);                //除去后两个字节剩余字符计算CRC16校验
            buff[5] = (byte)(crc16 & 0xFF);                                  //低八位CRC校验
            buff[6] = (byte)((crc16 >> 8) & 0xFF);                           //高八位CRC校验
            // Stale bytes must be dropped here, because the waiters decide by counting bytes in
            // the input buffer, and a leftover byte would make them read a misaligned reply.
            this.commInterface.DiscardInBuffer();                            //清除输入缓冲区
            this.commInterface.Write(buff, 0, 7);                            //发送进入BootLoader指令
            return waitOperateRespond((byte)(this.EnterBootloaderFunctionCode | devAddr));
        }

        /// <summary>
        /// The frame is 4 bytes: function code with address, one parameter byte and the CRC.
        /// Programmer passes a sector index here, one call per sector.
        /// </summary>
        public BootLoaderCommunicationExecStatus EraseFlash(byte devAddr, byte sectorNum)
        {
            ushort crc16 = 0;                                               //crc16校验值
            byte[] buff = new byte[2 + 2];                                       //待发送擦除操作缓冲区
            buff[0] = (byte)(this.EraseFlashFunctionCode | devAddr);        //擦除功能码
            buff[1] = sectorNum;                                           //擦除扇区个数
            crc16 = CyclicRedundancyCheck.CalcCRC16(buff, 2);                //除去后两个字节剩余字符计算CRC16校验
            buff[2] = (byte)(crc16 & 0xFF);                                  //低八位CRC校验
            buff[3] = (byte)((crc16 >> 8) & 0xFF);                           //高八位CRC校验
            this.commInterface.DiscardInBuffer();                            //清除输入缓冲区
            this.commInterface.Write(buff, 0, 4);                        //发送擦除命令
            return waitOperateRespond((byte)(this.EraseFlashFunctionCode | devAddr));
        }

        /// <summary>
        /// The frame is the function code, a 4-byte flash address, a 2-byte length, the data and
        /// the CRC, for example 1 + 4 + 2 + 1024 + 2 = 1033 bytes for a 1024-byte chunk. The size
        /// must be a multiple of 4, at most 2048 to fit the buffer, and no larger than data.Length;
        /// only the first size bytes of data are sent.
        /// </summary>
        public BootLoaderCommunicationExecStatus WriteFlash(byte devAddr, uint addr, byte[] data, ushort size)
        {
            ushort crc16 = 0;                                                //crc16校验值
            int index = 0;                                                   //待写入buff索引
            byte[] buff = new byte[1 + 4 + 2 + 2048 + 2];                                     //待发送BootLoader操作缓冲区
            if (data == null)                                                //操作数不允许为null
                throw new ArgumentNullException();
            if (size % 4 != 0)                                               //长度不为4的倍数
                throw new Exception();
            buff[index++] = (byte)(this.WriteFlashFunctionCode | devAddr);      //写操作帧头功能码
            // The address goes out little-endian, so 0x00012345 becomes 45 23 01 00, and the
            // length that follows uses the same order.
            buff[index++] = (byte)((addr) & 0xFF);
            buff[index++] = (byte)((addr >> 8) & 0xFF);
            buff[index++] = (byte)((addr >> 16) & 0xFF);
            buff[index++] = (byte)((addr >> 24) & 0xFF);
            buff[index++] = (byte)(size & 0xFF);
            buff[index++] = (byte)((size >> 8) & 0xFF);
            for (int i = 0; i < size; i++)
            {
                buff[index++] = data[i];
            }
            crc16 = CyclicRedundancyCheck.CalcCRC16(buff, index);            //除去后两个字节剩余字符计算CRC16校验
            buff[index++] = (byte)(crc16 & 0xFF);                            //低八位CRC校验
            buff[index++] = (byte)((crc16 >> 8) & 0xFF);                     //高八位CRC校验
            this.commInterface.DiscardInBuffer();                            //清除输入缓冲区
            this.commInterface.Write(buff, 0, index);                     //发送写数据命令
            return waitOperateRespond((byte)(this.WriteFlashFunctionCode | devAddr));
        }

        /// <summary>
        /// The request is 9 bytes: the same header as a write, without data, followed by the CRC.
        /// On Success the first size bytes of data hold the flash contents; on any other status
        /// data is left as it was.
        /// </summary>
        public BootLoaderCommunicationExecStatus ReadFlash(byte devAddr, uint addr, byte[] data, ushort size)
        {
            ushort crc16 = 0;                                                //crc16校验值
            int index = 0;                                                   //待写入buff索引
            byte[] buff = new byte[1 + 4 + 2 + 2];                                     //待发送BootLoader操作缓冲区
            if (data == null)                                                //操作数不允许为null
                throw new ArgumentNullException();
            if (size % 4 != 0)                                               //长度不为4的倍数
                throw new Exception();
            buff[index++] = (byte)(this.ReadFlashFunctionCode | devAddr);       //读操作帧头功能码
            buff[index++] = (byte)((addr) & 0xFF);
            buff[index++] = (byte)((addr >> 8) & 0xFF);
            buff[index++] = (byte)((addr >> 16) & 0xFF);
            buff[index++] = (byte)((addr >> 24) & 0xFF);
            buff[index++] = (byte)(size & 0xFF);
            buff[index++] = (byte)((size >> 8) & 0xFF);
            crc16 = CyclicRedundancyCheck.CalcCRC16(buff, index);            //除去后两个字节剩余字符计算CRC16校验
            buff[index++] = (byte)(crc16 & 0xFF);                            //低八位CRC校验
            buff[index++] = (byte)((crc16 >> 8) & 0xFF);                     //高八位CRC校验
            this.commInterface.DiscardInBuffer();                            //清除输入缓冲区
            this.commInterface.Write(buff, 0, index);                     //发送读取数据命令
            return waitReadOperateRespond((byte)(this.ReadFlashFunctionCode | devAddr), data, size);
        }

        /// <summary>
        /// The start frame is sent with no device address OR-ed in and a zero second byte. Nothing
        /// is read back, so the caller gets no confirmation that any board started.
        /// </summary>
        public void AppStart()
        {
            ushort crc16 = 0;                                                //crc16校验值
            byte[] buff = new byte[4];                                       //待发送启动应用缓冲区
            buff[0] = this.AppStartFunctionCode;                             //启动应用功能码
            buff[1] = 0;
            crc16 = CyclicRedundancyCheck.CalcCRC16(buff, 2);                //除去后两个字节剩余字符计算CRC16校验
            buff[2] = (byte)(crc16 & 0xFF);                                  //低八位CRC校验
            buff[3] = (byte)((crc16 >> 8) & 0xFF);                           //高八位CRC校验
            this.commInterface.DiscardInBuffer();                            //清除输入缓冲区
            this.commInterface.Write(buff, 0, 4);                     //发送启动应用命令
        }

        #endregion

        #region private Methods

        /// <summary>
        /// The reply is a 7-byte header, length data bytes and a 2-byte CRC, so a 1024-byte read
        /// waits for 1033 bytes, within the 3000-byte buffer. Running the CRC over the whole reply,
        /// CRC bytes included, must give zero. Only the first byte of the header is checked, and
        /// the data is copied from offset 7 only after both checks pass.
        /// </summary>
        private BootLoaderCommunicationExecStatus waitReadOperateRespond(byte functionCode, byte[] buff, ushort length)
        {
            byte[] readBuff = new byte[3000];                                      //读取响应缓冲区
            Stopwatch watch = new Stopwatch();
            do
            {
                // The stopwatch is started and stopped on every pass, so ElapsedMilliseconds adds
                // up the time spent in the loop. The loop polls without sleeping until enough
                // bytes arrive or the time runs out.
                watch.Start();
                if (this.commInterface.BytesToRead() >= 7 + 2 + length)
                {
                    this.commInterface.Read(readBuff, 0, 7 + 2 + length);                //读取响应
                    this.commInterface.DiscardInBuffer();                                //清空通信缓冲区
                    if (CyclicRedundancyCheck.CalcCRC16(readBuff, 7 + 2 + length) != 0)  //校验检测
                        return BootLoaderCommunicationExecStatus.CheckFailure;
                    if (readBuff[0] != functionCode)                               //功能码判断
                        return BootLoaderCommunicationExecStatus.RespondError;
                    for (int i = 0; i < length; i++)
                    {
                        buff[i] = readBuff[7 + i];
                    }
                    return BootLoaderCommunicationExecStatus.Success;
                }
                watch.Stop();
            } while (watch.ElapsedMilliseconds <= this.timeout);
            return BootLoaderCommunicationExecStatus.ResponTimeOut;
        }

        /// <summary>
        /// The reply is 4 bytes: the echoed function code, a status byte where zero means success,
        /// and the CRC. Checks run in a fixed order (CRC, then code, then status), so a corrupted
        /// reply is reported as CheckFailure even when its status byte is non-zero.
        /// </summary>
        private BootLoaderCommunicationExecStatus waitOperateRespond(byte functionCode)
        {
            byte[] readBuff = new byte[2 + 2];              //读取响应缓冲区
            Stopwatch watch = new Stopwatch();
            do
            {
                watch.Start();
                // Any extra bytes beyond the 4 read are discarded right after, so only the first
                // complete reply counts.
                if (this.commInterface.BytesToRead() >= 4)
                {
                    this.commInterface.Read(readBuff, 0, 4);                 //读取响应
                    this.commInterface.DiscardInBuffer();                    //清空通信缓冲区
                    if (CyclicRedundancyCheck.CalcCRC16(readBuff, 4) != 0)   //校验检测
                        return BootLoaderCommunicationExecStatus.CheckFailure;
                    if (readBuff[0] != functionCode)                         //功能码判断
                        return BootLoaderCommunicationExecStatus.RespondError;
                    if (readBuff[1] != 0)                                          //操作是否执行成功
                        return BootLoaderCommunicationExecStatus.OperatFailure;
                    return BootLoaderCommunicationExecStatus.Success;
                }
                watch.Stop();
            } while (watch.ElapsedMilliseconds <= this.timeout);
            return BootLoaderCommunicationExecStatus.ResponTimeOut;
        }


        #endregion
    }
}

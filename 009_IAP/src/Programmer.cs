/*
 * Drives the full update of every board in a package. OpenFile opens the package stream, ParseFile
 * reads its header into a list of ProgramFileInfo records, and Exec then erases, writes and
 * verifies each board in list order before sending the start command once. EnterBootLoader is a
 * separate public step that puts each listed board into its bootloader. All steps share the open
 * stream, the one BootLoaderCommunicationV1 object with its Timeout, and the progress, record and
 * error text read through the properties. Each bootloader command is tried up to three times, and
 * the last result decides.
 */
using CommunicationLibrary.CommunicationProtocol;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IAP
{
    /// <summary>
    /// 烧录器类：用于烧录对象
    /// </summary>
    public class Programmer
    {
        #region private Member Variables

        /// <summary>
        /// ParseFile clears and refills this list, and EnterBootLoader and Exec go through
        /// it in the order the package header lists the boards.
        /// </summary>
        private List<ProgramFileInfo> programFileInfos = new List<ProgramFileInfo>();           //待烧录文件信息
        private string fileIdentifier;
        private string fileFormatRev;
        private string supportProjuctModel;
        /// <summary>
        /// Each erase, write or verify chunk adds a dot, and Exec adds a line per stage, so this
        /// text grows as the work goes on.
        /// </summary>
        private string execRecordInfo = "";        //执行记录
        private string errorInfo = "";             //错误记录
        private BootLoaderCommunicationV1 bootLoaderCommunication;
        /// <summary>
        /// Progress is counted out of 100: erasing adds a share per board, writing takes 60 split
        /// across the boards, verifying takes 20, and Exec sets 100 at the end.
        /// </summary>
        private int progress=0;
        private System.IO.FileStream file;
        #endregion

        #region public Properties

        /// <summary>
        /// 获取执行记录信息
        /// </summary>
        public string ExecRecordInfo
        {
            get
            {

                // The getter returns a separate string built from the current text.
                return new string(this.execRecordInfo.ToCharArray());
            }
        }


        /// <summary>
        /// 获取错误记录信息
        /// </summary>
        public string ErrorInfo
        {
            get
            {
                return new string(this.errorInfo.ToCharArray());
            }
        }

        /// <summary>
        /// 获取执行进度
        /// </summary>
        public int Progress
        {
            get
            {
                return this.progress;
            }
        }
        #endregion

        #region Constructors
        public Programmer(ICommInterface commInterface)
        {
            // Every command goes through this one object, so a change to its Timeout stays in
            // effect for all later commands.
            this.bootLoaderCommunication = new BootLoaderCommunicationV1(commInterface);  //构建bootLoader通信对象
        }

        #endregion

        #region public Methods

        /// <summary>
        /// 打开待烧录文件
        /// </summary>
        /// <param name="filePath">待烧录文件路径</param>
        /// <returns>是否打开成功，true成功，false失败</returns>
        public bool OpenFile(string filePath)
        {
            try
            {
                // The stream is opened read-only and kept for ParseFile, WriteFlash and
                // CheckFlash; any exception while opening gives false.
                FileStream newFile = new FileStream(filePath, System.IO.FileMode.Open, FileAccess.Read);
                if (this.file != null)
                    this.file.Dispose();
                this.file = newFile;
                return true;
            }
            catch
            {
                return false;
            }

        }


        /// <summary>
        /// 将字节数组转换为字符串
        /// </summary>
        /// <param name="buff">字符缓冲区</param>
        /// <param name="offset">字符转换偏移量</param>
        /// <param name="length">字符串长度</param>
        /// <returns></returns>
        private string byteArrayToString(byte[] buff, int offset, int length)
        {
            // Characters are collected up to the first zero byte, so a 10-byte field holding a
            // short chip code followed by zero padding gives just that code, which ChipFlashInfo
            // can then match.
            List<char> charBuff = new List<char>();
            for (int i = 0; i < length; i++)
            {
                if (buff[offset + i] == 0x0)
                    return new string(charBuff.ToArray());
                charBuff.Add((char)buff[offset + i]);
            }

            return new string(charBuff.ToArray());
        }

        /// <summary>
        /// 尝试进入BootLoader阶段
        /// </summary>
        /// <returns>进入BootLoader阶段是否成功，true成功，false失败</returns>
        public bool EnterBootLoader()
        {
            // A short 100 ms timeout is set while boards are entered, and the earlier value is put
            // back on every return path.
            int bakTimeout = this.bootLoaderCommunication.Timeout;
            this.bootLoaderCommunication.Timeout = 100;
            foreach (ProgramFileInfo fileInfo in programFileInfos)
            {
                // A board with ID 1 is addressed as device 0; every other board uses its own ID as
                // the address. The first failure stops the loop and returns false.
                if (fileInfo.ProgramID == 1)       //1通信板卡通过地址0进入BootLoader
                {
                    if (this.bootLoaderCommunication.EnterBootloader(0) != BootLoaderCommunicationExecStatus.Success)   //进入0通信板卡BootLoader失败
                    {
                        this.bootLoaderCommunication.Timeout = bakTimeout;
                        return false;
                    }
                }
                else if(this.bootLoaderCommunication.EnterBootloader(fileInfo.ProgramID) != BootLoaderCommunicationExecStatus.Success)
                {
                    this.bootLoaderCommunication.Timeout = bakTimeout;
                    return false;
                }
            }
            this.bootLoaderCommunication.Timeout = bakTimeout;
            return true;
        }

        /// <summary>
        /// 解析读取的升级文件信息
        /// </summary>
        /// <returns>ProgrammerExecStatus.Complete完成，其他失败，详情请查看错误信息</returns>
        public ProgrammerExecStatus ParseFile()
        {
            // The header layout is the same as in IAPFile: the identifier at 0, the revision at
            // 50, the model at 60, the count at 160, then 19-byte records from 161.
            byte[] fileBuff = new byte[512];            //文件头缓冲区
            byte programNum = 0;                        //板卡个数
            
            //首先获取文件流
            if (file == null)
            {
                this.errorInfo = "未打开程序文件";
                return ProgrammerExecStatus.Error;
            }

            //读取文件头512字节数据
            try
            {
                file.Seek(0, System.IO.SeekOrigin.Begin);
                if (file.Read(fileBuff, 0, 512) < 512)
                    throw new EndOfStreamException();
            }
            catch
            {
                this.errorInfo = "文件头读取失败";
                return ProgrammerExecStatus.Error;
            }

            this.fileIdentifier = this.byteArrayToString(fileBuff, 0, 50);            //解析文件标记
            this.fileFormatRev = this.byteArrayToString(fileBuff, 50, 10);            //解析文件格式版本
            this.supportProjuctModel = this.byteArrayToString(fileBuff, 60, 100);     //解析支持产品
            programNum = fileBuff[160];                                     //解析板卡数量
            this.programFileInfos.Clear();
      
            for (int i = 0; i < programNum; i++)
            {
                ProgramFileInfo programFileInfo=new ProgramFileInfo();
                programFileInfo.ProgramID = fileBuff[161+i*19];           //解析板卡id
                programFileInfo.HardwareRev = this.byteArrayToString(fileBuff, 162 + i*19, 10);  //解析板卡硬件版本
                programFileInfo.Size = fileBuff[172 + i*19];               //解析程序镜像大小
                programFileInfo.Size += (fileBuff[173 + i*19] << 8);
                programFileInfo.Size += (fileBuff[174 + i*19] << 16);
                programFileInfo.Size += (fileBuff[175 + i*19] << 24);
                // Addr is the offset of the image inside the package file; WriteFlash and
                // CheckFlash seek there, while flash addresses start at 0.
                programFileInfo.Addr = fileBuff[176 + i*19];               //解析程序镜像存放地址
                programFileInfo.Addr += (fileBuff[177 + i*19] << 8);
                programFileInfo.Addr += (fileBuff[178 + i*19] << 16);
                programFileInfo.Addr += (fileBuff[179 + i*19] << 24);
                // The board's hardware revision string serves as the chip code. Its result is the
                // last sector index to erase, or -1 for an empty image under the rounding chip
                // types.
                if (!ChipFlashInfo.GetNeedEraseSector(programFileInfo.HardwareRev, (int)programFileInfo.Size, out programFileInfo.needEraseSector))
                {
                    this.errorInfo = "不支持指定的芯片";
                    return ProgrammerExecStatus.Error;
                }
                this.programFileInfos.Add(programFileInfo);
            }
            return ProgrammerExecStatus.Complete;
        }

        /// <summary>
        /// 擦除指定FLASH
        /// </summary>
        /// <param name="fileInfo">指定板卡镜像文件</param>
        /// <returns>ProgrammerExecStatus.Complete完成，其他失败，详情请查看错误信息</returns>
        public ProgrammerExecStatus EraseFlash(ProgramFileInfo fileInfo)
        {
            BootLoaderCommunicationExecStatus resultStatus;
            // The 5000 ms timeout is never put back, so later writes and reads also wait up to
            // 5000 ms.
            bootLoaderCommunication.Timeout = 5000;
            // One erase command is sent per sector, from 0 up to and including needEraseSector: a
            // value of 3 sends sectors 0, 1, 2 and 3. A value of -1 sends none.
            for (byte i = 0; i <= fileInfo.needEraseSector; i++)
            {
                this.execRecordInfo+=".";            //拼接执行进度
                resultStatus = bootLoaderCommunication.EraseFlash(fileInfo.ProgramID, i);
                if (resultStatus !=  BootLoaderCommunicationExecStatus.Success)         //重复操作3次
                {
                    resultStatus = bootLoaderCommunication.EraseFlash(fileInfo.ProgramID, i);        //重新发送
                    if (resultStatus !=  BootLoaderCommunicationExecStatus.Success)
                    {
                        resultStatus = bootLoaderCommunication.EraseFlash(fileInfo.ProgramID, i);        //重新发送
                    }
                }
                switch (resultStatus)
                {
                    case BootLoaderCommunicationExecStatus.Success:
                        break;
                    case BootLoaderCommunicationExecStatus.CheckFailure:
                        this.errorInfo = "通信校验失败";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.OperatFailure:
                        this.errorInfo = "操作执行失败";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.RespondError:
                        this.errorInfo = "响应错误";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.ResponTimeOut:
                        this.errorInfo = "响应超时";
                        return ProgrammerExecStatus.Error;
                }
            }
            // The result uses integer arithmetic: with two boards, each board adds 10 / 2 = 5.
            this.progress += 10/this.programFileInfos.Count;
            return ProgrammerExecStatus.Complete;
        }

        /// <summary>
        /// 将升级程序写入FLASH中，每次写入1024字节
        /// </summary>
        /// <param name="fileInfo">升级程序信息</param>
        /// <returns>ProgrammerExecStatus.Complete完成，其他失败，详情请查看错误信息</returns>
        private ProgrammerExecStatus WriteFlash(ProgramFileInfo fileInfo)
        {
            BootLoaderCommunicationExecStatus resultStatus;
            long leaveProgramLength = fileInfo.Size;                 //读取程序镜像剩余长度
            UInt32 fileAddr = 0;                                     //写入Flash地址
            ushort readSize = 0;                                     //本次读取长度
            byte[] writeBuff = new byte[2048];
            float localProgress = 0;                                 //本程序进度条
            // This board's share of the 60 write points: with two boards it is 30, added on top of
            // the progress saved at entry.
            int totalProgress = 60 / programFileInfos.Count;        //本程序所占进度条
            int bakProgress = this.progress;                  //进度条备份
            leaveProgramLength = fileInfo.Size;                      //初始化剩余读取长度
            // The image bytes begin at the record's offset in the package, and the stream then
            // moves on through the image one chunk at a time.
            file.Seek(fileInfo.Addr, System.IO.SeekOrigin.Begin);      //读取目标程序起始地址
            do
            {
                // The fraction done is taken before this chunk: with 2048 bytes of a 4096-byte
                // image left and two boards, progress is the saved value plus 0.5 × 30 = 15.
                localProgress = (float)(fileInfo.Size - leaveProgramLength);
                localProgress /= (float)(fileInfo.Size);
                this.progress = bakProgress + (int)(localProgress * totalProgress);
                this.execRecordInfo += ".";                               //拼接执行进度
                // Chunks are at most 1024 bytes, so the frame stays inside the 2048-byte data
                // limit of the bootloader frame.
                if (leaveProgramLength >= 1024)             //当剩余长度不小于单次写入长度时
                    readSize = 1024;
                else
                    readSize = (ushort)leaveProgramLength;   //将剩余数据长度赋值给本次读取数据长度
                // The remaining length drops by the unpadded size, so the loop ends exactly when
                // the image bytes run out.
                leaveProgramLength -= readSize;//剩余数据长度计算
                try
                {
                    file.Read(writeBuff, 0, readSize);
                }
                catch
                {
                    return ProgrammerExecStatus.Error;
                }
                // The last chunk is rounded up to a multiple of 4 as the frame requires: 6 bytes
                // become 8, and the extra bytes come from whatever writeBuff already holds.
                if (readSize % 4 != 0)
                {
                    readSize = (ushort)(((int)readSize / 4 + 1) * 4);
                }
                resultStatus = this.bootLoaderCommunication.WriteFlash(fileInfo.ProgramID, fileAddr, writeBuff, readSize);
                if (resultStatus != BootLoaderCommunicationExecStatus.Success)         //重复操作3次
                {
                    resultStatus = this.bootLoaderCommunication.WriteFlash(fileInfo.ProgramID, fileAddr, writeBuff, readSize);        //重新发送
                    if (resultStatus != BootLoaderCommunicationExecStatus.Success)
                    {
                        resultStatus = this.bootLoaderCommunication.WriteFlash(fileInfo.ProgramID, fileAddr, writeBuff, readSize);        //重新发送
                    }
                }

                // The flash address moves on by the padded size, which differs from the unpadded
                // size only after the last chunk.
                fileAddr += readSize;                //计算写入地址

                switch (resultStatus)
                {
                    case BootLoaderCommunicationExecStatus.Success:

                        break;
                    case BootLoaderCommunicationExecStatus.CheckFailure:
                        this.errorInfo = "通信校验失败";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.OperatFailure:
                        this.errorInfo = "操作执行失败";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.RespondError:
                        this.errorInfo = "响应错误";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.ResponTimeOut:
                        this.errorInfo = "响应超时";
                        return ProgrammerExecStatus.Error;
                }
            }
             while (leaveProgramLength > 0);

            return ProgrammerExecStatus.Complete;

        }

        /// <summary>
        /// 校验Flash程序，每次读取1024字节
        /// </summary>
        /// <param name="fileInfo">升级程序信息</param>
        /// <returns>ProgrammerExecStatus.Complete完成，其他失败，详情请查看错误信息</returns>
        public ProgrammerExecStatus CheckFlash(ProgramFileInfo fileInfo)
        {
            BootLoaderCommunicationExecStatus resultStatus;
            // Verifying reads each chunk again from the package and from the board's flash and
            // compares them byte by byte; the first mismatch returns Error.
            long leaveProgramLength = fileInfo.Size;                 //读取程序镜像剩余长度
            UInt32 fileAddr = 0;                                     //读取Flash地址
            ushort readSize = 0;                                     //本次读取长度
            byte[] writeBuff = new byte[2048];
            byte[] readBuff = new byte[2048];
            float localProgress = 0;                                 //本程序进度条
            // This board's share of the 20 verify points, worked out the same way as for writing.
            int totalProgress = 20 / programFileInfos.Count;        //本程序所占进度条
            int bakProgress = this.progress;                  //进度条备份
            leaveProgramLength = fileInfo.Size;                             //初始化剩余读取长度
            // Seeking back to the image offset matters here, because WriteFlash has left the
            // stream at the end of the image.
            file.Seek(fileInfo.Addr, System.IO.SeekOrigin.Begin);              //读取目标程序起始地址
            do
            {
                localProgress = (float)(fileInfo.Size - leaveProgramLength);
                localProgress /= (float)(fileInfo.Size);
                this.progress = bakProgress + (int)(localProgress * totalProgress);
                this.execRecordInfo += ".";                               //拼接执行进度
                if (leaveProgramLength >= 1024)             //当剩余长度不小于单次读取长度时
                    readSize = 1024;
                else
                    readSize = (ushort)leaveProgramLength;   //将剩余数据长度赋值给本次读取数据长度
                try
                {
                    file.Read(writeBuff, 0, readSize);
                }
                catch
                {
                    return ProgrammerExecStatus.Error;
                }

                // The flash address matches the write loop; the read length is rounded up to a
                // multiple of 4 as the frame requires, and only the image bytes are compared.
                ushort readFlashSize = (ushort)((readSize + 3) / 4 * 4);
                resultStatus = this.bootLoaderCommunication.ReadFlash(fileInfo.ProgramID, fileAddr, readBuff, readFlashSize);
                if (resultStatus != BootLoaderCommunicationExecStatus.Success)         //重复操作3次
                {
                    resultStatus = this.bootLoaderCommunication.ReadFlash(fileInfo.ProgramID, fileAddr, readBuff, readFlashSize);        //重新发送
                    if (resultStatus != BootLoaderCommunicationExecStatus.Success)
                    {
                        resultStatus = this.bootLoaderCommunication.ReadFlash(fileInfo.ProgramID, fileAddr, readBuff, readFlashSize);        //重新发送
                    }
                }
                switch (resultStatus)
                {
                    case BootLoaderCommunicationExecStatus.CheckFailure:
                        this.errorInfo = "通信校验失败";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.OperatFailure:
                        this.errorInfo = "操作执行失败";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.RespondError:
                        this.errorInfo = "响应错误";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.ResponTimeOut:
                        this.errorInfo = "响应超时";
                        return ProgrammerExecStatus.Error;
                    case BootLoaderCommunicationExecStatus.Success:
                    default:

                        for (int i = 0; i < readSize; i++)
                            if (writeBuff[i] != readBuff[i])
                                return ProgrammerExecStatus.Error;     //数据不符合，返回错误信息

                        // The address and remaining length move on only after a chunk matches, and
                        // both change by the same unpadded size.
                        fileAddr += readSize;              //计算读取地址
                        leaveProgramLength -= readSize;    //剩余数据长度计算
                        break;
                }
            }
            while (leaveProgramLength > 0);

            return ProgrammerExecStatus.Complete;
        }

        /// <summary>
        /// 发送应用程序启动指令
        /// </summary>
        public void AppRun()
        {
            this.bootLoaderCommunication.AppStart();
        }

        /// <summary>
        /// 执行程序升级
        /// </summary>
        /// <returns>ProgrammerExecStatus.Complete完成，其他失败，详情请查看错误信息</returns>
        public ProgrammerExecStatus Exec()
        {

            // This resets the record text, then handles one board at a time in erase, write and
            // verify order, and stops at the first stage that fails. A failed stage leaves
            // progress at its last value.
            execRecordInfo = "开始执行在线升级，请勿在升级完成之前关闭计算机或激光器电源！\r\n";
            foreach (ProgramFileInfo fileInfo in programFileInfos)    //线编程板
            {
                execRecordInfo += String.Format("正在擦除板卡{0}", fileInfo.ProgramID);
                if (this.EraseFlash(fileInfo) != ProgrammerExecStatus.Complete)     //擦除Flash
                {
                    this.execRecordInfo += String.Format("\r\n板卡{0}擦除失败。\r\n",fileInfo.ProgramID);
                    return ProgrammerExecStatus.Error;
                }
                else
                    this.execRecordInfo += String.Format("\r\n板卡{0}擦除已完成。\r\n",fileInfo.ProgramID);
                execRecordInfo += String.Format("正在烧写板卡{0}", fileInfo.ProgramID);
                if (this.WriteFlash(fileInfo) != ProgrammerExecStatus.Complete)     //写入Flash
                {
                    this.execRecordInfo += String.Format("\r\n板卡{0}烧写失败。\r\n",fileInfo.ProgramID);
                    return ProgrammerExecStatus.Error;
                }
                else
                   this.execRecordInfo += String.Format("\r\n板卡{0}烧写已完成。\r\n", fileInfo.ProgramID);
                execRecordInfo += String.Format("正在校验板卡{0}程序", fileInfo.ProgramID);
                if (this.CheckFlash(fileInfo) != ProgrammerExecStatus.Complete)     //校验
                {
                    this.execRecordInfo += String.Format("\r\n板块{0}校验失败。\r\n",fileInfo.ProgramID);
                    return ProgrammerExecStatus.Error;
                }
                else
                    this.execRecordInfo += String.Format("\r\n板卡{0}校验已完成。\r\n", fileInfo.ProgramID);              
            }
            // The start command goes out only once every board has passed verification, and no
            // reply is checked before progress is set to 100.
            this.AppRun();     //产生应用跳转指令
            this.progress = 100;
            this.execRecordInfo += String.Format("程序升级完毕，已运行最新程序，若程序未正常启动请重启激光器。\r\n");
            return ProgrammerExecStatus.Complete;
        }
        #endregion
    }

}

/*
 * Reads the header of an update package from disk and builds a list of the board images it
 * describes. OpenFile must run first: it opens a read-only stream kept in the file field, checks
 * the length and the identifier, and stores the header strings. ParseFile then reads the same
 * 512-byte header again from that stream and turns each 19-byte record into a ProgramFileInfo with
 * its erase parameter. The header layout is the same one Programmer parses, but here the erase
 * parameter is chosen by board ID rather than by chip code.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace IAP
{
    public class IAPFile
    {
        #region private Member Variables
        /// <summary>
        /// The stream opened by OpenFile stays open, and ParseFile needs it; while it is null
        /// ParseFile returns Error.
        /// </summary>
        private System.IO.FileStream file;
        private long fileLength;
        private string fileIdentifier;
        private string fileFormatRev;
        private string supportProjuctModel;
        private string filePath;
        private byte programNum;
        #endregion

        #region public Properties
        public long FileLength
        {
            get
            {
                return fileLength;
            }
        }
        public string FilePath
        {
            get
            {
                return filePath;
            }

            set
            {
                filePath = value;
            }
        }

     

        #endregion 
        /// <summary>
        /// The checks run in order: the path exists, the stream opens, the file is at least 512
        /// bytes long, the header can be read, and the first 50 bytes match the package identifier.
        /// Every failure returns false with errorInfo set, and success also sets a message.
        /// </summary>
        public bool OpenFile(out string errorInfo)
        {

            byte[] fileBuff = new byte[512];            //文件头缓冲区


            if (System.IO.File.Exists(this.filePath) == false)
            {
                    errorInfo = "文件不存在。";
                    return false;
            }

            try
            {
                file = new FileStream(this.filePath, FileMode.Open, FileAccess.Read);
            }
            catch(ArgumentNullException e)
            {
                errorInfo = "输入路径为空。";
                
                return false;
            }
            catch(NotSupportedException e)
            {
                errorInfo = "输入路径指向非文件设备。";
                return false;
            }
            catch (FileNotFoundException e)
            {
                errorInfo = "未找到指定路径文件。";
                return false;
            }
            catch (IOException e)
            {
                errorInfo = "IO异常。";
                return false;
            }
            catch(System.Security.SecurityException e)
            {
                errorInfo = "软件没有权限访问文件。";
                return false;
            }
            catch (UnauthorizedAccessException e)
            {
                errorInfo = "没有。";
                return false;
            }
            catch (ArgumentOutOfRangeException e)
            {
                errorInfo = "文件";
                return false;
            }


            // The whole 512-byte header is read in one call, so a shorter file is rejected before
            // any read is tried.
            if ((this.fileLength = this.file.Length) < 512)
            {
                    file.Close();
                    file = null;
                    errorInfo = "文件";
                    return false;
            }
            try
            {
                file.Seek(0, System.IO.SeekOrigin.Begin);
                file.Read(fileBuff, 0, 512);
            }
            catch
            {
                file.Close();
                file = null;
                errorInfo = "文件头读取失败";
                return false;
            }
            // The first 50 bytes hold the identifier, 50 to 59 the format revision, 60 to 159 the
            // supported model and byte 160 the record count.
            this.fileIdentifier = this.byteArrayToString(fileBuff, 0, 50);
            if (String.Compare(this.fileIdentifier, "GD Laser Programmer Comprehensive File") != 0)
            {
                file.Close();
                file = null;
                errorInfo = "目标文件非有效烧录文件。";
                return false;
            }
            this.fileFormatRev = this.byteArrayToString(fileBuff, 50, 10);
            this.supportProjuctModel = this.byteArrayToString(fileBuff, 60, 100);
            this.programNum = fileBuff[160];
    
            errorInfo = "文件打开成功";
            return true;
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
            // Every byte is kept as one character, including zero bytes, so a padded field returns
            // its padding as well. Programmer's version of this method stops at the first zero
            // byte instead.
            char[] charBuff = new char[length];
            for (int i = 0; i < length; i++)
                charBuff[i] = (char)buff[offset + i];
            return new string(charBuff);
        }
        

        /// <summary>
        /// The header is read from the start of the stream again, so this works no matter where an
        /// earlier read left the position. It returns Error at the first bad record, and any
        /// records read before that stay in the list.
        /// </summary>
        public ProgrammerExecStatus ParseFile(out string errorInfo)
        {
            errorInfo = "";
            byte[] fileBuff = new byte[512];            //文件头缓冲区
            byte programNum = 0;                        //板卡个数

            //首先获取文件流
            if (file == null)
            {
                errorInfo = "未打开程序文件";
                return ProgrammerExecStatus.Error;
            }

            //读取文件头512字节数据
            try
            {
                file.Seek(0, System.IO.SeekOrigin.Begin);
                file.Read(fileBuff, 0, 512);
            }
            catch
            {
                errorInfo = "文件头读取失败";
                return ProgrammerExecStatus.Error;
            }

            fileIdentifier = byteArrayToString(fileBuff, 0, 50);            //解析文件标记
            fileFormatRev = byteArrayToString(fileBuff, 50, 10);            //解析文件格式版本
            supportProjuctModel = byteArrayToString(fileBuff, 60, 100);     //解析支持产品
            programNum = fileBuff[160];                                     //解析板卡数量

            // Each record is 19 bytes starting at offset 161: an ID byte, a 10-byte hardware
            // revision, a 4-byte size and a 4-byte address. The 512-byte header therefore holds at
            // most 18 records, since 161 + 18 × 19 = 503.
            for (int i = 0; i < programNum; i++)
            {
                ProgramFileInfo programFileInfo = new ProgramFileInfo();
                programFileInfo.ProgramID = fileBuff[161 + i * 19];           //解析板卡id
                programFileInfo.HardwareRev = byteArrayToString(fileBuff, 162 + i * 19, 10);  //解析板卡硬件版本
                // Size is put together little-endian: bytes 00 28 00 00 give 0x2800, which is
                // 10240.
                programFileInfo.Size = fileBuff[172 + i * 19];               //解析程序镜像大小
                programFileInfo.Size += (fileBuff[173 + i * 19] << 8);
                programFileInfo.Size += (fileBuff[174 + i * 19] << 16);
                programFileInfo.Size += (fileBuff[175 + i * 19] << 24);
                // Addr is read the same way. Programmer seeks to this value in the package stream
                // to find the image bytes.
                programFileInfo.Addr = fileBuff[176 + i * 19];               //解析程序镜像存放地址
                programFileInfo.Addr += (fileBuff[177 + i * 19] << 8);
                programFileInfo.Addr += (fileBuff[178 + i * 19] << 16);
                programFileInfo.Addr += (fileBuff[179 + i * 19] << 24);
                if (programFileInfo.ProgramID == 0)                          //判断程序镜像所属板卡
                {
                    // Board 0 uses the STM32F4 size limits: a 20 KiB image falls within 32 KiB, so
                    // the value is 1.
                    if (programFileInfo.Size <= 16 * 1024)
                        programFileInfo.needEraseSector = 0;
                    else if (programFileInfo.Size <= 32 * 1024)
                        programFileInfo.needEraseSector = 1;
                    else if (programFileInfo.Size <= 96 * 1024)
                        programFileInfo.needEraseSector = 2;
                    else if (programFileInfo.Size <= 224 * 1024)
                        programFileInfo.needEraseSector = 3;
                    else if (programFileInfo.Size <= 352 * 1024)
                        programFileInfo.needEraseSector = 4;
                    else if (programFileInfo.Size <= 480 * 1024)
                        programFileInfo.needEraseSector = 5;
                    else
                    {
                        errorInfo = "程序文件大小超出FLASH容量";
                        return ProgrammerExecStatus.Error;
                    }
                }
                else if (programFileInfo.ProgramID == 1)
                {
                    
                    programFileInfo.needEraseSector = (byte)(programFileInfo.Size / 1024);
                    if (programFileInfo.Size % 1024 != 0)      //存在不足一个扇区的时候，需要擦除的扇区需要加+1
                        programFileInfo.needEraseSector += 1;
                    programFileInfo.needEraseSector = (byte)(programFileInfo.needEraseSector - 1);      //擦除操作参数是需要擦除的扇区个数减1
                }
                else if (programFileInfo.ProgramID == 2)
                {
                    // Board 2 rounds up to 2 KiB sectors and subtracts one: 5000 bytes gives 2 + 1
                    // - 1 = 2.
                    programFileInfo.needEraseSector = (byte)(programFileInfo.Size / 2048);
                    if (programFileInfo.Size % 2048 != 0)      //存在不足一个扇区的时候，需要擦除的扇区需要加+1
                        programFileInfo.needEraseSector += 1;
                    programFileInfo.needEraseSector = (byte)(programFileInfo.needEraseSector - 1);      //擦除操作参数是需要擦除的扇区个数减1
                }
                else
                {
                    errorInfo = "程序标识符错误";
                    return ProgrammerExecStatus.Error;
                }
                programFileInfos.Add(programFileInfo);
                
            }
            return ProgrammerExecStatus.Complete;
        }

        private List<ProgramFileInfo> programFileInfos = new List<ProgramFileInfo>();
    }
   


}

/*
 * Reads a whole file, decrypts it with Rijndael in ECB mode and parses the plaintext header, a
 * list of SN codes and an embedded payload. All parsing happens in the constructor, which throws
 * on any format problem. After construction the properties expose the results. The header is 21
 * bytes: a four-byte signature, a type byte, then four big-endian 32-bit fields giving the header
 * length, the SN list length, and the payload offset and length.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;

namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// 坯料SN码和参数的内嵌加密文件读取类
    /// </summary>
    public class EncrypFileReader
    {
        public EncrypFileReader(string path)
        {
            // Zero padding is not stripped on decryption, so the payload bounds come from the
            // header fields rather than from the decrypted length.
            rm = new RijndaelManaged()
            {
                Key = key,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.Zeros,
            };
            cTransform = rm.CreateDecryptor();
            // Each of these open failures is rethrown as a plain Exception, so callers cannot tell
            // the causes apart by type.
            try
            {
                fileStream = File.OpenRead(path);
            }
            catch (ArgumentException)
            {
                throw new Exception("");
            }
            catch (PathTooLongException)
            {
                throw new Exception("");
            }
            catch (DirectoryNotFoundException)
            {
                throw new Exception("");
            }
            catch (UnauthorizedAccessException)
            {
                throw new Exception("");
            }
            catch (FileNotFoundException)
            {
                throw new Exception("");
            }
            catch (NotSupportedException)
            {
                throw new Exception("");
            }
            catch (IOException)
            {
                throw new Exception("");
            }

            // The whole file is buffered because the decryptor processes it in a single
            // TransformFinalBlock call.
            byte[] bytes = new byte[fileStream.Length];
            fileStream.Read(bytes, 0, bytes.Length);
            fileStream.Close();
            if (bytes.Length <= 0)
            {
                throw new Exception("输入文件为空。");
            }
            bytes = cTransform.TransformFinalBlock(bytes, 0, bytes.Length);

            // The first four plaintext bytes must match a fixed signature.
            if (bytes[0] != 0x1A || bytes[1] != 0xb2 || bytes[2] != 0x3c || bytes[3] != 0xD4)
            {
                throw new Exception("无效的文件。");
            }

            // Byte 4 selects the file type: 0 is a parameter file and 1 is a wave edit file.
            switch (bytes[4])
            {
                case 0:
                    fileType = GDEncrypFileType.GDParaFile;
                    break;
                case 1:
                    fileType = GDEncrypFileType.GDWaveEditFile;
                    break;
                default:
                    throw new Exception("未知类型的文件。");
            }
            // Fields are big-endian. For example, bytes 5 to 8 of 00 00 00 15 give 21.
            int dwLength = bytes[5] << 24;
            dwLength += bytes[6] << 16;
            dwLength += bytes[7] << 8;
            dwLength += bytes[8];
            int nSnListLength = bytes[9] << 24;
            nSnListLength += bytes[10] << 16;
            nSnListLength += bytes[11] << 8;
            nSnListLength += bytes[12];
            // The SN list starts right after the 21-byte header and is made of 20-byte slots. For
            // example, a length of 60 gives three codes.
            if (dwLength != 21 || nSnListLength % 20 != 0)
            {
                throw new Exception("SN码列表格式不符合要求。");
            }
            snList.Clear();
            if (nSnListLength != 0)
            {
                for (int i = 0; i < nSnListLength / 20; i++)
                {
                    byte[] bytes1 = new byte[20];
                    for (int j = 0; j < 20; j++)
                    {
                        // Slot i starts at 21 + i*20, so slot 2 covers bytes 61 to 80.
                        bytes1[j] = bytes[dwLength + i * 20 + j];
                    }
                    // Codes shorter than 20 bytes are padded with NULs, which are trimmed here.
                    snList.Add(Encoding.ASCII.GetString(bytes1).TrimEnd('\0'));
                }
            }

            // The payload offset is read independently of the SN list and is not checked against
            // it.
            int nPolicyOffset = bytes[13] << 24;
            nPolicyOffset += bytes[14] << 16;
            nPolicyOffset += bytes[15] << 8;
            nPolicyOffset += bytes[16];
            int dwPolicyLength = bytes[17] << 24;
            dwPolicyLength += bytes[18] << 16;
            dwPolicyLength += bytes[19] << 8;
            dwPolicyLength += bytes[20];

            // The payload is limited to 102400 bytes and must end within the decrypted data.
            if (dwPolicyLength > 1024 * 100 || nPolicyOffset + dwPolicyLength > bytes.Length)
            {
                throw new Exception("内嵌格式不符合要求。");
            }
            fileBuffer = new byte[dwPolicyLength];
            for (int i = 0; i < dwPolicyLength; i++)
            {
                fileBuffer[i] = bytes[nPolicyOffset + i];
            }
        }
        /// <summary>
        /// 错误描述字符串。
        /// </summary>
        public string ErrorString
        {
            get
            {
                return this.errorString;
            }
        }
        /// <summary>
        /// SN码列表。
        /// </summary>
        public string[] SnList
        {
            get
            {
                // ToArray returns a new copy on each call, so callers cannot change the internal
                // list.
                return snList.ToArray();
            }
        }
        /// <summary>
        /// 存储内嵌部分文件内容的数据缓冲区。
        /// </summary>
        public byte[] FileBuffer
        {
            get
            {
                // The internal array itself is returned, not a copy.
                return fileBuffer;
            }
        }
        /// <summary>
        /// 文件类型。
        /// </summary>
        public GDEncrypFileType FileType
        {
            get
            {
                return fileType;
            }
        }
        //文件加密密钥（占位值）
        private readonly byte[] key = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        private Queue<byte> writeQueue = new Queue<byte>();
        //Sn码列表
        private List<string> snList = new List<string>();
        //文件流
        private FileStream fileStream;
        //加密对象
        private RijndaelManaged rm;
        //解密转换接口
        private ICryptoTransform cTransform;
        //错误信息字符串。
        private string errorString;
        //内嵌部分数据缓冲区
        private byte[] fileBuffer;
        //文件类型
        private GDEncrypFileType fileType;
    }
}

/*
 * Writer of the encrypted files EncrypFileReader reads: Create opens the output, Append collects
 * bytes (Int32 big-endian, as the reader decodes them), EndWrite encrypts everything collected with
 * the reader's AES-128 ECB key and zero padding and writes it, Close closes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace ControlUtility_T1.UserControls
{
    public class EncrypFile
    {
        private readonly byte[] key = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private List<byte> writeQueue = new List<byte>();
        private FileStream fileStream;

        public void Create(string path)
        {
            try
            {
                fileStream = File.Create(path);
            }
            catch (Exception ex)
            {
                throw new Exception(string.IsNullOrEmpty(path) ? "未指定输出文件。" : ex.Message);
            }
        }

        public void Append(byte data)
        {
            writeQueue.Add(data);
        }

        public void Append(int data)
        {
            writeQueue.Add((byte)(data >> 24));
            writeQueue.Add((byte)(data >> 16));
            writeQueue.Add((byte)(data >> 8));
            writeQueue.Add((byte)data);
        }

        public void Append(byte[] data, int count)
        {
            for (int i = 0; i < count; i++) writeQueue.Add(data[i]);
        }

        public void EndWrite()
        {
            RijndaelManaged rm = new RijndaelManaged() { Key = key, Mode = CipherMode.ECB, Padding = PaddingMode.Zeros };
            byte[] plain = writeQueue.ToArray();
            byte[] cipher = rm.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            FileAssistant.Write(fileStream, cipher, 0, cipher.Length);
            FileAssistant.Flush(fileStream);
            writeQueue.Clear();
        }

        public void Close()
        {
            fileStream?.Close();
        }
    }
}

/*
 * Wraps opening, reading, writing and flushing a FileStream so that each expected framework
 * exception is rethrown as a plain Exception with a Chinese message. The new exception has no
 * inner exception, so callers see only the message text. OpenRead yields the stream the other
 * methods take. None of them closes it, so the caller owns disposal.
 */
using System;
using System.IO;

namespace ControlUtility_T1
{
    public static class FileAssistant
    {
        public static FileStream OpenRead(string path)
        {
            try
            {
                // A null path throws ArgumentNullException, which derives from ArgumentException
                // and so gets the first message; the path and file exceptions derive from
                // IOException and must come before its catch, or C# rejects the code.
                return File.OpenRead(path);
            }
            catch (ArgumentException)
            {
                throw new Exception("路径为空，或包含一个或多个无效字符。");
            }
            catch (PathTooLongException)
            {
                throw new Exception("路径或文件名超过了系统定义的最大长度。");
            }
            catch (DirectoryNotFoundException)
            {
                throw new Exception("指定的路径无法访问。");
            }
            catch (UnauthorizedAccessException)
            {
                throw new Exception("应用程序没有访问权限。");
            }
            catch (FileNotFoundException)
            {
                throw new Exception("未找到指定文件。");
            }
            catch (NotSupportedException)
            {
                throw new Exception("不支持访问指定文件。");
            }
            catch (IOException)
            {
                throw new Exception("发生IO错误。");
            }
        }

        public static int Read(FileStream fileStream, byte[] buffer, int offset, int count)
        {
            try
            {
               // Returns the number of bytes actually read, which can be less than count and is 0
               // at end of stream, so callers must loop for a full block.
               return fileStream.Read(buffer, offset, count);
            }
            catch (ArgumentNullException)
            {
                throw new Exception("缓存数组为null。");
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new Exception("指定的偏移量或数量是负数。");
            }
            catch (NotSupportedException)
            {
                throw new Exception("文件流不支持读取。");
            }
            catch (IOException)
            {
                throw new Exception("发生IO错误。");
            }
            catch (ArgumentException)
            {
                // Placed after ArgumentNullException and ArgumentOutOfRangeException, which derive
                // from it, so it catches the remaining case where offset plus count runs past the
                // buffer.
                throw new Exception("指定的偏移量或数量对于缓存数组是无效的。");
            }
            catch (ObjectDisposedException)
            {
                throw new Exception("文件流已被关闭。");
            }
        }

        public static void Write(FileStream fileStream, byte[] buffer, int offset,int count)
        {
            try
            {
                // ArgumentException follows ArgumentNullException here, so a negative offset or
                // count is also reported as an invalid range.
                fileStream.Write(buffer, offset, count);
            }
            catch (ArgumentNullException)
            {
                throw new System.Exception("对象为空。");
            }
            catch (ArgumentException)
            {
                throw new System.Exception("写入的参数范围无效。");
            }
            catch (IOException)
            {
                throw new System.Exception("文件写入过程发生了IO错误。");
            }
            catch (ObjectDisposedException)
            {
                throw new System.Exception("文件已被关闭。");
            }
            catch (NotSupportedException)
            {
                throw new System.Exception("当前文件不支持写入。");
            }
        }

        public static void Flush(FileStream fileStream)
        {
            try
            {
                // Pushes buffered bytes to the file, so an IO error from an earlier Write may
                // first appear here.
                fileStream.Flush();

            }
            catch (IOException)
            {
                throw new Exception("文件写入过程发生了IO错误。");
            }
            catch (ObjectDisposedException)
            {
                throw new Exception("文件流已被关闭。");
            }
        }
    }
}

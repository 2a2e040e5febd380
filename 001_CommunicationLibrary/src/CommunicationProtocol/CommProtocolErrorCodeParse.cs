/*
 * Turns a CommProtocolErrorCode into a readable Chinese message by using the code's numeric value
 * as an index into a fixed table.
 */
namespace CommunicationLibrary.CommunicationProtocol
{
    static public class CommProtocolErrorCodeParse
    {

        private static readonly string[] errorStr = new string[]{"没有错误",
            "网络连接异常",             
            "响应超时",             
            "ROM写入错误",
            "ROM读取错误",
            "索引号超限",            
            "数据长度不符合定义",
            "参数超上下限",            
            "驱动通信错误",
            "FPGA写入失败",
            "不具备操作权限",
            "密钥不在有效期",
            "密钥错误",
            "CRC校验错误",
            "帧错误",
            "功能码未定义",            
            "响应错误",
            "未定义错误",
            "模块通信错误"};

        /// <summary>
        /// The table order must follow the enum's numbering; a value outside 0 to 18 throws
        /// IndexOutOfRangeException.
        /// </summary>
        static public string ToString(CommProtocolErrorCode errorCode)
        {
            return errorStr[(int)errorCode];
        }
    }
}

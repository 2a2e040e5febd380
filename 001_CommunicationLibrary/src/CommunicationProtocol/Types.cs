/*
 * Holds the error codes every ICommProtocol read and write returns, plus the byte-order choice the
 * protocol exposes.
 */
namespace CommunicationLibrary.CommunicationProtocol
{
    /// <summary>
    /// Only NoError is fixed at 0. The rest count up from it, NetworkError 1 through
    /// ModuleCommError 18, so a new member must go last to keep stored or transmitted values
    /// unchanged.
    /// </summary>
    public enum CommProtocolErrorCode
    {
        /// <summary>
        /// 执行成功，无错误
        /// </summary>
        NoError = 0,
        /// <summary>
        /// 网络错误
        /// </summary>
        NetworkError,
        /// <summary>
        /// 响应超时
        /// </summary>
        RespondTimeout,
        /// <summary>
        /// 写入Rom数据时出错
        /// </summary>
        RomWriteErr,
        /// <summary>
        /// 读取Rom数据时出错
        /// </summary>
        RomReadErr,
        /// <summary>
        /// 索引错误
        /// </summary>
        IndexErr,
        /// <summary>
        /// 数据长度错误
        /// </summary>
        DataLengthErr,
        /// <summary>
        /// 数据值错误
        /// </summary>
        DataLimitErr,
        /// <summary>
        /// 公共驱动操作错误
        /// </summary>
        DriverCommErr,
        /// <summary>
        /// 与Fpga通讯错误
        /// </summary>
        FpgaCommErr,
        /// <summary>
        /// 写入被禁止
        /// </summary>
        PermissionDenied,
        /// <summary>
        /// Key已失效
        /// </summary>
        KeyExpire,
        /// <summary>
        /// Key错误
        /// </summary>
        KeyErr,
        /// <summary>
        /// CRC错误
        /// </summary>
        CRCError,
        /// <summary>
        /// 帧格式错误
        /// </summary>
        FrameError,
        /// <summary>
        /// 子设备功能未定义
        /// </summary>
        FuncCodeUndefined,
        /// <summary>
        /// 响应错误
        /// </summary>
        RespondError,
        /// <summary>
        /// 未定义错误
        /// </summary>
        UndefinedError,
        /// <summary>
        /// 子模块错误
        /// </summary>
        ModuleCommError,
    }

    /// <summary>
    /// BigEdian is 0 and LittleEndian 1. ICommProtocol.EdianMode reports one of them.
    /// </summary>
    public enum EdianMode
    {
        BigEdian,
        LittleEndian,
    }
}

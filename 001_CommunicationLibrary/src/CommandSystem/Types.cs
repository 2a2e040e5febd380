/*
 * Defines the outcome of a command, the value kinds a device parameter may have, and
 * ParameterInfo. ParameterInfo gathers a parameter's register address, bit position, length,
 * scaling, limits and write rules in one value. It also declares a delegate that takes a string
 * for text output.
 */
using System;

namespace CommunicationLibrary.CommandSystem
{
    /// <summary>
    /// 命令执行结果
    /// </summary>
    public enum CommandResult
    {
        /// <summary>
        /// Numbered from 0 in order: Success 0, Warnning 1, Error 2.
        /// </summary>
        Success,
        Warnning,
        Error
    }

    /// <summary>
    /// Kinds used by ParameterInfo.datatype. Values follow declaration order, Bit 0 through Int32
    /// 7, so inserting a member renumbers those after it.
    /// </summary>
    public enum ParameterDataType
    {
        Bit,
        String,
        UInt8,
        Int8,
        UInt16,
        Int16,
        UInt32,
        Int32,
    }

    /// <summary>
    /// 参数的相关信息 
    /// </summary>
    public struct ParameterInfo
    {
        /// <summary>
        /// 参数名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 启始地址
        /// </summary>
        public ushort Address;
        /// <summary>
        /// 比特地址
        /// </summary>
        public Byte BitAddress;
        /// <summary>
        /// 数据类型
        /// </summary>
        public ParameterDataType datatype;
        /// <summary>
        /// 数据长度
        /// </summary>
        public Byte Lenght;
        /// <summary>
        /// 缩放比例
        /// </summary>
        public Double Scaling;
        /// <summary>
        /// 最小值
        /// </summary>
        public Int64 MinValue;
        /// <summary>
        /// 最大值
        /// </summary>
        public Int64 MaxValue;
        /// <summary>
        /// 是否可写入
        /// </summary>
        public Boolean Writeable;
        /// <summary>
        /// 值是否需要判断
        /// </summary>
        public Boolean CheckEn;
        /// <summary>
        /// 是否需要缩放比例
        /// </summary>
        public Boolean ScalingEn;
        /// <summary>
        /// 修改后需要立即生效
        /// </summary>
        public Boolean NeedDownload;
        /// <summary>
        /// 小数有效位
        /// </summary>
        public Byte DecimalNum;
        public string NoteString;
    }

    /// <summary>
    /// 该方法用于输出字符
    /// </summary>
    /// <param name="str"></param>
    public delegate void TerminalPrintf(string str);
}

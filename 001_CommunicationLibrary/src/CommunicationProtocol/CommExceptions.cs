/*
 * Exceptions the links throw: InvalidNetworkExcepition when the link is lost, ReadWriterTimeoutException
 * when a read or write gets no answer in time. The protocols turn them into CommProtocolErrorCode values.
 */
using System;

namespace CommunicationLibrary.CommunicationProtocol
{
    public class InvalidNetworkExcepition : Exception
    {
        public InvalidNetworkExcepition(string message) : base(message)
        {
        }
    }

    public class ReadWriterTimeoutException : Exception
    {
        public ReadWriterTimeoutException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// 执行一条命令行，返回应答文本（与CommandSystem.CommandExecute同形）
    /// </summary>
    public delegate bool CommandExecute(string cmd, out string respond);
}

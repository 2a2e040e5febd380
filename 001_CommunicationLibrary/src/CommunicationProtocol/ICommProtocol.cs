/*
 * Declares a register read/write contract in which every call takes a 16-bit register address and
 * reports its outcome as a CommProtocolErrorCode, with NoError meaning success. Each operation has
 * one form that names a sub-device address byte and one without it for a single-device link. Typed
 * overloads cover 8-, 16- and 32-bit values, byte blocks, strings and single bits. The bytes move
 * through whatever ICommInterface is assigned to CommDevice.
 */
using System;

namespace CommunicationLibrary.CommunicationProtocol
{
    public interface ICommProtocol
    {
        /// <summary>
        /// Byte order used for multi-byte values. It is read-only, so callers cannot switch it.
        /// </summary>
        EdianMode EdianMode
        {
            get;
        }

        /// <summary>
        /// Any ICommInterface, such as TcpCommInterface or UdpCommInterface, can be assigned here.
        /// </summary>
        ICommInterface CommDevice
        {
            get;
            set;
        }

        /// <summary>
        /// 该参数指定读取数据和写入数据的超时时间
        /// 如果超时到，同时没有读取到足够多的数据
        /// 则返回超时错误，参数单位ms
        /// </summary>
        int Timeout
        {
            get;
            set;
        }

        //写函数，需指定子设备地址
        CommProtocolErrorCode Write(byte devAddr, ushort addr, byte[] data, int length);

        /// <summary>
        /// These overloads differ only by data type, so the argument's static type picks one.
        /// Write(1, 2, 5) binds to the Int32 version because 5 is an int, and a byte cast is needed
        /// to reach this one.
        /// </summary>
        CommProtocolErrorCode Write(byte devAddr, ushort addr, byte data);

        CommProtocolErrorCode Write(byte devAddr, ushort addr, sbyte data);

        CommProtocolErrorCode Write(byte devAddr, ushort addr, ushort data);

        CommProtocolErrorCode Write(byte devAddr, ushort addr, Int16 data);

        CommProtocolErrorCode Write(byte devAddr, ushort addr, uint data);

        CommProtocolErrorCode Write(byte devAddr, ushort addr, Int32 data);

        CommProtocolErrorCode Write(byte devAddr, ushort addr, string str, int len);

        //len为待写入(1位)
        CommProtocolErrorCode Write(byte devAddr, ushort addr, byte len, byte bitAddr, Boolean bit);

        //写函数，不指定地址的为单设备
        CommProtocolErrorCode Write(ushort addr, byte[] data, int length);

        CommProtocolErrorCode Write(ushort addr, byte data);

        CommProtocolErrorCode Write(ushort addr, sbyte data);

        CommProtocolErrorCode Write(ushort addr, ushort data);

        CommProtocolErrorCode Write(ushort addr, Int16 data);

        CommProtocolErrorCode Write(ushort addr, uint data);

        CommProtocolErrorCode Write(ushort addr, Int32 data);

        CommProtocolErrorCode Write(ushort addr, string str, int len);

        //len为待写入长度(1位)
        CommProtocolErrorCode Write(ushort addr, byte len, byte bitAddr, Boolean bit);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, byte[] data, int length);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, out byte data);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, out sbyte data);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, out ushort data);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, out Int16 data);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, out uint data);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, out Int32 data);

        /// <summary>
        /// UInt64 appears only among reads. No Write overload takes a 64-bit value.
        /// </summary>
        CommProtocolErrorCode Read(byte devAddr, ushort addr, out UInt64 data);

        CommProtocolErrorCode Read(byte devAddr, ushort addr, out string str, int len);

        // len为待读取(1位)
        CommProtocolErrorCode Read(byte devAddr, ushort addr, byte len, byte bitAddr, out Boolean bit);

        //读函数，不指定地址的为单设备
        CommProtocolErrorCode Read(ushort addr, byte[] data, int length);

        CommProtocolErrorCode Read(ushort addr, out byte data);

        CommProtocolErrorCode Read(ushort addr, out sbyte data);

        CommProtocolErrorCode Read(ushort addr, out ushort data);

        CommProtocolErrorCode Read(ushort addr, out Int16 data);

        CommProtocolErrorCode Read(ushort addr, out uint data);

        CommProtocolErrorCode Read(ushort addr, out Int32 data);

        CommProtocolErrorCode Read(ushort addr, out UInt64 data);

        CommProtocolErrorCode Read(ushort addr, out string str, int len);

        CommProtocolErrorCode Read(ushort addr, byte len, byte bitAddr, out Boolean bit);

        /// <summary>
        /// The only member without a register address. It takes a record number and returns text
        /// through record.
        /// </summary>
        CommProtocolErrorCode ReadRecord(uint num, out string record);
    }
}

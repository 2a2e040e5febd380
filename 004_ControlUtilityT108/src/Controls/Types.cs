/*
 * The shapes through which the T108 setting panels reach the device, and the monitor registers the
 * header and setting panels read. The host binds the delegates to its CommandSystem and protocol.
 */
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    /// <summary>写参数（"名称 数值"），与CommandSystem.WriteParameter同形</summary>
    public delegate bool WriteParameter(string nameAndValue, out string info);

    /// <summary>读参数，与CommandSystem.ReadParameter同形</summary>
    public delegate bool ReadParameter(string name, out string data, out string info);

    public delegate CommProtocolErrorCode ReadByte(ushort addr, out byte data);

    public delegate CommProtocolErrorCode WriteByte(ushort addr, byte data);

    public delegate CommProtocolErrorCode ReadUint16(ushort addr, out ushort data);

    public delegate CommProtocolErrorCode WritUint16(ushort addr, ushort data);

    /// <summary>
    /// 激光器监控寄存器
    /// </summary>
    public enum LaserMonitorRegs : ushort
    {
        /// <summary>状态字节，bit3 出光</summary>
        StatusFlag = 0x0900,
        /// <summary>其他报警使能字节</summary>
        MiscAlarmEnable = 0x0C01,
        /// <summary>输出引脚电平字节</summary>
        OutputPinLevelSet = 0x2D05,
        /// <summary>报警字（u32）</summary>
        AlarmFlag = 0x3000,
        /// <summary>警告字节</summary>
        WarnFlag = 0x3B00,
    }
}

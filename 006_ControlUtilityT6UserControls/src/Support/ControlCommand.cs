/*
 * Status registers the title panel polls (T6 register ids, values big-endian on the wire):
 * the 64-bit alarm word (bits in LaserAlarmType), the SD-card/alarm-store warning code, the
 * power-calibration (EEPROM power loss) flag and the laser status byte (bits in LaserModes).
 */
namespace ControlUtility_T6.UserControls
{
    public enum ControlCommand : ushort
    {
        ALARM_FLAG = 0x0500,        // UInt64 报警字
        WARN_FLAG = 0x1200,         // UInt16 0正常 1未检测到SD卡 2文件系统错误 其它报警已存满
        EEPROM_PL_STATUS = 0x1B08,  // byte 非0需进行功率校准
        LASER_STATUS = 0x0900,      // byte 激光器状态
    }

    /// <summary>
    /// 激光器状态(LASER_STATUS)位
    /// </summary>
    public enum LaserModes : byte
    {
        LASER_GATE_MODE_BIT = 0x01,     // 激光器正常出光
        LASER_WARMUP_MODE_BIT = 0x02,   // 激光器处于暖机状态
        LASER_READY_BIT = 0x04,         // 激光器准备好
    }
}

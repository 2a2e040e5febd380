/*
 * Status structs, register codes, alarm masks and byte-block delegates shared by the T4 windows and
 * their panels. Bit numbers follow the raw bits MainFormV1 decodes for the same alarm texts.
 */
using System;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4
{
    /// <summary>
    /// Signature for a block read: a register address, a buffer to fill and a byte count, answered
    /// with the protocol's error code.
    /// </summary>
    public delegate CommProtocolErrorCode ReadBytes(ushort addr, byte[] data, int lenght);

    /// <summary>
    /// Same shape as ReadBytes, but the buffer holds the bytes to send to the address.
    /// </summary>
    public delegate CommProtocolErrorCode WriteBytes(ushort addr, byte[] data, int lenght);

    /// <summary>
    /// 后级驱动器状态
    /// </summary>
    public struct FinalDriverStatus
    {
        /// <summary>
        /// There is one initialization-fault flag, one over-voltage and one under-voltage flag per
        /// supply, and one over-current and one abnormal-current flag per current channel. The
        /// flags pair by number with the two supply voltages and six currents below.
        /// </summary>
        public bool InitFaultAlarmFlag;
        public bool Power1VoltOverAlarmFlag, Power2VoltOverAlarmFlag;
        public bool Power1VoltLowerAlarmFlag, Power2VoltLowerAlarmFlag;
        public bool Cst1CurrentOverAlarmFlag, Cst2CurrentOverAlarmFlag, Cst3CurrentOverAlarmFlag;
        public bool Cst4CurrentOverAlarmFlag, Cst5CurrentOverAlarmFlag, Cst6CurrentOverAlarmFlag;
        public bool Cst1CurrentAbnormalAlarmFlag, Cst2CurrentAbnormalAlarmFlag, Cst3CurrentAbnormalAlarmFlag;
        public bool Cst4CurrentAbnormalAlarmFlag, Cst5CurrentAbnormalAlarmFlag, Cst6CurrentAbnormalAlarmFlag;
        public float FinalDriverPower1Volt, FinalDriverPower2Volt;
        public float FinalDriverCst1, FinalDriverCst2, FinalDriverCst3, FinalDriverCst4, FinalDriverCst5, FinalDriverCst6;
    }

    /// <summary>
    /// 前级驱动器状态
    /// </summary>
    public struct PreAmpDriverStatus
    {
        /// <summary>
        /// Each of the two currents has its own over-current flag with the same number.
        /// </summary>
        public float Current1, Current2;
        public bool Current1OverAlarmFlag, Current2OverAlarmFlag;
    }

    /// <summary>
    /// 温度状态
    /// </summary>
    public struct TempStatus
    {
        /// <summary>
        /// There are ten temperature channels, and flag n belongs to value n.
        /// </summary>
        public bool Temp1AlarmFlag, Temp2AlarmFlag, Temp3AlarmFlag, Temp4AlarmFlag, Temp5AlarmFlag;
        public bool Temp6AlarmFlag, Temp7AlarmFlag, Temp8AlarmFlag, Temp9AlarmFlag, Temp10AlarmFlag;
        public float Temp1Value, Temp2Value, Temp3Value, Temp4Value, Temp5Value;
        public float Temp6Value, Temp7Value, Temp8Value, Temp9Value, Temp10Value;
    }

    /// <summary>
    /// FPGA状态
    /// </summary>
    public struct FpagStatus
    {
        /// <summary>
        /// Fields keep their register widths (u16 or byte). Only RunPower is a float.
        /// </summary>
        public ushort Alarm, Db25Status, PreAmpDac, FinalAmpDac, ExFreq, RunFreq;
        public byte LaserEmitting, ExPower, ExDutyCycle, RunDutyCycle, MiscStatus;
        public float RunPower;
    }

    /// <summary>
    /// 控制寄存器地址 (the blocks MainFormV2 reads at the same addresses)
    /// </summary>
    public enum ControlCommCode : ushort
    {
        /// <summary>
        /// Several addresses end in 0xFF, one below a 0x..00 boundary; for example,
        /// FinalDriverStatus is 0x0800 - 1.
        /// </summary>
        MachineTime = 0x0100,
        Pd1Volt = 0x02FF,
        AlarmFlag = 0x0500,
        PreAmpDriverStatus = 0x06FF,
        FinalDriverStatus = 0x07FF,
        TempAlarmFlag = 0x09FF,
        FpgaAlarmFlag = 0x0DFF,
        SdStatus = 0x1200,
    }

    /// <summary>
    /// A 64-bit base is needed because the highest named bit is 56. Each member is a single bit, so
    /// members combine with | and are tested with &amp; against a ulong alarm word.
    /// </summary>
    public enum AlarmMask : ulong
    {
        CONTROL_BOARD_INIT_MASK = 1ul << 0,
        DRIVER_BOARD_INIT_MASK = 1ul << 1,
        TEMP_ERROR_TIMEOUT_MASK = 1ul << 2,
        DRIVER_COMM_ERROR_MASK = 1ul << 3,
        PRE_AMP_OVER_CURRENT_ALARM_MASK = 1ul << 4,
        FINAL_AMP_OVER_VOLTAGE_ALARM_MASK = 1ul << 5,
        FINAL_AMP_UNDER_VOLTAGE_ALARM_MASK = 1ul << 6,
        FINAL_AMP_OVER_CURRENT_ALARM_MASK = 1ul << 7,
        FINAL_AMP_CURRENT_OUT_OF_REGULATION_MASK = 1ul << 8,
        SBC_PD_ERROR_LOCK_MASK = 1ul << 9,
        CLOCK_SYS_FAIL_MASK = 1ul << 10,
        LIMIT_TIME_MASK = 1ul << 11,
        SBC_CPUID_ILLEGAL_MASK = 1ul << 12,
        TEMP_SYS_COMM_ERROR_MASK = 1ul << 13,
        TEMP_SYS_ERROR_MASK = 1ul << 14,
        TEC_COMM_ERROR_MASK = 1ul << 15,
        TEC_ERROR_MASK = 1ul << 16,
        TEMP_TIMEOUT_MASK = 1ul << 17,
        /// <summary>
        /// Bits 18 to 23 have no name here.
        /// </summary>
        PD1_ERROR_MASK = 1ul << 24,
        PD2_ERROR_MASK = 1ul << 25,
        PD3_ERROR_MASK = 1ul << 26,
        PD4_ERROR_MASK = 1ul << 27,
        OUT_PRE_VOL_ERROR_MASK = 1ul << 28,
        WATER_FLOW_ALARM_MASK = 1ul << 29,
        QBH_TEMP_ALARM_MASK = 1ul << 30,
        EMERGENCY_MASK = 1ul << 31,
        /// <summary>
        /// From here on, the bits lie above bit 31 and would not fit in a 32-bit word.
        /// </summary>
        PD1_SELF_CHECK_ERROR_MASK = 1ul << 32,
        PD2_SELF_CHECK_ERROR_MASK = 1ul << 33,
        PD3_SELF_CHECK_ERROR_MASK = 1ul << 34,
        PD4_SELF_CHECK_ERROR_MASK = 1ul << 35,
        OUTSIDE1_ALARM_MASK = 1ul << 36,
        OUTSIDE2_ALARM_MASK = 1ul << 37,
        /// <summary>
        /// Bits 38 to 55 are unnamed, so this flag stands apart at bit 56.
        /// </summary>
        STARTING_WARM_MASK = 1ul << 56,
    }

    /// <summary>
    /// This enum is not marked [Flags] and names only bit 0x01.
    /// </summary>
    public enum LaserEmittingStatus : byte
    {
        Emitting = 0x01,
    }

    /// <summary>
    /// Bits 0x02, 0x04 and 0x08 do not overlap Emitting (0x01), so all of them can share one byte.
    /// </summary>
    [Flags]
    public enum LaserEmittingBit : byte
    {
        Ready = 0x02,
        ReadyByComm = 0x04,
        ReadyByExtern = 0x08,
    }

    /// <summary>
    /// These bits are used as masks, although the enum is not marked [Flags].
    /// </summary>
    public enum MiscStatusMask : byte
    {
        EX_POW_MODE_MASK = 0x01,
        EX_POL_MODE_MASK = 0x02,
    }
}

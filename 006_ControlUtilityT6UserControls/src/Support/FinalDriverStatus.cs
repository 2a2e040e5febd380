/*
 * One final-driver board's state: currents of the six constant-current channels and the two
 * supply voltages, with their alarm flags (filled from the board's status block).
 */
namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// A value type of public fields: assignment copies all of them, and a default instance has
    /// every flag false and every reading 0.
    /// </summary>
    public struct FinalDriverStatus
    {
        /// <summary>
        /// Flags and readings are independent fields; nothing here ties a flag to its reading.
        /// </summary>
        public bool InitFaultAlarmFlag;
        public bool Power1VoltOverAlarmFlag;
        public bool Power2VoltOverAlarmFlag;
        public bool Power1VoltLowerAlarmFlag;
        public bool Power2VoltLowerAlarmFlag;
        public bool Cst1CurrentOverAlarmFlag;
        public bool Cst2CurrentOverAlarmFlag;
        public bool Cst3CurrentOverAlarmFlag;
        public bool Cst4CurrentOverAlarmFlag;
        public bool Cst5CurrentOverAlarmFlag;
        public bool Cst6CurrentOverAlarmFlag;
        /// <summary>
        /// Abnormal flags are kept apart from the over-current flags above, so a channel can carry
        /// either, both or neither.
        /// </summary>
        public bool Cst1CurrentAbnormalAlarmFlag;
        public bool Cst2CurrentAbnormalAlarmFlag;
        public bool Cst3CurrentAbnormalAlarmFlag;
        public bool Cst4CurrentAbnormalAlarmFlag;
        public bool Cst5CurrentAbnormalAlarmFlag;
        public bool Cst6CurrentAbnormalAlarmFlag;
        /// <summary>
        /// Readings are plain floats with no unit fixed by this type.
        /// </summary>
        public float FinalDriverPower1Volt;
        public float FinalDriverPower2Volt;
        public float FinalDriverCst1;
        public float FinalDriverCst2;
        public float FinalDriverCst3;
        public float FinalDriverCst4;
        public float FinalDriverCst5;
        public float FinalDriverCst6;
    }
}

/*
 * Small types the controls and the device windows share: lamp colours, the console's send event,
 * the read/write command shapes of CommandSystem, and one applied laser setting.
 */
namespace FentaRen
{
    public enum LampColor
    {
        Red,
        Green,
        Blue,
        Gray,
        Yellow,
        LightGray,
    }

    public delegate void CommandSendEventHandler(object sender, CommandSendEventArgs e);

    /// <summary>
    /// 读参数，与CommandSystem.ReadParameter同形
    /// </summary>
    public delegate bool ReadCommandDelegate(string name, out string data, out string info);

    /// <summary>
    /// 写参数（"名称 数值"），与CommandSystem.WriteParameter同形
    /// </summary>
    public delegate bool WriteCommandDelegate(string cmd, out string info);

    /// <summary>
    /// 一次出光参数设置记录
    /// </summary>
    public struct LaserParameterRecord
    {
        public string ApplyDateTime;
        public string Power;
        public string Freq;
        public string DutyCycle;
    }
}

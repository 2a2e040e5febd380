/*
 * Driver settings beside the DAC monitor and the driver alarm settings: one 14-byte block at 0x0D01
 * (next to the DAC readback 0x0D02): enable bits of the pre-driver and the final drivers, the four
 * pre-driver channel currents and the final-driver current in 0.1 A, and the current ramp time in
 * ms.
 */
using System.Drawing;

namespace ControlUtility_T6.UserControls
{
    public class DriverSettingsPanel : RegisterSettingsPanel
    {
        public DriverSettingsPanel()
            : base("驱动设置", 0x0D01,
                  new string[] { "前级驱动使能", "后级驱动使能" },
                  new string[] { "前级电流1(A)", "前级电流2(A)", "前级电流3(A)", "前级电流4(A)", "后级电流(A)", "缓升时间(ms)" },
                  new float[] { 0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 1 },
                  new float[] { 0, 0, 0, 0, 0, 0 },
                  new float[] { 25, 25, 25, 25, 100, 10000 })
        {
            this.Size = new Size(188, 476);
        }
    }
}

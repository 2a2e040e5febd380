/*
 * Settings shared by all PDs of both sub-boards, one 10-byte block at 0x0314 (next to the per-board
 * blocks 0x0315/0x032B): enable bit of the PD lower/upper limit alarms (PD_LOWLMT, PD_UPLMT), the
 * two limits in mV, the alarm delay in ms and the number of alarms before the laser locks.
 */
using System.Drawing;

namespace ControlUtility_T6.UserControls
{
    public class PdCommonSettingsPanel : RegisterSettingsPanel
    {
        public PdCommonSettingsPanel()
            : base("PD公共设置", 0x0314,
                  new string[] { "PD上下限报警使能" },
                  new string[] { "PD下限(mV)", "PD上限(mV)", "报警延时(ms)", "锁机次数" },
                  new float[] { 1, 1, 1, 1 },
                  new float[] { 0, 0, 0, 1 },
                  new float[] { 3300, 3300, 60000, 255 })
        {
            this.Size = new Size(228, 298);
        }
    }
}

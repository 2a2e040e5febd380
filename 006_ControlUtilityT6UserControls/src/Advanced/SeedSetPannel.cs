/*
 * Seed-source settings beside SeedMonitorPanel (0x1D00): one 12-byte block at 0x1D01 holding the
 * enable bits (seed on, communication alarm), the DFB current in mA, the DFB temperature and the
 * two RF powers in hundredths (the monitor's scale), and the noise-source current.
 */
using System.Drawing;

namespace ControlUtility_T6.UserControls
{
    public class SeedSetPannel : RegisterSettingsPanel
    {
        public SeedSetPannel()
            : base("种子源设置", 0x1D01,
                  new string[] { "种子源使能", "通信报警使能" },
                  new string[] { "DFB电流(mA)", "DFB温度(℃)", "射频功率1", "射频功率2", "噪声源电流" },
                  new float[] { 1, 0.01f, 0.01f, 0.01f, 1 },
                  new float[] { 0, 0, 0, 0, 0 },
                  new float[] { 500, 60, 50, 50, 1000 })
        {
            this.Size = new Size(279, 420);
        }
    }
}

/*
 * Stand-in for the maker's GD_Laser library, which is not available: only the laser parameter panel
 * the T1 window places. It shows the run pulse width, frequency, power and average power the
 * window hands it (the setters only store, they are called from the polling thread), and the
 * laser's rated power and wavelength (read once, .ratedpw/.wavelen) and pump current (polled,
 * .ldcur) through CommandSystem. Nothing is read while CommEnable is false.
 */
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;

namespace GD_Laser.UserControls
{
    public class LaserParameterPanel : UserControl
    {
        public CommandSystem CommandSystem { get; set; }
        public bool CommEnable { get; set; }
        public string CurrentAvrgPower { get; set; }
        public float RunFreq { get; set; }
        public int RunPower { get; set; }
        public ushort RunPulseWidth { get; set; }

        private string ratedPower = "", waveLength = "", ldCurrent = "";
        private readonly Label[] values = new Label[7];
        private static readonly string[] names = { "运行脉宽(ns):", "运行频率(kHz):", "运行功率(%):", "平均功率(W):", "额定功率(W):", "中心波长(nm):", "泵浦电流(A):" };

        public LaserParameterPanel()
        {
            GroupBox box = new GroupBox { Text = "激光器参数", Location = new Point(4, 4), Size = new Size(420, 200) };
            for (int i = 0; i < values.Length; i++)
            {
                box.Controls.Add(new Label { Text = names[i], Location = new Point(10, 22 + i * 24), Size = new Size(110, 20), TextAlign = ContentAlignment.MiddleRight });
                values[i] = new Label { Name = "labelValue" + i, Text = "-", Location = new Point(125, 22 + i * 24), Size = new Size(120, 20), BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White };
                box.Controls.Add(values[i]);
            }
            Controls.Add(box);
        }

        public bool ReadInitData()
        {
            string err;
            if (!CommEnable) return true;
            return CommandSystem.ReadParameter(".ratedpw", out ratedPower, out err) &&
                   CommandSystem.ReadParameter(".wavelen", out waveLength, out err);
        }

        public void FrenshInitData()
        {
            values[4].Text = ratedPower;
            values[5].Text = waveLength;
        }

        public bool ReadStatus()
        {
            string err;
            if (!CommEnable) return true;
            return CommandSystem.ReadParameter(".ldcur", out ldCurrent, out err);
        }

        public void FrenshUI()
        {
            values[0].Text = RunPulseWidth.ToString();
            values[1].Text = RunFreq.ToString();
            values[2].Text = RunPower.ToString();
            values[3].Text = CurrentAvrgPower ?? "-";
            values[6].Text = ldCurrent;
        }
    }
}

// The T104 window (007 ControlUtility_V1_V2.T104.T104MainForm) against the T104 stand-in profile.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class V1T104Tests
    {
        private const string Ip = "127.0.0.81";

        /// <summary>The apply-record file of the port, as T104MainForm names it.</summary>
        private static readonly string History = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Laser Client" + "\\LASER_" + Ip;

        private static V1Window Open()
        {
            // The T104 form takes an extra string argument in addition to the protocol.
            V1Window w = new V1Window("T104", Ip, p => new ControlUtility_V1_V2.T104.T104MainForm(p, "104.1.1.4"));
            w.WaitText("labelPm", "T104-MODEL");
            return w;
        }

        [Fact]
        public void ApplyRecordsComeFromThePortsHistoryFileConsoleRunsCommandsAndUnlockTakesItsPassword()
        {
            // The folder is created first, so writing the history file cannot fail because it is
            // missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Laser Client");
            // Each valid line holds time, power, frequency and duty separated by tabs; the middle
            // line has no tabs and is there to be skipped.
            File.WriteAllText(History, "2026/1/1 9:00:00\t40\t2000\t50\nbroken line\n2026/1/2 9:00:00\t55\t3000\t70\n");
            try
            {
                using (V1Window w = Open())
                {
                    DataGridView grid = w.Find<DataGridView>("dataGridViewApplyRecord");
                    // Two rows remain once the broken line and the grid's new-row placeholder are
                    // excluded.
                    Assert.Equal(2, Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)));
                    // The newest record comes first, so row 0 is the second valid line: 55, 3000,
                    // 70 shows up as Power = 55%, PWM = 3000Hz/70%.
                    Assert.Equal("端口127.0.0.81应用内控参数: Power = 55%, PWM = 3000Hz/70%", Ui.Run(() => grid.Rows[0].Cells[2].Value));
                    Assert.Equal("2026/1/1 9:00:00", Ui.Run(() => grid.Rows[1].Cells[1].Value));

                    Control terminal = w.Find<Control>("terminal");
                    V1Window.Show(terminal);
                    // Each command is typed into the editable box and sent with the terminal's
                    // first button; ".reset 1" sets 0x0700, and ".pm" prints the model.
                    foreach (string command in new[] { ".reset 1", ".pm" })
                    {
                        Ui.Run(() => Ui.All<TextBox>(terminal).First(t => !t.ReadOnly).Text = command);
                        Ui.Run(() => Ui.All<Button>(terminal).First().PerformClick());
                    }
                    Assert.Equal(1, w.Reg(0x0700, 1)[0]);
                    // The read-only box is the console output, which collects the results of both
                    // commands.
                    string shown = Ui.Run(() => Ui.All<TextBox>(terminal).First(t => t.ReadOnly).Text);
                    Assert.Contains("写数据成功", shown);
                    Assert.Contains("T104-MODEL", shown);

                    w.SetReg(0x0700, 0);
                    w.Post("buttonUnlock");
                    V1Window.Type<FentaRen.PasswordForm>("UNLOCK_PASSWORD_PLACEHOLDER");
                    Assert.True(Ui.WaitFor(() => w.Reg(0x0701, 1)[0] == 0 && w.Reg(0x0700, 1)[0] == 1));
                }
            }
            finally
            {
                // The history file is deleted in finally, so a failed run does not leave records
                // behind for the next test.
                File.Delete(History);
            }
        }
        [Fact]
        public void LaserControlApplyIsRecordedAndInterfaceControlIsRefusedWhileEmitting()
        {
            // Starting without a history file means the last line checked at the end can only come
            // from this test.
            File.Delete(History);
            try
            {
                using (V1Window w = Open())
                {
                    w.WaitText("labelRunMode", "已连接");
                    Control laser = w.Find<Control>("laserControlPannel");
                    TextBox[] boxes = Ui.Run(() => Ui.All<TextBox>(laser).ToArray());
                    // The laser panel's text boxes are, in order, power, frequency and duty, with
                    // their defaults shown.
                    Assert.Equal(new[] { "0", "1000", "100" }, Ui.Run(() => boxes.Select(b => b.Text).ToArray()));
                    Ui.Run(() => boxes[0].Text = "150");
                    // Post is used because a power of 150 raises a modal error box instead of
                    // applying.
                    Ui.Post(() => Ui.All<Button>(laser).First(b => b.Text == "应用").PerformClick());
                    Assert.Contains("功率输入范围", V1MainFormTests.Answer("错误"));
                    Ui.Run(() => { boxes[0].Text = "45"; boxes[1].Text = "4000"; boxes[2].Text = "30"; });
                    Ui.Run(() => Ui.All<Button>(laser).First(b => b.Text == "应用").PerformClick());
                    // Power is stored as one byte at 0x2E04, and frequency as a 4-byte integer at
                    // 0x2E01.
                    Assert.Equal(45, w.Reg(0x2E04, 1)[0]);
                    Assert.Equal(4000, BitConverter.ToInt32(w.Reg(0x2E01, 4), 0));
                    DataGridView grid = w.Find<DataGridView>("dataGridViewApplyRecord");
                    Assert.Equal("端口127.0.0.81应用内控参数: Power = 45%, PWM = 4000Hz/30%", Ui.Run(() => grid.Rows[0].Cells[2].Value));

                    Control panel = w.Find<Control>("interfaceControlPanel");
                    // The test waits for polling to show serial enable and LPT PWM before changing
                    // the selection.
                    Assert.True(Ui.WaitFor(() => Ui.Find<RadioButton>(panel, "radioButtonEnSerial").Checked && Ui.Find<RadioButton>(panel, "radioButtonPwmLpt").Checked));
                    Ui.Run(() => Ui.Find<RadioButton>(panel, "radioButtonPwmSerial").Checked = true);
                    // Setting 0x0900 to 0x08 makes the device report that it is emitting, so Apply
                    // is refused and 0x2D00 keeps 0x05.
                    w.SetReg(0x0900, 0x08);
                    Ui.Post(() => Ui.Find<Button>(panel, "buttonApply").PerformClick());
                    Assert.Contains("出光状态禁止切换", V1MainFormTests.Answer("提示"));
                    Assert.Equal(0x05, w.Reg(0x2D00, 1)[0]);
                    w.SetReg(0x0900, 0);
                    Ui.Run(() => Ui.Find<Button>(panel, "buttonApply").PerformClick());
                    // Once emission is cleared, switching PWM to serial changes 0x2D00 from 0x05
                    // to 0x07, which sets bit 1.
                    Assert.Equal(0x07, w.Reg(0x2D00, 1)[0]);
                }
                // The history file is checked after the window closes; the applied values were
                // appended as tab-separated fields.
                Assert.EndsWith("\t45\t4000\t30", File.ReadAllLines(History).Last());
            }
            finally
            {
                File.Delete(History);
            }
        }
    }
}

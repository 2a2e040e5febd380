// The T107 window (007 ControlUtility_V1_V2.T107.T107MainForm) against the T107 stand-in profile.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FentaRen;
using Xunit;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class V1T107Tests
    {
        private const string Ip = "127.0.0.82";

        private static V1Window Open()
        {
            V1Window w = new V1Window("T107", Ip, p => new ControlUtility_V1_V2.T107.T107MainForm(p));
            w.WaitText("labelPm", "T107-MODEL");
            return w;
        }

        [Fact]
        public void HeaderAlarmAndWarningInterfaceSettingAndRedLight()
        {
            using (V1Window w = Open())
            {
                // An alarm run mode is drawn in red.
                Assert.Equal("急停报警", w.Text("labelRunMode"));
                Assert.Equal(Color.Red, Ui.Run(() => w.Find<Label>("labelRunMode").ForeColor));
                Assert.Equal("时钟系统故障", w.Text("labelWarn"));
                Assert.Equal("26.5", w.Text("labelTemp5"));

                Control panel = w.Find<Control>("interfaceSetPanel");
                // The checkboxes are filled by polling, so the test waits for box 0 before reading
                // boxes 1 and 2.
                Assert.True(Ui.WaitFor(() => Ui.Find<CheckBox>(panel, "checkBox0").Checked));
                Assert.False(Ui.Run(() => Ui.Find<CheckBox>(panel, "checkBox1").Checked));
                Assert.True(Ui.Run(() => Ui.Find<CheckBox>(panel, "checkBox2").Checked));
                Ui.Run(() => Ui.Find<CheckBox>(panel, "checkBox1").Checked = true);
                Ui.Run(() => Ui.Find<Button>(panel, "buttonSet").PerformClick());
                // With boxes 0 and 2 already checked and box 1 now checked, Set writes 0x07 to
                // 0x2D00, setting bits 0 to 2.
                Assert.Equal(0x07, w.Reg(0x2D00, 1)[0]);

                Control red = w.Find<Control>("redControlPannelSP");
                TextBox brightness = Ui.Run(() => Ui.Find<TextBox>(red, "textBoxBrightness"));
                // Brightness shows 60 once polled; 150 is rejected with a 0~100 message, and 80 is
                // then written to 0x2D03.
                Assert.True(Ui.WaitFor(() => brightness.Text == "60"));
                Ui.Run(() => brightness.Text = "150");
                Ui.Post(() => Ui.Find<Button>(red, "buttonBrightness").PerformClick());
                Assert.Contains("0~100", V1MainFormTests.Answer("错误"));
                Ui.Run(() => brightness.Text = "80");
                Ui.Run(() => Ui.Find<Button>(red, "buttonBrightness").PerformClick());
                Assert.Equal(80, w.Reg(0x2D03, 1)[0]);
                Ui.Run(() => Ui.All<Button>(red).First(b => b.Text == "打开红光").PerformClick());
                Assert.Equal(1, w.Reg(0x2D02, 1)[0]);
            }
        }

        [Fact]
        public void FirmwareUpgradeFromAGdproPackageThenPollingGoesOn()
        {
            using (V1Window w = Open())
            {
                // With no package path entered, execution fails with an open error.
                w.Post("buttonProgrammerExec");
                Assert.Contains("文件打开失败", V1MainFormTests.Answer("错误"));

                string package = Path.Combine(Path.GetTempPath(), "v1-t107.gdpro");
                // The package is a 512-byte header followed by a 1024-byte payload.
                byte[] file = new byte[512 + 1024];
                // The header gets a text marker at offset 0, "T107" at 60, two bytes set to 1 at
                // 160 and 161, and a chip name at 162.
                Encoding.ASCII.GetBytes("GD Laser Programmer Comprehensive File").CopyTo(file, 0);
                Encoding.ASCII.GetBytes("T107").CopyTo(file, 60);
                file[160] = 1;
                file[161] = 1;
                Encoding.ASCII.GetBytes("STM32F1_M").CopyTo(file, 162);
                // The payload length 1024 and its offset 512 are stored as 4-byte integers at
                // offsets 172 and 176.
                BitConverter.GetBytes(1024).CopyTo(file, 172);
                BitConverter.GetBytes(512).CopyTo(file, 176);
                // The payload bytes are the index modulo 256, so offset 512 holds 0 and offset 513
                // holds 1.
                for (int i = 512; i < file.Length; i++) file[i] = (byte)i;
                File.WriteAllBytes(package, file);
                Ui.Run(() => w.Find<TextBox>("textBoxProgramPath").Text = package);
                w.Post("buttonProgrammerExec");
                Assert.Contains("升级完成", V1MainFormTests.Answer("提示", "OK"));
                // Clearing labelPm means the wait that follows passes only after a poll that
                // happens after the upgrade.
                Ui.Run(() => w.Find<Label>("labelPm").Text = "");
                w.WaitText("labelPm", "T107-MODEL");
                File.Delete(package);
            }
        }

        [Fact]
        public void CompressorAndPowerSettingsLoadMarkEditsAndWriteThemBack()
        {
            using (V1Window w = Open())
            {
                Control compressor = w.Find<Control>("compressorSettingPannel");
                Control power = w.Find<Control>("powerSettingPannel");
                V1Window.Show(compressor);
                // The compressor tab is shown and its loaded values are awaited; the power panel's
                // values are read right after.
                Assert.True(Ui.WaitFor(() => Ui.Find<Control>(compressor, "figureTextBoxTemp1").Text == "20"));
                Assert.Equal("3600", Ui.Run(() => Ui.Find<Control>(compressor, "figureTextBoxSpeed4").Text));
                Assert.Equal("2200", Ui.Run(() => Ui.Find<Control>(power, "figureTextBoxRedVolt").Text));

                Control temp1 = Ui.Run(() => Ui.Find<Control>(compressor, "figureTextBoxTemp1"));
                Ui.Run(() => temp1.Text = "28");
                // An edited field is marked yellow until it is written.
                Assert.Equal(Color.Yellow, Ui.Run(() => temp1.BackColor));
                // 9999 is an invalid speed, so the write reports a failure.
                Ui.Run(() => Ui.Find<Control>(compressor, "figureTextBoxSpeed1").Text = "9999");
                Ui.Post(() => Ui.Find<Button>(compressor, "buttonWrite").PerformClick());
                Assert.Contains("参数设置失败", V1MainFormTests.Answer("错误信息"));
                // Even though the write failed, temperature 28 still reached 0x0710 as a 16-bit
                // value and its highlight cleared, while the speed at 0x0720 kept 1800.
                Assert.Equal(28, BitConverter.ToInt16(w.Reg(0x0710, 2), 0));
                Assert.Equal(Color.White, Ui.Run(() => temp1.BackColor));
                Assert.Equal(1800, BitConverter.ToUInt16(w.Reg(0x0720, 2), 0));

                Ui.Run(() => Ui.Find<Control>(power, "figureTextBoxPowerRes").Text = "900");
                Ui.Run(() => Ui.Find<Button>(power, "buttonWrite").PerformClick());
                // Power resistance 900 is written as an unsigned 16-bit value at 0x0740.
                Assert.Equal(900, BitConverter.ToUInt16(w.Reg(0x0740, 2), 0));
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T108.Controls;
using Xunit;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class T108Tests
    {
        private const string Ip = "127.0.0.40";

        [Fact]
        public void MonitorShowsLiveValuesAlarmsAndWarningsAndQuestionMarksWhenTheLinkFails()
        {
            using (var w = new T108Window(Ip))
            {
                Func<string, string> text = name => Ui.Run(() => w.Get<Label>(name).Text);
                // labelTemp8 is waited on first, as the sign that a poll has filled the labels;
                // the other labels are then read only once.
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelTemp8").Text == "22.6"));
                Assert.Equal("20000", text("labelBoxFreqStatus"));
                Assert.Equal("45", text("labelDutyCycleStatus"));
                Assert.Equal("1250", text("labelPDAVolt"));
                Assert.Equal("2050", text("labelPDPowVolt"));
                Assert.Equal("25.3", text("labelTemp1"));
                Assert.Equal("2024/12/18 10:30:00", text("labelTime"));
                Assert.Equal("剩余可用:14天6时", text("labelRemainTime"));
                MainTilePanel tile = w.Get<MainTilePanel>("mainTilePanel");
                Label runMode = T108Window.Get<Label>(tile, "labelRunMode"), warn = T108Window.Get<Label>(tile, "labelWarn");
                Assert.True(Ui.WaitFor(() => runMode.Text == "已连接" && warn.Text == "报警预触发"));

                // CPUID and clock bits together: the CPUID text stays
                w.SetReg(0x3000, 0x00, 0x00, 0x14, 0x00);
                Assert.True(Ui.WaitFor(() => runMode.Text == "CPUID非法"));
                // Restoring 0x3000 clears the CPUID state. With 0x0109 set to 0 and all four bytes
                // at 0x010A set to 0xFF, the remaining-time label switches to its permanent text.
                w.SetReg(0x3000, 0x20, 0x08, 0x00, 0x00);
                w.SetReg(0x0109, 0);
                w.SetReg(0x010A, 0xFF, 0xFF, 0xFF, 0xFF);
                Assert.True(Ui.WaitFor(() => runMode.Text == "水流量低报警" && w.Get<Label>("labelRemainTime").Text == "永久可用"));

                // The working link is kept so it can be restored. While Mute is in place, polls
                // get no answer, and the 20000 wait allows several failed rounds before every
                // value turns to "?".
                ICommInterface link = w.Protocol.CommDevice;
                w.Protocol.CommDevice = new T105Window.Mute();
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelPm").Text == "?" && w.Get<Label>("labelTemp1").Text == "?" && runMode.Text == "断开连接", 20000));
                w.Protocol.CommDevice = link;
                // Putting the saved link back has to bring the live value back without reopening
                // the window.
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelTemp1").Text == "25.3"));
            }
        }
    
        [Fact]
        public void LaserApplyIsRecordedNewestFirstAndTheLastRecordPrefillsTheNextWindow()
        {
            using (var w = new T108Window(Ip))
            {
                var laser = w.Get<LaserControlPannel>("laserControlPannel");
                TextBox power = T108Window.Get<TextBox>(laser, "textBoxPower"), freq = T108Window.Get<TextBox>(laser, "textBoxFreq"),
                    duty = T108Window.Get<TextBox>(laser, "textBoxDutyCycle");
                Assert.Equal("0/1000/100", Ui.Run(() => power.Text + "/" + freq.Text + "/" + duty.Text));
                Ui.Run(() => power.Text = "120");
                Assert.Contains("功率输入范围0~100%", T108Window.ClickAnswer(laser, "应用"));
                Assert.Equal(50, w.Reg(0x2E00, 1)[0]);

                // The two sets are applied in turn. The grid lists the newest first, so row 0
                // holds the second set and row 1 the first.
                foreach (var set in new[] { new[] { "60", "2000", "50" }, new[] { "70", "3000", "40" } })
                {
                    Ui.Run(() => { power.Text = set[0]; freq.Text = set[1]; duty.Text = set[2]; });
                    T108Window.Click(laser, "应用");
                }
                Assert.Equal(new byte[] { 70 }, w.Reg(0x2E00, 1));
                // The frequency spans four bytes from 0x2E01, read as a little-endian UInt32, so
                // 3000 comes back as 3000u.
                Assert.Equal(3000u, BitConverter.ToUInt32(w.Reg(0x2E01, 4), 0));
                Assert.Equal(new byte[] { 40 }, w.Reg(0x2E02, 1));
                var grid = w.Get<DataGridView>("dataGridViewApplyRecord");
                Assert.Equal("端口127.0.0.40应用内控参数: Power = 70%, PWM = 3000Hz/40%", Ui.Run(() => (string)grid.Rows[0].Cells[2].Value));
                Assert.Contains("Power = 60%", Ui.Run(() => (string)grid.Rows[1].Cells[2].Value));

                // Starting emission writes 1 to 0x2E03 and changes the button text to its stop
                // label.
                T108Window.Click(laser, "开启激光");
                Assert.Equal(new byte[] { 1 }, w.Reg(0x2E03, 1));
                Assert.Equal("关闭激光", T108Window.Button(laser, "关闭激光").Text);
            }
            // Once the window has closed, the history file has two lines with the oldest first,
            // the reverse of the grid. Each line ends in the tab-separated power, frequency and
            // duty.
            string[] lines = File.ReadAllLines(T108Window.HistoryFile(Ip));
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("\t70\t3000\t40", lines[1]);
            // With keepHistory the file stays in place. The boxes are then prefilled from its last
            // record, and the grid again shows both rows; the new-row placeholder is not counted.
            using (var w = new T108Window(Ip, keepHistory: true))
            {
                var laser = w.Get<LaserControlPannel>("laserControlPannel");
                Assert.Equal("70", Ui.Run(() => T108Window.Get<TextBox>(laser, "textBoxPower").Text));
                Assert.Equal("3000", Ui.Run(() => T108Window.Get<TextBox>(laser, "textBoxFreq").Text));
                Assert.Equal(2, Ui.Run(() => w.Get<DataGridView>("dataGridViewApplyRecord").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow)));
            }
            // Deleted at the end so later tests at this address start without history.
            File.Delete(T108Window.HistoryFile(Ip));
        }

        [Fact]
        public void InterfaceControlIsRefusedWhileTheLaserEmits()
        {
            using (var w = new T108Window(Ip))
            {
                var panel = w.Get<ControlUtility_T108.UserControls.InterfaceControlPannel>("interfaceControlPanel");
                RadioButton pwmSerial = T108Window.Get<RadioButton>(panel, "radioButtonPwmSerial");
                Assert.True(Ui.Run(() => T108Window.Get<RadioButton>(panel, "radioButtonEnSerial").Checked && !pwmSerial.Checked));
                // The value 0x08 in 0x0900 counts as emitting, so the mode change is refused and
                // 0x2D00 keeps 0x05.
                w.SetReg(0x0900, 0x08);
                Ui.Run(() => pwmSerial.Checked = true);
                Assert.Contains("激光器出光状态禁止切换控制模式", T108Window.ClickAnswer(panel, "应用"));
                Assert.Equal(new byte[] { 0x05 }, w.Reg(0x2D00, 1));

                // With 0x01 the change goes through. 0x05 becomes 0x07, so the only bit that
                // changes is 0x02.
                w.SetReg(0x0900, 0x01);
                Ui.Run(() => pwmSerial.Checked = true);
                T108Window.Click(panel, "应用");
                Assert.Equal(new byte[] { 0x07 }, w.Reg(0x2D00, 1));
            }
        }

        [Fact]
        public void RedLightSwitchesAndBrightnessIsSetWithinItsRange()
        {
            using (var w = new T108Window(Ip))
            {
                var red = w.Get<RedControlPannel>("redControlPannel");
                // Switching the red light off writes 0 to 0x2D02 and updates the status label at
                // once, without waiting for a poll.
                Assert.True(Ui.WaitFor(() => T108Window.Get<Label>(red, "labelRedStatus").Text == "红光:开"));
                T108Window.Click(red, "关闭红光");
                Assert.Equal(new byte[] { 0 }, w.Reg(0x2D02, 1));
                Assert.Equal("红光:关", Ui.Run(() => T108Window.Get<Label>(red, "labelRedStatus").Text));

                var brightness = w.Get<RedBrightness>("redBrightness1");
                TextBox box = T108Window.Get<TextBox>(brightness, "textBoxBrightness");
                Assert.Equal("60", Ui.Run(() => box.Text));
                // 150 is above 100 and is refused. 75 is then written unchanged to 0x2D03, so
                // brightness is a plain percent byte.
                Ui.Run(() => box.Text = "150");
                Assert.Contains("亮度输入范围0~100%", T108Window.ClickAnswer(brightness, "设置"));
                Ui.Run(() => box.Text = "75");
                T108Window.Click(brightness, "设置");
                Assert.Equal(new byte[] { 75 }, w.Reg(0x2D03, 1));
            }
        }

        [Fact]
        public void UnlockClearsThePdLockCountThenResetsAndResetReportsALostLink()
        {
            using (var w = new T108Window(Ip))
            {
                Ui.Run(() => w.Get<Button>("buttonUnlock").PerformClick());
                Assert.Equal(new byte[] { 0 }, w.Reg(0x4001, 1));
                Assert.Equal(new byte[] { 1 }, w.Reg(0x4000, 1));
                // 0x4000 is cleared again so that the 1 written by the error-reset button can be
                // seen.
                w.SetReg(0x4000, 0);
                Ui.Run(() => w.Get<Button>("buttonErrorReset").PerformClick());
                Assert.Equal(new byte[] { 1 }, w.Reg(0x4000, 1));

                // With Mute in place, the reset gets no answer and the window reports a timeout.
                // The real link is restored before the window is disposed.
                ICommInterface link = w.Protocol.CommDevice;
                w.Protocol.CommDevice = new T105Window.Mute();
                Button reset = w.Get<Button>("buttonErrorReset");
                Ui.Post(() => reset.PerformClick());
                Assert.Contains("报警复位失败：响应超时", Ui.Answer());
                w.Protocol.CommDevice = link;
            }
        }

        [Fact]
        public void BaudRateAndOutputPinLevelsAreWritten()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("设置");
                var baud = w.Get<SerialBaudRateSettingsPanel>("serialBaudRateSettingsPanel");
                ComboBox rate = T108Window.Get<ComboBox>(baud, "comboBoxBaudRate");
                // 12345 is not an accepted rate. 57600 is accepted with a notice that it takes
                // effect after a restart, and it lands at 0x2D04 as a four-byte little-endian
                // value.
                Assert.True(Ui.WaitFor(() => rate.Text == "115200"));
                Ui.Run(() => rate.Text = "12345");
                Assert.Contains("不支持的波特率", T108Window.ClickAnswer(baud, "应用"));
                Ui.Run(() => rate.Text = "57600");
                Assert.Contains("重启设备后生效", T108Window.ClickAnswer(baud, "应用"));
                Assert.Equal(57600u, BitConverter.ToUInt32(w.Reg(0x2D04, 4), 0));

                var pins = w.Get<OutputPinLevelSetPanel>("outputPinLevelSetPanel");
                CheckBox mainPower = T108Window.Get<CheckBox>(pins, "checkBoxMainPower");
                // Prepare starts checked and main power unchecked. After main power is checked and
                // applied, 0x2D05 reads 0x0D.
                Assert.True(Ui.Run(() => T108Window.Get<CheckBox>(pins, "checkBoxPrepare").Checked && !mainPower.Checked));
                Ui.Run(() => mainPower.Checked = true);
                T108Window.Click(pins, "应用");
                Assert.Equal(new byte[] { 0x0D }, w.Reg(0x2D05, 1));
            }
        }

        [Fact]
        public void LicenceShowsTheTimeLimitSyncsTheClockAndRefusesAShortKey()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("密钥与升级");
                var licence = w.Get<UseTimeLimited>("useTimeLimited");
                Func<int, string> info = i => Ui.Find<Label>(licence, "labelInfo" + i).Text;
                // The licence labels fill in after a read, so info 0 and info 5 are checked only
                // once info 8 and info 9 have their values.
                Assert.True(Ui.WaitFor(() => info(8) == "限时使用" && info(9) == "14天6时"));
                Assert.Equal("T108-CW1500", Ui.Run(() => info(0)));
                Assert.Equal("2027-06-30 23:59:59", Ui.Run(() => info(5)));
                // Syncing the clock writes six bytes at 0x0100, and the first byte is the current
                // year minus 2000.
                Assert.Contains("时间同步成功", T108Window.ClickAnswer(licence, "同步时间"));
                Assert.Equal(DateTime.Now.Year - 2000, w.Reg(0x0100, 6)[0]);

                // A 16-character key is refused for its length, after which the dialog is
                // cancelled.
                Button key = T108Window.Button(licence, "输入密钥");
                Ui.Post(() => key.PerformClick());
                var dialog = Ui.Dialog<FentaRen.Base64KeyInputForm>();
                Ui.Run(() => Ui.Find<TextBox>(dialog, "textBoxKey").Text = "0123456789ABCDEF");
                Ui.Post(() => Ui.All<Button>(dialog).First(b => b.Text == "确定").PerformClick());
                Assert.Contains("密钥长度错误", Ui.Answer());
                Ui.Click(dialog, "取消");
                Assert.Equal(new byte[16], w.Reg(0x010B, 16));
            }
        }

        /// <summary>
        /// Builds a firmware package for the upgrade tests. It has a 512-byte header with ASCII
        /// text at offsets 0, 50, 60 and 162, single bytes at 160 and 161, the image length as a
        /// little-endian Int32 at 172 and the value 512 at 176. The image itself follows the
        /// header.
        /// </summary>
        private static string Package(byte[] image)
        {
            var header = new byte[512];
            Encoding.ASCII.GetBytes("GD Laser Programmer Comprehensive File").CopyTo(header, 0);
            Encoding.ASCII.GetBytes("1.0").CopyTo(header, 50);
            Encoding.ASCII.GetBytes("T108").CopyTo(header, 60);
            header[160] = 1;
            header[161] = 1;
            Encoding.ASCII.GetBytes("STM32F4").CopyTo(header, 162);
            BitConverter.GetBytes(image.Length).CopyTo(header, 172);
            BitConverter.GetBytes(512).CopyTo(header, 176);
            // A GUID in the name keeps each package file unique in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "t108-" + Guid.NewGuid().ToString("N") + ".gdpro");
            File.WriteAllBytes(path, header.Concat(image).ToArray());
            return path;
        }

        [Fact]
        public void FirmwareUpgradeRestartsTheDeviceWritesTheImageAndPollingResumes()
        {
            byte[] image = new byte[1500];
            // A fixed seed gives the same 1500 bytes on every run.
            new Random(108).NextBytes(image);
            string path = Package(image);
            using (var w = new T108Window(Ip))
            {
                w.Page("密钥与升级");
                Ui.Run(() => w.Get<TextBox>("textBoxProgramPath").Text = path);
                Button exec = w.Get<Button>("buttonProgrammerExec");
                Ui.Post(() => exec.PerformClick());
                Assert.Contains("升级完成", T108Window.AnswerMessageBox());
                // The upgrade leaves 0xEE at 0x2D01, while a refused file leaves 0 there.
                Assert.Equal(new byte[] { 0xEE }, w.Reg(0x2D01, 1));
                // The flash is read back through the bootloader over the Device link. AppStart is
                // called before the comparison, so the device is restarted even when the images
                // differ.
                var boot = new IAP.BootLoaderCommunicationV1(w.Device.CommDevice);
                byte[] flash = new byte[1500];
                Assert.Equal(IAP.BootLoaderCommunicationExecStatus.Success, boot.EnterBootloader(0));
                Assert.Equal(IAP.BootLoaderCommunicationExecStatus.Success, boot.ReadFlash(1, 0, flash, 1500));
                boot.AppStart();
                Assert.Equal(image, flash);
                // The label is cleared so the wait passes only after polling has written a fresh
                // value.
                Ui.Run(() => w.Get<Label>("labelTemp1").Text = "");
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelTemp1").Text == "25.3"));
            }
            File.Delete(path);
        }

        [Fact]
        public void FirmwareUpgradeRefusesAShortFileWithoutRestartingTheDevice()
        {
            string path = Path.GetTempFileName();
            // Six bytes of text are far shorter than the 512-byte header, so parsing fails and
            // 0x2D01 stays 0.
            File.WriteAllText(path, "hello\n");
            using (var w = new T108Window(Ip))
            {
                w.Page("密钥与升级");
                Ui.Run(() => w.Get<TextBox>("textBoxProgramPath").Text = path);
                Button exec = w.Get<Button>("buttonProgrammerExec");
                Ui.Post(() => exec.PerformClick());
                Assert.Contains("文件解析失败", T108Window.AnswerMessageBox());
                Assert.Equal(new byte[1], w.Reg(0x2D01, 1));
                Assert.True(Ui.WaitFor(() => w.Get<bool>("readThreadLoopFlag")));   // the restarted poll runs before the window closes
            }
            File.Delete(path);
        }

        [Fact]
        public void AlarmRecordsAreReadFromTheDevice()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("报警记录");
                var records = w.Get<RecordPannel>("recordPannel");
                T108Window.Click(records, "读取记录");
                ListView list = T108Window.Get<ListView>(records, "listViewRecord");
                Assert.Equal(3, Ui.Run(() => list.Items.Count));
                Assert.Equal("2024-12-01 08:15:02 水流量低报警", Ui.Run(() => list.Items[0].SubItems[1].Text));
                Assert.Equal("3", Ui.Run(() => list.Items[2].Text));
            }
            string empty = Path.GetTempFileName();
            File.WriteAllLines(empty, File.ReadAllLines(Path.Combine(StandIn.Root, "stubs", "DeviceStandIn", "profiles", "T108.txt")).Where(l => !l.StartsWith("record")));
            using (var w = new T108Window(Ip, profile: empty))
            {
                w.Page("报警记录");
                Assert.Contains("无报警记录", T108Window.ClickAnswer(w.Get<RecordPannel>("recordPannel"), "读取记录"));
            }
            File.Delete(empty);
        }
    
        /// <summary>
        /// Reads a signed 16-bit value from the first two bytes in machine byte order. Temperatures
        /// and currents here are stored in tenths, so 660 means 66.
        /// </summary>
        private static short I16(byte[] b) => BitConverter.ToInt16(b, 0);

        [Fact]
        public void ConsoleNeedsItsPasswordRunsCommandsAndUploadsAndDownloadsParameterFiles()
        {
            string upload = Path.GetTempFileName(), download = Path.GetTempFileName();
            // The upload has four lines, and all four are counted: one succeeds and three fail.
            File.WriteAllLines(upload, new[] { ".temp1hr 66    // 温度1上限", "// only a comment", ".fanmaxtemp 999", ".nosuch 1" }, Encoding.Default);
            using (var w = new T108Window(Ip))
            {
                var tabs = w.Get<TabControl>("tabControlSurface");
                TabPage console = w.Get<TabPage>("tabPageConsole");
                // Selecting the console tab asks for a password. The first password is refused
                // with an error box and the tab returns to index 0; the second is accepted and the
                // tab stays selected.
                foreach (string password in new[] { "GD2022", "GD202202" })
                {
                    Ui.Post(() => tabs.SelectedTab = console);
                    var dialog = Ui.Dialog<FentaRen.PasswordForm>();
                    Ui.Run(() => Ui.All<TextBox>(dialog).First().Text = password);
                    Ui.Post(() => Ui.All<Button>(dialog).First(b => b.Text == "确定").PerformClick());
                    if (password == "GD2022")
                    {
                        Assert.Contains("密码错误", T108Window.AnswerMessageBox());
                        Assert.True(Ui.WaitFor(() => tabs.SelectedIndex == 0));
                    }
                }
                Assert.True(Ui.WaitFor(() => tabs.SelectedTab == console && !Application.OpenForms.OfType<FentaRen.PasswordForm>().Any()));

                var terminal = w.Get<FentaRen.Terminal>("terminal1");
                T108Window.SetText(terminal, "textBoxCommand", ".temp1");
                T108Window.Click(terminal, "发送");
                // Reading .temp1 answers with the current value 25.3, the same value that
                // labelTemp1 shows.
                Assert.Contains("读参数成功: 25.3.", T108Window.Text(terminal, "textBoxDisplay"));

                Ui.Run(() => w.Get<TextBox>("textBoxSendFilePath").Text = upload);
                Ui.Run(() => w.Get<Button>("buttonSendFile").PerformClick());
                Assert.Contains("参数文件执行结束: 成功(1), 失败(3)", T108Window.Text(terminal, "textBoxDisplay"));
                // .temp1hr 66 lands at 0x4500 as 660, and 0x4301 keeps 450 after the upload.
                Assert.Equal(660, I16(w.Reg(0x4500, 2)));
                Assert.Equal(450, I16(w.Reg(0x4301, 2)));

                Ui.Run(() => w.Get<TextBox>("textBoxSaveFile").Text = download);
                Ui.Run(() => w.Get<Button>("buttonDownFile").PerformClick());
                // The download writes one line per parameter, 53 in all, each with a padded value
                // and a comment. It includes the 66 uploaded above.
                Assert.Contains("参数文件下载结束: 成功(53), 警告(0), 失败(0)", T108Window.Text(terminal, "textBoxDisplay"));
            }
            string[] lines = File.ReadAllLines(download, Encoding.Default);
            Assert.Equal(53, lines.Length);
            Assert.Contains(".temp1hr 66              //温度1报警上限(℃)", lines);
            File.Delete(upload);
            File.Delete(download);
        }

        [Fact]
        public void ALostLinkIsReconnectedByTheTimerAndTheButtonAsksForAReconnect()
        {
            using (var w = new T108Window(Ip))
            {
                Label temp1 = w.Get<Label>("labelTemp1");
                Assert.True(Ui.WaitFor(() => temp1.Text == "25.3"));
                w.StandIn.Dispose();
                Assert.True(Ui.WaitFor(() => !w.Get<System.Threading.Thread>("readThread").IsAlive));
                Ui.Run(() => temp1.Text = "");
                w.StandIn = StandIn.Start("T108", Ip);
                Assert.True(Ui.WaitFor(() => temp1.Text == "25.3", 20000));

                // Pressing connect on a live window raises the reconnect request and disposes the
                // form.
                Ui.Run(() => w.Get<Button>("buttonConnect").PerformClick());
                Assert.True(w.Reconnect);
                Assert.True(w.Form.IsDisposed);
            }
        }

        [Fact]
        public void DriverPowerAlarmLimitsAreReadAndWrittenAndAnOutOfRangeLimitIsRefused()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("驱动设置");
                var panel = w.Get<DriverBoradPowerAlarmSetPannel>("driverBoradPowerAlarmSetPannel");
                Assert.Equal("52", T108Window.Text(panel, "figureTextBoxPowerAMaxVolt"));
                Assert.Equal("40.5", T108Window.Text(panel, "figureTextBoxPowerBMinVolt"));
                Assert.True(Ui.Run(() => T108Window.Get<CheckBox>(panel, "checkBoxOverCurrentEn6").Checked));
                // Over-current enable 6 is unticked and current 1 is set to 60, above its limit,
                // so the apply is refused and 0x1900 still reads 0x7F, 0x00.
                T108Window.Check(panel, "checkBoxOverCurrentEn6", false);
                T108Window.SetText(panel, "figureTextBoxMaxCurrent1", "60");
                Assert.Contains("参数设置失败：参数值超上限", T108Window.ClickAnswer(panel, "应用"));
                Assert.Equal(new byte[] { 0x7F, 0x00 }, w.Reg(0x1900, 2));
                // 45.5 is stored in tenths, so 0x4204 reads 455.
                T108Window.SetText(panel, "figureTextBoxMaxCurrent1", "45.5");
                T108Window.Click(panel, "应用");
                Assert.Equal(455, I16(w.Reg(0x4204, 2)));
            }
        }

        [Fact]
        public void FanSettingsAreWrittenAndAnOutOfRangeStartTemperatureIsRefused()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("温度设置");
                var fan = w.Get<FanSetPannel>("fanSetPannel");
                Assert.Equal("45", T108Window.Text(fan, "figureTextBoxFanTemp1"));
                Assert.Equal("15", T108Window.Text(fan, "figureTextBoxStartTemp"));
                T108Window.Check(fan, "checkBoxTemp8Sel", true);
                // 200 is above the cold-start limit and is refused. 20 is then stored in tenths at
                // 0x4302 as 200.
                T108Window.SetText(fan, "figureTextBoxStartTemp", "200");
                Assert.Contains("冷启动温度设置失败：参数值超上限", T108Window.ClickAnswer(fan, "应用"));
                Assert.Equal(new byte[] { 0x8F }, w.Reg(0x2200, 1));
                T108Window.SetText(fan, "figureTextBoxStartTemp", "20");
                T108Window.Click(fan, "应用");
                Assert.Equal(200, I16(w.Reg(0x4302, 2)));
            }
        }

        [Fact]
        public void TemperatureAlarmLimitsAreWrittenPerChannelAndReadBackUnderTheSameNames()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("温度设置");
                var temp = w.Get<TempAlarmSetPannel>("tempAlarmSetPannel");
                Assert.Equal("60", T108Window.Text(temp, "figureTextBoxTemp1UpperLimit"));
                Assert.Equal("5", T108Window.Text(temp, "figureTextBoxTempLowerLimit"));
                T108Window.SetText(temp, "figureTextBoxTemp1UpperLimit", "200");
                Assert.Contains("参数设置失败：参数值超上限", T108Window.ClickAnswer(temp, "应用"));
                T108Window.SetText(temp, "figureTextBoxTemp1UpperLimit", "80");
                T108Window.SetText(temp, "figureTextBoxTempLowerLimit", "8");
                T108Window.Check(temp, "checkBoxTemp8", false);
                T108Window.Click(temp, "应用");
                // The upper limit 80 goes to 0x4500 as 800, and the lower limit 8 goes to 0x4527
                // as 80. With channel 8 unticked, 0x0C00 reads 0x7F.
                Assert.Equal(new byte[] { 0x7F }, w.Reg(0x0C00, 1));
                Assert.Equal(800, I16(w.Reg(0x4500, 2)));
                Assert.Equal(80, I16(w.Reg(0x4527, 2)));

                // Read-back takes the lower limit from 0x4520: writing 70 there makes it show 7
                // after ReadParameter.
                w.SetReg(0x4520, 70, 0);
                Ui.Run(() => temp.ReadParameter());
                Assert.Equal("7", T108Window.Text(temp, "figureTextBoxTempLowerLimit"));
            }
        }

        [Fact]
        public void MiscAlarmEnablesMarkAnUnsavedChangeAndAreWritten()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("驱动设置");
                var misc = w.Get<MiscAlarmSetPannel>("miscAlarmSetPannel");
                CheckBox lock2 = T108Window.Get<CheckBox>(misc, "checkBoxLock2");
                Assert.True(Ui.Run(() => T108Window.Get<CheckBox>(misc, "checkBoxQBH").Checked && !lock2.Checked));
                // An unsaved change turns the checkbox text yellow. Applying writes 0x1F to 0x0C01
                // and turns the text black again.
                Ui.Run(() => lock2.Checked = true);
                Assert.Equal(System.Drawing.Color.Yellow, Ui.Run(() => lock2.ForeColor));
                T108Window.Click(misc, "应用");
                Assert.Equal(new byte[] { 0x1F }, w.Reg(0x0C01, 1));
                Assert.Equal(System.Drawing.Color.Black, Ui.Run(() => lock2.ForeColor));
            }
        }

        [Fact]
        public void PdSettingsAreWrittenAndAnOutOfRangePotIsRefused()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("PD设置");
                var pd = w.Get<PDSettingPannel>("pdSettingPannel");
                Assert.Equal("512", T108Window.Text(pd, "figureTextBoxPDARes"));
                Assert.Equal("1500", T108Window.Text(pd, "figureTextBoxPDPowRef"));
                Assert.False(Ui.Run(() => T108Window.Get<CheckBox>(pd, "checkBoxPDCLock").Checked));
                T108Window.Check(pd, "checkBoxPDCLock", true);
                // 2000 is over the limit and is refused. 700 is stored as 700, not in tenths like
                // the temperatures.
                T108Window.SetText(pd, "figureTextBoxPDARes", "2000");
                Assert.Contains("参数设置失败：参数值超上限", T108Window.ClickAnswer(pd, "应用"));
                Assert.Equal(new byte[] { 0x07 }, w.Reg(0x3600, 1));
                T108Window.SetText(pd, "figureTextBoxPDARes", "700");
                T108Window.Click(pd, "应用");
                Assert.Equal(700, I16(w.Reg(0x4400, 2)));
            }
        }

        [Fact]
        public void FinalDriverAlarmTabsFollowTheBoardCountAndABadThresholdIsRefused()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("末级驱动");
                var tab = w.Get<FinalDriverAlarmSettingPanelV2Tab>("finalDriverAlarmSettingPanelV2Tab");
                TabControl pages = T108Window.Get<TabControl>(tab, "tabControl");
                // Two boards give two pages. The second page's first control is board 2's panel,
                // which shows address 17.
                Assert.Equal(2, Ui.Run(() => pages.TabPages.Count));
                var board2 = Ui.Run(() => (FinalDriverAlarmSettingPanelV2)pages.TabPages[1].Controls[0]);
                Assert.Equal("52.5", T108Window.Text(board2, "figureTextBoxVoltOverThre"));
                Assert.Equal("17", T108Window.Text(board2, "figureTextBoxBoardAddr"));
                Ui.Run(() => pages.SelectedIndex = 1);
                // "5x" is not a number and is refused in a message box. 55.5 is written big-endian
                // in tenths, 555 = 0x022B, as bytes 2 and 3 of the ten-byte block at 0x0817.
                T108Window.SetText(board2, "figureTextBoxVoltOverThre", "5x");
                Button apply = T108Window.Get<Button>(board2, "buttonApply");
                Ui.Post(() => apply.PerformClick());
                Assert.Contains("请输入正确的过压报警阈值", T108Window.AnswerMessageBox());
                T108Window.SetText(board2, "figureTextBoxVoltOverThre", "55.5");
                Ui.Run(() => apply.PerformClick());
                Assert.Equal(new byte[] { 0x02, 0x2B }, w.Reg(0x0817, 10).Skip(2).Take(2).ToArray());

                // Adding a board writes the count 3 to 0x1E00 and a third page appears; deleting
                // one writes 2 and removes that page.
                T108Window.Click(tab, "增加");
                Assert.Equal(new byte[] { 3 }, w.Reg(0x1E00, 1));
                Assert.True(Ui.WaitFor(() => pages.TabPages.Count == 3));
                T108Window.Click(tab, "删除");
                Assert.Equal(new byte[] { 2 }, w.Reg(0x1E00, 1));
                Assert.True(Ui.WaitFor(() => pages.TabPages.Count == 2));
            }
        }

        [Fact]
        public void FinalDriverMonitorTabsShowEachBoardWithItsAlarms()
        {
            using (var w = new T108Window(Ip))
            {
                var tab = w.Get<ControlUtility_T108.UserControls.FianlDriverMonitorPanelTab>("fianlDriverMonitorPanelTab");
                TabControl pages = T108Window.Get<TabControl>(tab, "tabControl");
                // Controls.Find with false searches only the direct children of each page's panel.
                // The wait covers both pages being built and board 2's value arriving.
                Assert.True(Ui.WaitFor(() => pages.TabPages.Count == 2 && pages.TabPages[1].Controls[0].Controls.Find("labelValue2", false)[0].Text == "15.2"));
                Label board1Supply = Ui.Run(() => (Label)pages.TabPages[0].Controls[0].Controls.Find("labelValue0", false)[0]);
                Label board2Current1 = Ui.Run(() => (Label)pages.TabPages[1].Controls[0].Controls.Find("labelValue2", false)[0]);
                Assert.Equal("48.2", Ui.Run(() => board1Supply.Text));
                // Board 2's current 1 is drawn red before any register is changed.
                Assert.Equal(System.Drawing.Color.Red, Ui.Run(() => board2Current1.ForeColor));
                // Rewriting the 20 monitor bytes at 0x1F00 changes board 1's supply to 50.0 and
                // turns it red, so both new data and its alarm colour reach the tab.
                w.SetReg(0x1F00, 0x00, 0x00, 0x00, 0x40, 0x01, 0xF4, 0x01, 0xDF, 0x00, 0x7D, 0x00, 0x7F, 0x00, 0x7C, 0x00, 0x7E, 0x00, 0x7B, 0x00, 0x80);
                Assert.True(Ui.WaitFor(() => board1Supply.Text == "50.0" && board1Supply.ForeColor == System.Drawing.Color.Red));
            }
        }

        [Fact]
        public void ParameterInitialisationAsksFirstAndFormatsTheParameterMemory()
        {
            using (var w = new T108Window(Ip))
            {
                w.Page("设置");
                var init = w.Get<InitializationPannel>("initializationPannel");
                Button button = T108Window.Get<Button>(init, "buttonInit");
                Ui.Post(() => button.PerformClick());
                // Answering No leaves the eight bytes at 0x0113 at zero. Answering Yes formats the
                // parameter memory, after which those bytes hold the ASCII text 1A2B3C padded with
                // zeros.
                Assert.Contains("确定初始化参数吗", T108Window.AnswerMessageBox("No"));
                Assert.Equal(new byte[8], w.Reg(0x0113, 8));
                Ui.Post(() => button.PerformClick());
                T108Window.AnswerMessageBox("Yes");
                Assert.Contains("初始化成功", T108Window.AnswerMessageBox());
                Assert.Equal("1A2B3C", Encoding.ASCII.GetString(w.Reg(0x0113, 8)).TrimEnd('\0'));
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlUtility_T4;
using ControlUtility_T4.UserControls;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using Xunit;
using UseTimeLimited = ControlUtility_T105_T106.Controls.UseTimeLimited;

namespace EvvaVik.Tests
{
    /// <summary>MainFormV1 (firmware 4.4.0).</summary>
    [Collection("UI")]
    public class T4V1Tests
    {
        /// <summary>
        /// Each test class uses its own loopback address: .50 here, .51 for the V2 tests and .52
        /// for the live-settings theory.
        /// </summary>
        private const string Ip = "127.0.0.50";

        /// <summary>
        /// Used where the click opens a message box that the test then answers with Ui.Answer;
        /// where no dialog follows, the tests call T105Window.Click instead.
        /// </summary>
        internal static void Press(T4Window w, string button) => Ui.Post(() => w.Get<Button>(button).PerformClick());

        /// <summary>
        /// Finds the button by its caption under root rather than by its field name, for buttons on
        /// panels and user controls.
        /// </summary>
        internal static void Press(Control root, string text) => T105Window.Post(root, text);

        /// <summary>Shows a tab page of the window (a button on a hidden page does not click).</summary>
        internal static void Tab(T4Window w, string page) => Ui.Run(() => w.Get<TabControl>("tabControlSurface").SelectedTab = w.Get<TabControl>("tabControlSurface").TabPages[page]);

        /// <summary>
        /// The T4-440 profile starts with alarm bits 2 and 9 set, so the first checks see the alarm
        /// state before any register is changed.
        /// </summary>
        [Fact]
        public void MonitorShowsThePrioritisedAlarmAndEveryReading()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                // bits 2 (temperature) and 9 (PD lock): the PD lock text comes first
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "PD报警锁机"));
                // No wait is needed here, because the run-mode label was filled by the same poll
                // that fills these readings.
                Assert.Equal("1234", w.Text("labelPd1Volt"));
                Assert.Equal("30.2", w.Text("labelFinalVolt2"));
                Assert.Equal("10.2", w.Text("labelFinalCurrent3"));
                Assert.Equal("-5", w.Text("labelTemp5"));
                Assert.Equal("13", w.Text("labelPreCurrent2"));
                Assert.Equal("50", w.Text("labelExPower"));
                Assert.Equal("未检测到SD卡", w.Text("labelWarn"));
                // Both final-driver lamps must be lit together; either lamp being off fails the
                // check.
                Assert.True(Ui.Run(() => w.Get<AlarmLamp>("alarmLampFinalVolt2").AlarmStatus && w.Get<AlarmLamp>("alarmLampFinalCurrent3").AlarmStatus));
                // each pre-driver lamp follows its own flag bit
                Assert.True(Ui.Run(() => w.Get<AlarmLamp>("alarmLampPreCurrent2").AlarmStatus && !w.Get<AlarmLamp>("alarmLampPreCurrent1").AlarmStatus));

                // Clearing all eight bytes at 0x0500 removes every alarm bit, so the run-mode text
                // falls back to the connected text.
                w.SetReg(0x0500, 0, 0, 0, 0, 0, 0, 0, 0);
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "已连接"));
                // Writing this block at 0x0DFF brings the run-mode text to the emitting state once
                // the poll reads it back.
                w.SetReg(0x0DFF, 0x02, 0x00, 0x00, 0x0F, 0x01, 0xF4, 0x03, 0xE8, 0x01, 0x32, 0x07, 0xD0, 0x50, 0x28, 0x03, 0xE8, 0x4B, 0x01);
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "正在出光"));
            }
        }

        [Fact]
        public void ResetAndRestartAreRefusedWhileEmittingAndConfirmedFirst()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                w.SetReg(0x0DFF, 0x02, 0x00, 0x00, 0x0F, 0x01, 0xF4, 0x03, 0xE8, 0x01, 0x32, 0x07, 0xD0, 0x50, 0x28, 0x03, 0xE8, 0x4B, 0x01);
                // Waits for both the power reading and the emitting text in the status panel, so
                // the reset is pressed only after the window has taken in the new state.
                Assert.True(Ui.WaitFor(() => w.Text("labelExPower") == "50" && (bool)Ui.Run(() => w.Get<Control>("laserStatusDisplayPannel").Controls[0].Controls.Cast<Control>().Any(c => c.Text == "正在出光"))));
                Press(w, "buttonErrorReset");
                Assert.Contains("不允许进行报警复位", Ui.Answer());

                // This block differs from the one above only in the byte at index 8 (0x01 becomes
                // 0x00), and the status panel switches from emitting to not emitting.
                w.SetReg(0x0DFF, 0x02, 0x00, 0x00, 0x0F, 0x01, 0xF4, 0x03, 0xE8, 0x00, 0x32, 0x07, 0xD0, 0x50, 0x28, 0x03, 0xE8, 0x4B, 0x01);
                Assert.True(Ui.WaitFor(() => w.Get<Control>("laserStatusDisplayPannel").Controls[0].Controls.Cast<Control>().Any(c => c.Text == "未出光")));
                Press(w, "buttonErrorReset");
                // The reset asks for confirmation first; answering OK then shows the done message
                // and writes 1 to 0x0F00.
                Assert.Contains("确定进行报警复位", Ui.Answer("OK"));
                Assert.Contains("已对设备进行报警复位", Ui.Answer());
                Assert.Equal(1, w.Reg(0x0F00, 1)[0]);

                Press(w, "buttonDeviceRestart");
                // Cancelling the restart prompt must leave 0x0F01 at 0; only an OK answer writes
                // 238 there.
                Assert.Contains("确定重启设备", Ui.Answer("Cancel"));
                Assert.Equal(0, w.Reg(0x0F01, 1)[0]);
                Press(w, "buttonDeviceRestart");
                Ui.Answer("OK");
                Assert.Contains("已触发设备重启", Ui.Answer());
                Assert.Equal(238, w.Reg(0x0F01, 1)[0]);
            }
        }

        [Fact]
        public void UnlockNeedsItsPasswordThenClearsTheFourLockCounts()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                Press(w, "buttonUnlock");
                // A wrong password is refused and the lock count at 0x0622 keeps its starting
                // value of 2.
                T4Window.Password("20220225");
                Assert.Contains("密码错误", Ui.Answer());
                Assert.Equal(2, w.Reg(0x0622, 1)[0]);

                Press(w, "buttonUnlock");
                T4Window.Password("<UNLOCK_PASSWORD>");
                // The accepted password writes 1 to 0x0F00; the test waits for that write, then
                // expects the lock count at 0x0622 to be cleared to 0.
                Assert.True(Ui.WaitFor(() => w.Reg(0x0F00, 1)[0] == 1));
                Assert.Equal(0, w.Reg(0x0622, 1)[0]);
            }
        }

        [Fact]
        public void FirmwareUpgradeProgramsAGdproPackageAndResumesPolling()
        {
            string path = Path.Combine(Path.GetTempPath(), "t4-" + Guid.NewGuid().ToString("N") + ".gdpro");
            // A 512-byte header followed by one 2048-byte image, with the header fields placed at
            // the offsets set below.
            byte[] file = new byte[512 + 2048];
            Encoding.ASCII.GetBytes("GD Laser Programmer Comprehensive File").CopyTo(file, 0);
            Encoding.ASCII.GetBytes("T4").CopyTo(file, 60);
            file[160] = 1;                                              // one board: id 1, STM32F4, 2048 bytes at 512
            file[161] = 1;
            Encoding.ASCII.GetBytes("STM32F4").CopyTo(file, 162);
            BitConverter.GetBytes(2048).CopyTo(file, 172);
            BitConverter.GetBytes(512).CopyTo(file, 176);
            // Fills the image with the low byte of i * 3, so the data is not constant: i = 512
            // gives 0, i = 513 gives 3, i = 600 gives 8.
            for (int i = 512; i < file.Length; i++) file[i] = (byte)(i * 3);
            File.WriteAllBytes(path, file);
            using (var w = new T4Window("T4-440", Ip))
            {
                Tab(w, "tabPageRevInfo");
                TextBox box = w.Get<TextBox>("textBoxProgramPath");
                // A path that does not exist must fail at the open step and show the open-failure
                // message.
                Ui.Run(() => box.Text = path + ".missing");
                Press(w.Form, "执行升级");
                Assert.Contains("文件打开失败", Ui.Answer());
                Assert.True(Ui.WaitFor(() => w.Get<bool>("readThreadLoopFlag")));   // the restarted poll runs before the next click

                Ui.Run(() => box.Text = path);
                Press(w.Form, "执行升级");
                // Programming can take long, so this waits up to 60 s for a modal box titled
                // either as a notice or as an error, then expects the completion text.
                Assert.True(Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible && (f.Text == "提示" || f.Text == "错误")), 60000));
                Assert.Contains("升级完成", Ui.Answer());
                // Changing these registers after the upgrade moves the PD1 reading from 1234 to
                // 1235, which shows that polling resumed.
                w.SetReg(0x02FF, 0x04, 0xD3, 0x04, 0xB0, 0x05, 0x14, 0x04, 0xC9, 0x0B, 0xB8, 0x05, 0xDC);
                Assert.True(Ui.WaitFor(() => w.Text("labelPd1Volt") == "1235"));
            }
            File.Delete(path);
        }

        [Fact]
        public void LicenceTabShowsTheLimitAndKeepsTheFactoryTimeInFactoryMode()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                Tab(w, "tabPageRevInfo");
                var key = w.Get<UseTimeLimited>("useTimeLimited");
                // All three labels come from the device, so the test waits until every one of them
                // has been filled in.
                Assert.True(Ui.WaitFor(() => T105Window.Get<Label>(key, "labelDeadlineTime").Text == "2026-12-31 23:59:59"
                    && T105Window.Get<Label>(key, "labelStatus").Text == "限时使用"
                    && T105Window.Get<Label>(key, "labelMachineTime").Text == "2024/12/18 10:30:05"));
                Press(key, "同步");
                Assert.Contains("时间同步成功", Ui.Answer());
                // After the sync, the first byte at register 256 holds the year minus 2000; for
                // example, 2025 is stored as 25.
                Assert.Equal(DateTime.Now.Year - 2000, w.Reg(256, 6)[0]);

                // Puts 0xFF at 264, which this test treats as factory mode; recording the factory
                // time must then be refused and leave 262 at 0.
                w.SetReg(264, 0xFF);
                Press(key, "记录");
                Assert.Contains("出厂模式禁止修改出厂时间", Ui.Answer());
                Assert.Equal(0, w.Reg(262, 1)[0]);
            }
        }

        [Fact]
        public void InterfaceControlEditsTheMaskInTheInterfaceForm()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                var panel = w.Get<InterfaceControlPannel>("interfaceControlPannel");
                // Waits for the summary text that is built from the device mask, before the form
                // is opened.
                Assert.True(Ui.WaitFor(() => panel.Controls[0].Controls[0].Text.StartsWith("EN:串口 调制:并口")));
                Press(panel, "接口设置");
                // Gets the InterfaceSetForm that the button opened, so the test can change its
                // radio buttons.
                var form = Ui.Dialog<InterfaceSetForm>();
                Ui.Run(() => T105Window.Get<RadioButton>(form, "radioButtonModulateSerial").Checked = true);
                Ui.Click(form, "确定");
                Assert.True(Ui.WaitFor(() => panel.Controls[0].Controls[0].Text.StartsWith("EN:串口 调制:串口")));
                // After serial modulation is chosen, the mask written at 0x2D00 reads back as
                // 0x07.
                Assert.Equal(0x07, w.Reg(0x2D00, 1)[0]);
            }
        }

        [Fact]
        public void InternalControlSettingsRefuseAValueBeyondTheLimit()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                var panel = w.Get<InnerControlSettingPannel>("innerControlSettingPannel");
                // Searches every descendant of the panel for the power box by its name.
                TextBox power = Ui.Run(() => Ui.All<TextBox>(panel).First(t => t.Name == "textBoxpw"));
                Assert.True(Ui.WaitFor(() => power.Text == "45.5"));
                Ui.Run(() => power.Text = "150");
                Press(panel, "应用");
                Assert.Contains("参数值超上限", Ui.Answer());
                // The refused value leaves the register at 0x01C7 = 455, which is the 45.5 shown,
                // so the power is held in tenths.
                Assert.Equal(new byte[] { 0x01, 0xC7 }, w.Reg(0x0D01, 2));

                Ui.Run(() => power.Text = "50");
                T105Window.Click(panel, "应用");
                // 50 is written as 500 = 0x01F4, and the box keeps "50" afterwards.
                Assert.Equal(new byte[] { 0x01, 0xF4 }, w.Reg(0x0D01, 2));
                Assert.Equal("50", Ui.Run(() => power.Text));
            }
        }

        [Fact]
        public void FurnaceSetpointStepsByATenth()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                var panel = w.Get<TempFurnaceUserSettingPannel>("tempFurnaceUserSettingPannel");
                Assert.True(Ui.WaitFor(() => panel.Controls[0].Controls[0].Text == "35"));
                // One press of + adds 0.1: 35 becomes 35.1, written as 351 = 0x015F at 0x14FC.
                T105Window.Click(panel, "+");
                Assert.Equal("35.1", Ui.Run(() => panel.Controls[0].Controls[0].Text));
                Assert.Equal(new byte[] { 0x01, 0x5F }, w.Reg(0x14FC, 2));
            }
        }

        [Fact]
        public void AlarmRecordsPageClearAndFormatTheSdCard()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                Tab(w, "tabPageAlarmRecord");
                var rec = w.Get<AlarmRecordPanel>("alarmRecordPanel");
                DataGridView grid = T105Window.Get<DataGridView>(rec, "dataGridView");
                // Joins the first row's cells with spaces and trims trailing '\0' characters, so
                // padded text compares equal to the expected string.
                Func<string> row0 = () => Ui.Run(() => string.Join(" ", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)).TrimEnd('\0'));
                T105Window.Click(rec, "读取");
                // 17 records over 2 pages; the second page starts at record 16, so each page holds
                // 15 rows.
                Assert.Equal("17 第 1 页  共 2 页", Ui.Run(() => T105Window.Get<Label>(rec, "labelRecordNum").Text + " " + T105Window.Get<Label>(rec, "labelPageNum").Text));
                Assert.Equal("1 2024-01-01 10:00:00 急停报警", row0());
                T105Window.Click(rec, "下一页");
                Assert.Equal("16 2024-01-16 10:15:00 驱动板通信异常", row0());

                Press(rec, "清除报警");
                // Confirms the clear; the count label must then drop to 0.
                Ui.Answer("OK");
                Assert.Contains("记录已清除", Ui.Answer());
                Assert.True(Ui.WaitFor(() => T105Window.Get<Label>(rec, "labelRecordNum").Text == "0"));

                // Sets 0x1201 to 0x0002 before formatting; after the format, 0x1201 is expected
                // back at zero and 0x1204 at 0xC822.
                w.SetReg(0x1201, 0x00, 0x02);
                Press(rec, "格式化SD卡");
                Ui.Answer("OK");
                // the waiting form stays up until the format write returns, then the result shows
                Assert.True(Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible && f.Text == "成功")));
                Assert.Contains("格式化成功", Ui.Answer());
                // The result box comes before the WaitingForm has gone away, so the test also
                // waits until it is gone before reading the registers.
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f is WaitingForm)));
                Assert.Equal(new byte[] { 0x00, 0x00 }, w.Reg(0x1201, 2));
                Assert.Equal(new byte[] { 0xC8, 0x22 }, w.Reg(0x1204, 2));
            }
        }

        [Fact]
        public void SettingsTabReadsAndWritesEachBlock()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                TabControl tabs = w.Get<TabControl>("tabControlSurface");
                T4V1Tests.Tab(w, "tabPageSettings");
                // Picks the panel for PD 2 by its PdNum, out of all the PD panels on the settings
                // tab.
                PdSettingPanel pd2 = Ui.Run(() => Ui.All<PdSettingPanel>(tabs).First(p => p.PdNum == 2));
                TextBox pdRef = T105Window.Get<TextBox>(pd2, "integerInputBoxPdRef");
                Assert.True(Ui.WaitFor(() => pdRef.Text == "1600"));
                Ui.Run(() => pdRef.Text = "1650");
                T105Window.Click(pd2, "应用");
                // 1650 is written big-endian as 0x0672 at 0x0616.
                Assert.Equal(new byte[] { 0x06, 0x72 }, w.Reg(0x0616, 2));

                var misc = Ui.Run(() => Ui.All<MiscAlarmSettingPanel>(tabs).First());
                // Unchecks every alarm box on the misc panel before applying.
                Ui.Run(() => Ui.All<CheckBox>(misc).ToList().ForEach(c => c.Checked = false));
                T105Window.Click(misc, "应用");
                Assert.Equal(new byte[] { 0x00, 0x10 }, w.Reg(0x0C01, 2));      // the pre-amp voltage bit, not on this panel, stays
                var finalDriver = Ui.Run(() => Ui.All<FinalDriverAlarmSettingPanel>(tabs).First());
                T105Window.Click(finalDriver, "应用");
                // Applying the final-driver panel without edits writes back the ten bytes it
                // loaded; bytes 2–3 (0x015E = 350) are the over-voltage threshold checked below.
                Assert.Equal(new byte[] { 0x00, 0xFF, 0x01, 0x5E, 0x00, 0xC8, 0x00, 0x96, 0x00, 0x3F }, w.Reg(0x08FF, 10));
                Ui.Run(() => T105Window.Get<TextBox>(finalDriver, "figureTextBoxVoltOverThre").Text = "7000");
                T4V1Tests.Press(finalDriver, "应用");
                Assert.Contains("请输入正确的过压报警阈值", Ui.Answer());
                // 7000 is refused with the threshold message, so the threshold bytes keep 0x015E.
                Assert.Equal(new byte[] { 0x01, 0x5E }, w.Reg(0x08FF, 10).Skip(2).Take(2));
            }
        }
    }

    /// <summary>The settings tab's live fields, fed by each window's poll (V1 for 4.4.0, V2 otherwise).</summary>
    [Collection("UI")]
    public class T4SettingsLiveTests
    {
        /// <summary>
        /// Runs once with each profile, so both the V1 and the V2 poll must feed the same settings
        /// panels.
        /// </summary>
        [Theory]
        [InlineData("T4-440")]
        [InlineData("T4")]
        public void SettingsTabShowsThePollsLiveReadings(string profile)
        {
            using (var w = new T4Window(profile, "127.0.0.52"))
            {
                TabControl tabs = w.Get<TabControl>("tabControlSurface");
                T4V1Tests.Tab(w, "tabPageSettings");
                // Reads the named labels of a panel on the UI thread and joins them with "|", e.g.
                // "25|-5".
                string Live(Control panel, params string[] labels) => Ui.Run(() => string.Join("|", labels.Select(l => T105Window.Get<Label>(panel, l).Text)));
                // Takes the last control whose type is exactly the given one; subclasses do not
                // match.
                Control Panel(Type type) => Ui.Run(() => Ui.All<Control>(tabs).Last(c => c.GetType() == type));
                Control temp = Panel(typeof(TempAlarmSettingPanel));
                Assert.True(Ui.WaitFor(() => Live(temp, "labelTemp1", "labelTemp5") == "25|-5"));
                PdSettingPanel pd2 = Ui.Run(() => Ui.All<PdSettingPanel>(tabs).First(p => p.PdNum == 2));
                Assert.True(Ui.WaitFor(() => Live(pd2, "labelPdVolt", "labelPdLockNum") == "1200|2"));
                // No wait here, because the temperature and PD readings above come from the same
                // poll.
                Assert.Equal("3000|1500", Live(Panel(typeof(PowPdSettingPanel)), "labelPdVolt", "labelLaserPower"));
                // Only the 4.4.0 window is checked for the driver readings on these two panels.
                if (profile == "T4-440")
                {
                    Assert.Equal("30.2|10.2|1000", Live(Panel(typeof(FinalDriverAlarmSettingPanel)), "labelPw2Volt", "labelCst3Current", "labelDac"));
                    Assert.Equal("13|500", Live(Panel(typeof(PreDriverAlarmSetting)), "labelCst2Current", "labelPreDac"));
                }
                // After this write, labelTemp1 must change from 25 to 30, which shows that the
                // live fields keep following the poll.
                w.SetReg(0x09FF, 0x00, 0x04, 0x01, 0x2C, 0x01, 0x09, 0x01, 0x38, 0x00, 0xF8, 0xFF, 0xCE, 0x01, 0x19, 0x01, 0x2C, 0x00, 0xE3, 0x01, 0x12, 0x01, 0x2B);
                Assert.True(Ui.WaitFor(() => Live(temp, "labelTemp1") == "30"));
            }
        }
    }

    /// <summary>MainFormV2 (other 4.x firmware).</summary>
    [Collection("UI")]
    public class T4V2Tests
    {
        private const string Ip = "127.0.0.51";

        [Fact]
        public void MonitorShowsReadinessCalibrationAndTheFinalDriverBoards()
        {
            using (var w = new T4Window("T4", Ip))
            {
                // With no alarm bits set, the V2 window reports the laser as ready.
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "激光已就绪"));
                // Both warnings show together, joined with " / ".
                Assert.Equal("未检测到SD卡 / 需进行功率校准", w.Text("labelWarn"));
                Assert.Equal("31.2", w.Text("labelTemp3"));
                Assert.True(Ui.Run(() => w.Get<AlarmLamp>("alarmLampTemp3Alarm").AlarmStatus));
                var boards = w.Get<FianlDriverMonitorPanelTab>("fianlDriverMonitorPanelTab");
                // The first child of the board monitor is its TabControl, which has one page per
                // final-driver board.
                TabControl tabs = Ui.Run(() => (TabControl)boards.Controls[0]);
                Assert.True(Ui.WaitFor(() => tabs.TabPages.Count == 2 && tabs.TabPages[1].Controls["labelValue0"].Text == "30.4"));
                // The third value on the second board page is shown in red.
                Assert.Equal(System.Drawing.Color.Red, Ui.Run(() => tabs.TabPages[1].Controls["labelValue2"].ForeColor));

                // A 1 at 0x1B00 puts calibration in progress; the button below writes the same
                // value.
                w.SetReg(0x1B00, 1);
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "正在功率校准"));
                // Setting 0x80 in byte 4 of the alarm block brings the run-mode text to the
                // emergency-stop state.
                w.SetReg(0x0500, 0, 0, 0, 0, 0x80, 0, 0, 0);
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "急停报警"));
            }
        }

        [Fact]
        public void TheFpgaVersionIsTheSecondPartOfTheRevision()
        {
            // ParseSoftwareRev fills these caller-owned four-element arrays in place: the part
            // before '_' goes into mcu and the part after goes into fpga.
            int[] mcu = new int[4], fpga = new int[4];
            Assert.True(MainFormV2.ParseSoftwareRev("4.5.1.20_2.1.0.3", mcu, fpga));
            Assert.Equal(new[] { 4, 5, 1, 20 }, mcu);
            Assert.Equal(new[] { 2, 1, 0, 3 }, fpga);
        }

        [Fact]
        public void BasePowerCalibrationAndPowerMapWriteTheDevice()
        {
            using (var w = new T4Window("T4", Ip))
            {
                var basePower = w.Get<BasePowerSetPanel>("basePowerSetPanel");
                TextBox box = Ui.Run(() => Ui.All<TextBox>(basePower).First());
                Assert.True(Ui.WaitFor(() => box.Text == "12.5"));
                Ui.Run(() => box.Text = "150");
                T4V1Tests.Press(basePower, "设置");
                // 150 is out of range, so the message quotes the 0~100 limit and nothing is
                // written.
                Assert.Contains("0~100", Ui.Answer());
                Ui.Run(() => box.Text = "20");
                T105Window.Click(basePower, "设置");
                // 20 is written as 200 = 0x00C8, so the base power is held in tenths.
                Assert.Equal(new byte[] { 0x00, 0xC8 }, w.Reg(0x1B02, 2));

                var adjust = w.Get<LaserPowerAdjustPanel>("laserPowerAdjustPanel");
                T4V1Tests.Press(adjust, "功率校准");
                Ui.Answer("OK");
                // Confirming the calibration writes 1 to 0x1B00, and the run mode follows; a
                // second press while it runs is refused with the in-progress text.
                Assert.True(Ui.WaitFor(() => w.Reg(0x1B00, 1)[0] == 1 && w.Text("labelRunMode") == "正在功率校准"));
                T4V1Tests.Press(adjust, "功率校准");
                Assert.Contains("正在功率校准", Ui.Answer());

                T4V1Tests.Tab(w, "tabPage1");
                var map = w.Get<PowerMapSettingPanel>("powerMapSettingPanel");
                DataGridView grid = Ui.Run(() => Ui.All<DataGridView>(map).First());
                // Waits until the tenth row shows 1000, so the grid holds device values before it
                // is edited.
                Assert.True(Ui.WaitFor(() => Convert.ToString(grid.Rows[9].Cells[1].Value) == "1000"));
                Ui.Run(() => grid.Rows[0].Cells[1].Value = "abc");
                T4V1Tests.Press(map, "写入");
                // The error names row 1 for Rows[0], so the row numbers in messages start at 1.
                Assert.Contains("第1行", Ui.Answer());
                Ui.Run(() => grid.Rows[0].Cells[1].Value = "150");
                T105Window.Click(map, "写入");
                // The first map row is written as 150 = 0x0096; the next two bytes, 0x00C8 = 200,
                // belong to the second row.
                Assert.Equal(new byte[] { 0x00, 0x96, 0x00, 0xC8 }, w.Reg(0x15FF, 20).Take(4).ToArray());
            }
        }

        [Fact]
        public void MoreButtonShowsTheLaserPowerBehindItsPassword()
        {
            using (var w = new T4Window("T4", Ip))
            {
                T4V1Tests.Press(w.Form, "更多");
                // A wrong password keeps the laser power hidden; the next try with the accepted
                // password shows it with 1500.
                T4Window.Password("1357");
                Assert.False(Ui.Run(() => w.Get<Label>("labelPdLaserPower").Visible));
                T4V1Tests.Press(w.Form, "更多");
                T4Window.Password("13579");
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelPdLaserPower").Visible && w.Get<Label>("labelPdLaserPower").Text == "1500"));
            }
        }

        [Fact]
        public void FinalDriverBoardsAreAddedOnTheSettingsTab()
        {
            using (var w = new T4Window("T4", Ip))
            {
                TabControl tabs = w.Get<TabControl>("tabControlSurface");
                T4V1Tests.Tab(w, "tabPageSettings");
                var boards = Ui.Run(() => Ui.All<FinalDriverAlarmSettingPanelV2Tab>(tabs).First());
                TabControl boardTabs = T105Window.Get<TabControl>(boards, "tabControl");
                Assert.True(Ui.WaitFor(() => boardTabs.TabPages.Count == 2));
                T105Window.Click(boards, "增加板卡");
                // Adding a board writes the new count 3 to 0x1600, and a tab page named "3" is
                // added as the last page.
                Assert.Equal(3, w.Reg(0x1600, 1)[0]);
                Assert.Equal("3", Ui.Run(() => boardTabs.TabPages[boardTabs.TabPages.Count - 1].Text));
            }
        }
    }
}

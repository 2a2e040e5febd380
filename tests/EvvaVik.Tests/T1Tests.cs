/*
 * Drives the T1 control window end to end under xUnit. Each test opens it through T1Window at one
 * fixed address, reaches controls by field name through the T105Window and Ui helpers, answers any
 * modal box with Ui.Answer, and then checks either the shown text or the device registers, which
 * it reads and writes over the window's second link with Reg and SetReg. Extra T1Window arguments
 * in some tests pick a firmware revision or change what the device returns, so older-firmware and
 * licence branches can be reached. Temporary files built by the tests are deleted after the window
 * closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T1;
using ControlUtility_T1.Controls;
using ControlUtility_T1.UserControls;
using FentaRen;
using Xunit;
using W = EvvaVik.Tests.T1Window;

namespace EvvaVik.Tests
{
    /// <summary>
    /// xUnit runs tests of one collection one after another, which these tests need because they
    /// all open a window on the same address and share the UI thread helpers.
    /// </summary>
    [Collection("UI")]
    public class T1Tests
    {
        /// <summary>
        /// Every test connects here, so two tests running at once would share one device and one
        /// register set.
        /// </summary>
        private const string Ip = "127.0.0.20";

        /// <summary>
        /// Reads a control field of a window or panel by reflection and returns its text through
        /// the helper that reads it, so tests compare plain strings.
        /// </summary>
        private static string T(object owner, string field) => T105Window.Text(T105Window.Get<Control>(owner, field));

        /// <summary>
        /// The mode label follows a priority order. A register value that is set earlier stays in
        /// force, so each later step shows that a higher-priority state overrides a lower one.
        /// </summary>
        [Fact]
        public void TitleShowsModelAndRunModeInPriorityOrder()
        {
            using (var w = new W(Ip))
            {
                Label mode = w.Get<Label>("labelRunMode");
                Assert.True(Ui.WaitFor(() => mode.Text == "已连接"));
                // Setting 0x0305 to 1 makes the label switch from the connected text to the lasing
                // text.
                w.SetReg(0x0305, 1);
                Assert.True(Ui.WaitFor(() => mode.Text == "正在出光"));
                w.SetReg(0x0900, 0x00, 0x80);                  // warming up
                Assert.True(Ui.WaitFor(() => mode.Text == "正在暖机"));
                w.SetReg(0x0900, 0x04, 0x81);                  // PD3 and config failure: config first
                Assert.True(Ui.WaitFor(() => mode.Text == "配置失败报警"));

                var temps = w.Get<TempStatusPanel>("tempStatusPanel");
                // The real link is kept so it can be put back after the window has shown its
                // disconnected state.
                ICommInterface link = w.Protocol.CommDevice;
                // While this link is in place, the test expects the mode, model label and first
                // temperature to show the disconnected text and "?".
                w.Protocol.CommDevice = new T105Window.Mute();
                Assert.True(Ui.WaitFor(() => mode.Text == "断开连接" && w.Get<Label>("labelProductModel").Text == "?" && T(temps, "textBoxTemp1") == "?"));
                w.Protocol.CommDevice = link;
                // After the link is restored, 0x0900 still holds the bits written at 170, so the
                // mode returns to the config-failure text and not to lasing; the temperature shows
                // a real value again.
                Assert.True(Ui.WaitFor(() => mode.Text == "配置失败报警" && T(temps, "textBoxTemp1") == "25.3"));
            }
        }

        /// <summary>
        /// The header shows the run values the device reports. Invalid input is refused with a
        /// message, valid input is written, and the MO and PA switches mirror the device.
        /// </summary>
        [Fact]
        public void HeaderShowsRunStatusAndAppliesLaserSettings()
        {
            using (var w = new W(Ip))
            {
                var status = w.Get<LaserStatusDisplayPannel>("laserStatusDisplayPannel");
                Assert.True(Ui.WaitFor(() => T(status, "labelRunPower") == "78" && T(status, "labelRunFreq") == "60.5"
                    && T(status, "labelRunPulseWidth") == "120" && T(status, "labelAvrgPower") == "12.5"));
                Assert.True(Ui.Run(() => T105Window.Get<RoundLamp>(status, "roundLamp24MO").Status && !T105Window.Get<RoundLamp>(status, "roundLamp24PA").Status));

                var ctrl = w.Get<InnerControlSettingPannel>("innerControlSettingPannel");
                Assert.Equal("120", T(ctrl, "figureTextBoxWidthPulse"));
                // 1200 is above the pulse-width limit, so applying it must bring up a box with the
                // over-upper-limit message and write nothing.
                T105Window.SetText(T105Window.Get<Control>(ctrl, "figureTextBoxWidthPulse"), "1200");
                T105Window.Post(ctrl, "应用");
                Assert.Contains("脉宽应用失败：参数值超上限", Ui.Answer());
                T105Window.SetText(T105Window.Get<Control>(ctrl, "figureTextBoxWidthPulse"), "150");
                T105Window.SetText(T105Window.Get<Control>(ctrl, "figureTextBoxFreq"), "80");
                // Click is used here and Post at 195: the failing apply opens a box that Ui.Answer
                // must close, while the successful one is then checked straight from the
                // registers.
                T105Window.Click(ctrl, "应用");
                // Pulse width 150 reads back as a little-endian 16-bit value, bytes 150 and 0.
                // Frequency 80 reads back on the next line as a 32-bit value, bytes 80, 0, 0, 0.
                Assert.Equal(new byte[] { 150, 0 }, w.Reg(0x0401, 2));
                Assert.Equal(new byte[] { 80, 0, 0, 0 }, w.Reg(0x0403, 4));

                // the switches show the device state (.mo 1, .pa 0) and a click turns it over
                SwitchButton mo = T105Window.Get<SwitchButton>(ctrl, "switchButtonMo");
                Assert.True(Ui.Run(() => mo.Status && !T105Window.Get<SwitchButton>(ctrl, "switchButtonPa").Status));
                // MO starts on, so one click must write 0 to 0x0404 and leave the switch showing
                // off.
                Ui.Run(() => mo.PerformClick());
                Assert.Equal(0, w.Reg(0x0404, 1)[0]);
                Assert.False(Ui.Run(() => mo.Status));
            }
        }

        /// <summary>
        /// The connect button on an open window disconnects. It must set the Reconnect flag, close
        /// the form and drop the protocol's link.
        /// </summary>
        [Fact]
        public void ReconnectClosesTheLinkAndAsksForTheConnectWindow()
        {
            using (var w = new W(Ip))
            {
                Ui.Run(() => w.Get<Button>("buttonConnect").PerformClick());
                Assert.True(w.Reconnect);
                Assert.True(w.Form.IsDisposed);
                Assert.False(w.Protocol.CommDevice.ConnectedStatus);
            }
        }

        /// <summary>
        /// The pulse width is changed behind the window through the second link, so the text box
        /// can only show 200 if the refresh menu item reads the panels again.
        /// </summary>
        [Fact]
        public void ManualRefreshReadsThePanelsAgain()
        {
            using (var w = new W(Ip))
            {
                var ctrl = w.Get<InnerControlSettingPannel>("innerControlSettingPannel");
                w.SetReg(0x0401, 200, 0);
                Ui.Run(() => w.Get<ToolStripMenuItem>("FrenshToolStripMenuItem").PerformClick());
                Assert.True(Ui.WaitFor(() => T(ctrl, "figureTextBoxWidthPulse") == "200"));
            }
        }

        /// <summary>
        /// The status page fills several panels from one poll. The first assertion waits for the
        /// temperature panel, which also covers a negative reading shown as "-5.0".
        /// </summary>
        [Fact]
        public void StatusPageShowsAlarmsTemperaturesPinsPowerClockRedControlAndRunTime()
        {
            using (var w = new W(Ip))
            {
                var temps = w.Get<TempStatusPanel>("tempStatusPanel");
                Assert.True(Ui.WaitFor(() => T(temps, "textBoxTemp3") == "48.7" && T(temps, "textBoxTemp9") == "-5.0"));
                Assert.True(Ui.Run(() => T105Window.Get<AlarmLamp>(temps, "alarmLampTemp3Alarm").AlarmStatus && !T105Window.Get<AlarmLamp>(temps, "alarmLampTemp1Alarm").AlarmStatus));
                Assert.Equal("24.1 V", T(w.Get<MainPowerStatusPanel>("mainPowerStatusPanel"), "labelValue"));
                Assert.Equal("2024/12/18 10:30:00", T(w.Get<MachineTimePanel>("machineTimePanel"), "labelValue"));
                Assert.Equal("123小时4分", T(w.Get<ElapsedTimePanel>("elapsedTimePanel"), "labelValue"));
                AlarmLamp[] pins = T105Window.Get<AlarmLamp[]>(w.Get<PinStatusPanel>("pinStatusPanel"), "lamps");
                // The first four pin lamps are expected to alternate on, off, on, off.
                Assert.Equal(new[] { true, false, true, false }, Ui.Run(() => pins.Take(4).Select(l => l.AlarmStatus).ToArray()));
                AlarmLamp[] red = T105Window.Get<AlarmLamp[]>(w.Get<RedCtrlAbnormalStatusPanel>("redCtrlAbnormalStatusPanel"), "lamps");
                Assert.True(Ui.Run(() => !red[0].AlarmStatus && red[1].AlarmStatus));

                AlarmLamp[] alarms = T105Window.Get<AlarmLamp[]>(w.Get<AlarmStatusPanel>("alarmStatusPanel"), "lamps");
                // With 0x20 in the low byte of 0x0900, alarm lamp 5 must light and lamp 4 must
                // stay off, which checks that each bit maps to its own lamp.
                w.SetReg(0x0900, 0x20, 0x00);                  // water flow
                Assert.True(Ui.WaitFor(() => alarms[5].AlarmStatus && !alarms[4].AlarmStatus));

                var basePower = w.Get<BasePowerSetPanel>("basePowerSetPanel");
                TextBox power = Ui.Find<TextBox>(basePower, "textBoxBasePower");
                Assert.Equal("30", T105Window.Text(power));
                // An empty base-power value is refused with a "no value entered" message before
                // anything is written. The valid 45 then lands in the single byte at 0x0408.
                T105Window.SetText(power, "");
                T105Window.Post(basePower, "应用");
                Assert.Contains("未输入参数值", Ui.Answer());
                T105Window.SetText(power, "45");
                T105Window.Post(basePower, "应用");
                Assert.Contains("成功", Ui.Answer());
                Assert.Equal(45, w.Reg(0x0408, 1)[0]);
            }
        }

        /// <summary>Opens a password-gated page, typing the password the code compares with.</summary>
        private static void Unlock(W w, string page, string password)
        {
            // Only pages that raise a PasswordForm on selection can go through this helper. The
            // form's first text box takes the password.
            w.Page(page);
            PasswordForm form = Ui.Dialog<PasswordForm>();
            Ui.Run(() => Ui.All<TextBox>(form).First().Text = password);
            Ui.Click(form, "确定");
            // Waiting for the form to hide makes sure the page is really open before the caller
            // touches its panels.
            Assert.True(Ui.WaitFor(() => !form.Visible));
        }

        /// <summary>
        /// The config page covers three things: interface mode, which is locked while MO runs; the
        /// communication protocol and baud choice; and the user alarm mask.
        /// </summary>
        [Fact]
        public void ConfigPageSetsInterfaceModeProtocolsAndUserAlarms()
        {
            using (var w = new W(Ip))
            {
                w.Page("配置");
                var iface = w.Get<InterfaceControlPannel>("interfaceControlPannel");
                // The interface panel starts disabled because MO is running. Writing 0 to 0x0303
                // must enable it within the poll.
                Assert.True(Ui.WaitFor(() => T105Window.Text(Ui.Find<Label>(iface, "labelMode0")) == "串口控制" && !iface.Enabled));   // MO is running
                w.SetReg(0x0303, 0);
                Assert.True(Ui.WaitFor(() => iface.Enabled));
                T105Window.Post(iface, "设置");
                // The set button opens InterfaceSetForm. Choosing the external power input changes
                // the third mode label and writes 0x3B to 0x0B00.
                InterfaceSetForm set = Ui.Dialog<InterfaceSetForm>();
                Ui.Run(() => T105Window.Get<RadioButton>(set, "radioButtonPowerLpt").Checked = true);
                Ui.Click(set, "确定");
                Assert.True(Ui.WaitFor(() => T105Window.Text(Ui.Find<Label>(iface, "labelMode2")) == "外部控制"));
                Assert.Equal(0x3B, w.Reg(0x0B00, 1)[0]);

                var proto = w.Get<CommProtocolTypeSelectPanel>("commProtocolTypeSelectPanel");
                ComboBox baud = T105Window.Get<ComboBox>(proto, "comboBoxSerialBaud");
                // The expected starting selections are serial protocol 0, Ethernet protocol 1 and
                // baud index 9.
                Assert.Equal(new[] { 0, 1, 9 }, Ui.Run(() => new[] { T105Window.Get<ComboBox>(proto, "comboBoxSerialCommProtocol").SelectedIndex, T105Window.Get<ComboBox>(proto, "comboBoxEthCommProtocol").SelectedIndex, baud.SelectedIndex }));
                Ui.Run(() => { T105Window.Get<ComboBox>(proto, "comboBoxSerialCommProtocol").SelectedIndex = 1; baud.SelectedIndex = 7; });
                T105Window.Post(proto, "应用");
                Assert.Contains("请重启设备和上位机软件", Ui.Answer());
                // After the change, the three registers hold the serial protocol 1, the unchanged
                // Ethernet protocol 1 and baud index 7, each as a single byte.
                Assert.Equal(new byte[] { 1, 1, 7 }, new[] { w.Reg(0x0411, 1)[0], w.Reg(0x0412, 1)[0], w.Reg(0x0413, 1)[0] });

                var alarm = w.Get<UserAlarmSetPanel>("userAlarmSetPanel");
                // The three user alarm boxes start as on, off, on.
                Assert.Equal(new[] { true, false, true }, Ui.Run(() => Enumerable.Range(0, 3).Select(i => Ui.Find<CheckBox>(alarm, "checkBoxAlarm" + i).Checked).ToArray()));
                Ui.Run(() => Ui.Find<CheckBox>(alarm, "checkBoxAlarm1").Checked = true);
                T105Window.Post(alarm, "应用");
                Assert.Contains("成功", Ui.Answer());
                // With all three boxes checked, the mask written to 0x0B01 is 7, one bit per box
                // (1 + 2 + 4).
                Assert.Equal(7, w.Reg(0x0B01, 1)[0]);
            }
        }

        /// <summary>
        /// The info page shows serial, part number and revision together with seven laser
        /// parameters. The network IP can be edited and is checked before it is written.
        /// </summary>
        [Fact]
        public void InfoPageShowsDeviceNetworkAndLaserParameters()
        {
            using (var w = new W(Ip))
            {
                w.Page("信息");
                var info = w.Get<DeviceInfoPanel>("deviceInfoPanel");
                Assert.Equal("SN20240115001 PN-T1-0030 1.2.1.18_1.0.0.0", string.Join(" ", new[] { "labelSn", "labelPn", "labelSoftwareRev" }.Select(n => T(info, n))));
                var laser = w.Get<GD_Laser.UserControls.LaserParameterPanel>("laserParameterPanel");
                Assert.True(Ui.WaitFor(() => string.Join(" ", Enumerable.Range(0, 7).Select(i => T105Window.Text(Ui.Find<Label>(laser, "labelValue" + i)))) == "120 60.5 78 12.5 30 1064 8.5"));

                var net = w.Get<NetworkSettingsPanel>("networkSettingsPanel");
                TextBox ip = Ui.Find<TextBox>(net, "textBoxNet0");
                Assert.Equal("192.168.1.10", T105Window.Text(ip));
                // An octet of 300 is out of range, so the IP is refused with a message. The valid
                // address that follows is stored one octet per byte, in order, from 0x0A00.
                T105Window.SetText(ip, "192.168.300.2");
                T105Window.Post(net, "应用");
                Assert.Contains("请输入正确的IP地址", Ui.Answer());
                T105Window.SetText(ip, "10.0.0.7");
                T105Window.Post(net, "应用");
                Assert.Contains("网络设置成功", Ui.Answer());
                Assert.Equal(new byte[] { 10, 0, 0, 7 }, w.Reg(0x0A00, 4));
            }
        }

        /// <summary>
        /// Joins one grid row into a single string. DateTime cells are formatted with a fixed
        /// pattern so the comparison does not depend on the machine's culture. Other values go
        /// through string.Join over objects, where a null cell becomes an empty string.
        /// </summary>
        private static string Row(DataGridView grid, int i) => Ui.Run(() => string.Join(" ", grid.Rows[i].Cells.Cast<DataGridViewCell>()
            .Select(c => c.Value is DateTime ? ((DateTime)c.Value).ToString("yyyy-MM-dd HH:mm:ss") : c.Value)));

        /// <summary>
        /// The device holds 18 records. Pages hold 15 rows, so page 1 shows records 1 to 15 in rows
        /// 0 to 14, and page 2 shows records 16 to 18 in rows 0 to 2, with row 3 empty.
        /// </summary>
        [Fact]
        public void AlarmRecordsPageFromTheRightPositionAndClear()
        {
            using (var w = new W(Ip))
            {
                var rec = w.Get<AlarmRecordPanelV2>("alarmRecordPanel");
                DataGridView grid = T105Window.Get<DataGridView>(rec, "dataGridView");
                T105Window.Click(rec, "刷新");
                // The record count and page label are joined so both are checked in one assertion.
                Assert.Equal("18 第 1 页 共 2 页", T(rec, "labelRecordNum") + " " + T(rec, "labelPageNum"));
                Assert.Equal("1 2024-01-01 00:00:00 PD1报警（PD1）", Row(grid, 0));
                Assert.Equal("15 2024-01-01 14:00:00 模块报警（PD4）", Row(grid, 14));
                T105Window.Click(rec, "下一页");
                Assert.Equal("16 2024-01-01 15:00:00 PD1报警（water flow 2）", Row(grid, 0));   // page 2 starts at record 15
                Assert.EndsWith("PD3报警（T5 high）", Row(grid, 2));
                Assert.Null(Ui.Run(() => grid.Rows[3].Cells[0].Value));
                T105Window.Click(rec, "上一页");
                Assert.EndsWith("PD1报警（PD1）", Row(grid, 0));

                T105Window.Post(rec, "清除报警");
                Ui.Answer("Cancel");
                // After Cancel, the count at 0x1E00 must stay 18 for the whole 500 ms wait.
                // WaitFor returning false is the pass condition here.
                Assert.False(Ui.WaitFor(() => w.Reg(0x1E00, 4)[0] != 18, 500));
                T105Window.Post(rec, "清除报警");
                // Confirming with OK sends the clear. The follow-up box reports that the records
                // are cleared, and the count then reads 0.
                Ui.Answer("OK");
                Assert.Contains("记录已清除", Ui.Answer());
                Assert.Equal(0, w.Reg(0x1E00, 4)[0]);
            }
        }

        [Fact]
        public void AlarmRecordsOfOldFirmwareUseTheBinaryLayout()
        {
            // The extra arguments pick an older revision and alternate record data. The records
            // must then decode as a voltage alarm on page 1 and a nine-sensor temperature alarm on
            // page 2.
            using (var w = new W(Ip, "1.2.1.9_1.0.0.0", "page 0x1F00 0x1E01 0x4000", "page 0x1F00 0x1E01 0x4400"))
            {
                var rec = w.Get<AlarmRecordPanelV2>("alarmRecordPanel");
                T105Window.Click(rec, "刷新");
                Assert.EndsWith("电源电压报警（21.5V）", Row(T105Window.Get<DataGridView>(rec, "dataGridView"), 0));
                T105Window.Click(rec, "下一页");
                Assert.EndsWith("温度异常报警（T1：26.5℃ T2：26.6℃ T3：26.7℃ T4：26.8℃ T5：26.9℃ T6：27℃ T7：27.1℃ T8：27.2℃ T9：27.3℃ ）", Row(T105Window.Get<DataGridView>(rec, "dataGridView"), 0));
            }
        }

        /// <summary>
        /// The licence page is behind a password. It shows mode, status and deadline, and it writes
        /// the clock, the ex-factory time, the mode switch and the two kinds of key.
        /// </summary>
        [Fact]
        public void LicencePageShowsLockStateAndWritesClockModeExFactoryTimeAndKeys()
        {
            using (var w = new W(Ip))
            {
                Unlock(w, "升级与限时", "<SIMMER_PASSWORD>");
                var lim = w.Get<UseTimeLimited>("useTimeLimited");
                Assert.True(Ui.WaitFor(() => T(lim, "labelModel") == "生产模式" && T(lim, "labelStatus") == "限时使用" && T(lim, "labelDeadlineTime") == "2026/06/30 00:00:00"));

                T105Window.Post(lim, "同步");
                Assert.Contains("时间同步成功", Ui.Answer());
                // Time sync writes the clock at 0x0100. Its first byte is the current year minus
                // 2000.
                Assert.Equal(DateTime.Now.Year - 2000, w.Reg(0x0100, 6)[0]);

                T105Window.Post(lim, "记录");
                Assert.Contains("已记录当前机器时间为出厂时间", Ui.Answer());
                // Recording the ex-factory time in production mode must set 0x0106 to 255.
                Assert.Equal(255, w.Reg(0x0106, 1)[0]);

                T105Window.Post(lim, "切换");
                Ui.Answer("Yes");
                // Answering Yes to the switch must put 255 in 0x0108. From then on, recording the
                // ex-factory time is refused.
                Assert.True(Ui.WaitFor(() => w.Reg(0x0108, 1)[0] == 255));
                T105Window.Post(lim, "记录");
                Assert.Contains("出厂模式禁止修改出厂时间", Ui.Answer());
                T105Window.Post(lim, "切换");                            // ex-factory mode: back with a key
                // In ex-factory mode, the switch asks for a hex key instead of confirming. The 32
                // hex digits are expected back as 16 bytes, of which the first three, 0x00, 0x11
                // and 0x22, are checked.
                Base64KeyInputForm hex = Ui.Dialog<Base64KeyInputForm>();
                Ui.Run(() => T105Window.Get<TextBox>(hex, "textBoxKey").Text = "00112233445566778899AABBCCDDEEFF");
                Ui.Click(hex, "确定");
                Assert.Contains("解锁成功", Ui.Answer());
                Assert.Equal(new byte[] { 0x00, 0x11, 0x22 }, w.Reg(0x0108, 16).Take(3).ToArray());
                w.SetReg(0x0108, 0);                           // the device took the key: production mode again

                T105Window.Post(lim, "密钥输入");
                KeyInputForm key = Ui.Dialog<KeyInputForm>();
                // For this key the test expects the sixteen bytes 0 through 15 at 0x010A once the
                // key is accepted.
                Ui.Run(() => Ui.All<TextBox>(key).First().Text = "AAECAwQFBgcICQoLDA0ODw");
                Ui.Click(key, "确定");
                Assert.Contains("解锁成功", Ui.Answer());
                Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)i).ToArray(), w.Reg(0x010A, 16));

                T105Window.Post(lim, "复制");
                Assert.Contains("已复制", Ui.Answer());
                // The copy button puts text on the clipboard that contains the serial number. It
                // is read on the UI thread because the clipboard needs an STA thread.
                Assert.Contains("SN码:SN20240115001", Ui.Run(() => Clipboard.GetText()));

                // Writing 2 to 0x0109 changes the status label to the forbidden-use text on the
                // next poll.
                w.SetReg(0x0109, 2);
                Assert.True(Ui.WaitFor(() => T(lim, "labelStatus") == "禁止使用"));
            }
        }

        [Fact]
        public void LicenceWarnsOnceWhenTheDeadlineIsWithinFiveDays()
        {
            // The deadline and machine time passed here are close enough to raise the
            // remaining-time warning as soon as the window opens.
            using (var w = new W(Ip, "1.2.1.18_1.0.0.0", "2026/06/30 00:00:00", "2024/12/20 12:30:00"))
            {
                Assert.Contains("剩余可使用时间为：2天2小时", Ui.Answer());
                Label status = T105Window.Get<Label>(w.Get<UseTimeLimited>("useTimeLimited"), "labelStatus");
                Assert.True(Ui.WaitFor(() => status.Text == "限时使用"));
                // No modal window may appear within the next second, so the warning is shown once
                // and not on every poll.
                Assert.False(Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible), 1000));
            }
        }

        /// <summary>
        /// Builds a small .gdpro file: a 512-byte header followed by a 2048-byte image. The title
        /// text goes at offset 0 and the model "T1" at 60. Bytes 160 and 161 are both 1 and the
        /// chip name starts at 162. The image size and offset are 32-bit values at 172 and 176, in
        /// the machine's byte order.
        /// </summary>
        [Fact]
        public void FirmwareUpgradeRestartsTheLaserProgramsTheGdproAndPollsAgain()
        {
            string path = Path.Combine(Path.GetTempPath(), "t1-test.gdpro");
            byte[] file = new byte[512 + 2048];
            Encoding.ASCII.GetBytes("GD Laser Programmer Comprehensive File").CopyTo(file, 0);
            Encoding.ASCII.GetBytes("T1").CopyTo(file, 60);
            file[160] = 1;                                              // one board: id 1, STM32F4, 2048 bytes at 512
            file[161] = 1;
            Encoding.ASCII.GetBytes("STM32F4").CopyTo(file, 162);
            BitConverter.GetBytes(2048).CopyTo(file, 172);
            BitConverter.GetBytes(512).CopyTo(file, 176);
            File.WriteAllBytes(path, file);
            using (var w = new W(Ip))
            {
                Unlock(w, "升级与限时", "<SIMMER_PASSWORD>");
                TextBox box = w.Get<TextBox>("textBoxProgramPath");
                // A missing file must fail with a file-open error. Writing a new pulse width
                // before answering that box lets the test see that polling restarts and reads the
                // panels again.
                T105Window.SetText(box, path + ".missing");
                T105Window.Post(w.Form, "执行升级");
                w.SetReg(0x0401, 201, 0);
                Assert.Contains("文件打开失败", Ui.Answer());
                // polling starts again and re-reads the panels (it reads the new pulse width)
                var ctrl = w.Get<InnerControlSettingPannel>("innerControlSettingPannel");
                Assert.True(Ui.WaitFor(() => T(ctrl, "figureTextBoxWidthPulse") == "201", 20000) && w.Loaded());

                T105Window.SetText(box, path);
                T105Window.Post(w.Form, "执行升级");
                // The real upgrade can take a while, so the test waits up to 60 s for a visible
                // modal box with that title.
                bool done = Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible && f.Text == "提示"), 60000);
                // On timeout, the failure message lists every open form with the texts of its
                // labels and text boxes. Empty and very long texts are skipped to keep the message
                // readable.
                Assert.True(done, Ui.Run(() => string.Join(" | ", Application.OpenForms.Cast<Form>().Select(f => f.Text + ": "
                    + string.Join(",", Ui.All<Control>(f).Where(c => c is Label || c is TextBox).Select(c => c.Text).Where(t => t.Length > 0 && t.Length < 300))))));
                Assert.Contains("升级完成", Ui.Answer());
                // After the upgrade, 0x0421 holds 238, the same value the restart command writes
                // in the reset test. The lasing label that follows shows that polling has resumed.
                Assert.Equal(238, w.Reg(0x0421, 1)[0]);
                w.SetReg(0x0305, 1);
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelRunMode").Text == "正在出光", 20000));
            }
            File.Delete(path);
        }

        [Fact]
        public void AdvancedPageIsPasswordGatedAndWritesSimmerAdvancedAndTempAdjustValues()
        {
            using (var w = new W(Ip, "1.2.4.200_1.0.0.0"))
            {
                w.Page("高级参数");
                PasswordForm form = Ui.Dialog<PasswordForm>();
                Ui.Run(() => Ui.All<TextBox>(form).First().Text = "wrong");
                Ui.Post(() => Ui.Click(form, "确定"));
                Assert.Contains("密码错误", Ui.Answer());
                // The refused page must not stay selected; the tab control falls back to index 0.
                Assert.True(Ui.WaitFor(() => w.Get<TabControl>("tabControlSurface").SelectedIndex == 0));
                Unlock(w, "高级参数", "<SIMMER_PASSWORD>");

                var simmer = w.Get<SimmerSetPannel>("simmerSetPannel3");
                Assert.Equal("100 1000", T105Window.Text(Ui.Find<TextBox>(simmer, "textBoxsimc1")) + " " + T105Window.Text(Ui.Find<TextBox>(simmer, "textBoxsimc10")));
                T105Window.SetText(Ui.Find<TextBox>(simmer, "textBoxsimc2"), "1600");
                T105Window.Post(simmer, "应用");
                // Item 2 must be an integer from 0 to 1550, so 1600 is refused.
                Assert.Contains("第2项应为0~1550的整数", Ui.Answer());
                T105Window.SetText(Ui.Find<TextBox>(simmer, "textBoxsimc2"), "1500");
                T105Window.Post(simmer, "应用");
                Assert.Contains("设置成功", Ui.Answer());
                // 1500 is 0x05DC, stored little-endian at 0x0431 as DC 05. Item 1 sits at 0x0430,
                // as the parameter-file test also shows.
                Assert.Equal(new byte[] { 0xDC, 0x05 }, w.Reg(0x0431, 2));

                var adv = w.Get<AdvancedSettingPannel>("advancedSettingPannel");
                Assert.Equal("100 20", T105Window.Text(Ui.Find<TextBox>(adv, "textBoxmaxpw")) + " " + T105Window.Text(Ui.Find<TextBox>(adv, "textBoxminfq")));
                T105Window.SetText(Ui.Find<TextBox>(adv, "textBoxmaxpw"), "90");
                T105Window.Post(adv, "应用");
                Assert.Contains("设置成功", Ui.Answer());
                // Max power 90 lands as one byte at 0x040A.
                Assert.Equal(90, w.Reg(0x040A, 1)[0]);

                // the temperature-adjust boards on the status page (shown for this revision)
                w.Page("状态");
                var tab = w.Get<TempAdjustTab>("tempAdjustTab");
                // Two boards are expected, and the actual temperature must have been read before
                // the set value is checked.
                Assert.True(Ui.WaitFor(() => T105Window.Get<TabControl>(tab, "tabControl").TabCount == 2 && T105Window.Text(Ui.Find<Label>(tab, "labelActualTemp")) == "44.8"));
                TextBox set = Ui.Find<TextBox>(tab, "textBoxSetTemp");
                Assert.Equal("45.0", T105Window.Text(set));
                T105Window.SetText(set, "120");
                T105Window.Post(tab, "应用");
                // Set temperatures outside 0 to 100 are refused with a range message.
                Assert.Contains("请输入0~100的设定温度", Ui.Answer());
                T105Window.SetText(set, "47.5");
                T105Window.Click(tab, "应用");
                // 47.5 is stored in tenths: 475 is 0x01DB, little-endian DB 01 at 0x3010.
                Assert.Equal(new byte[] { 0xDB, 0x01 }, w.Reg(0x3010, 2));
                T105Window.Click(tab, "添加");
                // Adding a board raises the count at 0x3000 from 2 to 3.
                Assert.Equal(3, w.Reg(0x3000, 1)[0]);
            }
        }

        /// <summary>
        /// Writes an encrypted parameter file holding the given text and serial numbers. The SN
        /// count is part of the name, so files with different SN lists don't overwrite each other.
        /// </summary>
        private static string EncryptedFile(string text, params string[] sns)
        {
            string path = Path.Combine(Path.GetTempPath(), "t1-test-" + sns.Length + ".gdenpara");
            var file = new EncrypFile();
            file.Create(path);
            // Each serial number is padded with zero bytes and cut to exactly 20 bytes. "SN-OTHER"
            // gets 12 zero bytes, and two numbers give a 40-byte block.
            byte[] snBlock = sns.SelectMany(sn => Encoding.ASCII.GetBytes(sn).Concat(new byte[20]).Take(20)).ToArray();
            byte[] payload = Encoding.ASCII.GetBytes(text);
            foreach (byte b in new byte[] { 0x1a, 0xb2, 0x3c, 0xd4, 0 }) file.Append(b);
            // The SN block offset is 21 and the payload offset is 21 plus the SN block length, so
            // the payload directly follows the SN block, which is appended first.
            file.Append(21);
            file.Append(snBlock.Length);
            file.Append(21 + snBlock.Length);
            file.Append(payload.Length);
            file.Append(snBlock, snBlock.Length);
            file.Append(payload, payload.Length);
            file.EndWrite();
            file.Close();
            return path;
        }

        /// <summary>
        /// Three files are tried: an empty one, one listing only another serial, and one listing
        /// this laser's serial among others. Only the last may change registers.
        /// </summary>
        [Fact]
        public void ParameterFileUpdateAppliesAFileMadeForThisLaserOnly()
        {
            string other = EncryptedFile(".basepw 55\r\n", "SN-OTHER");
            string mine = EncryptedFile("# T1\r\n.basepw 55\r\n.SIMC1 700\r\n", "SN-OTHER", "SN20240115001");
            string empty = Path.Combine(Path.GetTempPath(), "t1-empty.gdenpara");
            File.WriteAllBytes(empty, new byte[0]);
            using (var w = new W(Ip))
            {
                Unlock(w, "高级参数", "<SIMMER_PASSWORD>");
                var update = w.Get<ParameterFileUpdate>("parameterFileUpdate");
                TextBox path = Ui.Find<TextBox>(update, "textBoxPath");
                T105Window.SetText(path, empty);
                T105Window.Post(update, "更新");
                Assert.Contains("输入文件为空", Ui.Answer());
                // Rewriting the refused empty file right away shows that the window released it.
                File.WriteAllText(empty, "x");                                 // the refused file is not held open
                T105Window.SetText(path, other);
                T105Window.Post(update, "更新");
                Assert.Contains("不适用于本设备", Ui.Answer());
                // Base power is still 30 after the file for the other serial is refused.
                Assert.Equal(30, w.Reg(0x0408, 1)[0]);
                T105Window.SetText(path, mine);
                T105Window.Post(update, "更新");
                // The file has three lines. The test expects two parameters written, base power 55
                // at 0x0408 and item 1 of 700 (0x02BC, little-endian BC 02) at 0x0430, while the
                // "#" line adds nothing.
                Assert.Contains("共写入2个参数", Ui.Answer());
                Assert.Equal(55, w.Reg(0x0408, 1)[0]);
                Assert.Equal(new byte[] { 0xBC, 0x02 }, w.Reg(0x0430, 2));
            }
            File.Delete(other);
            File.Delete(mine);
            File.Delete(empty);
        }

        [Fact]
        public void ConsoleReadsAndWritesParametersBehindItsPassword()
        {
            using (var w = new W(Ip))
            {
                // The console sits behind its own password, which differs from the one used for
                // the advanced and licence pages.
                Unlock(w, "控制台", "<MANAGE_PASSWORD>");
                Terminal term = w.Get<Terminal>("terminal");
                TextBox cmd = T105Window.Get<TextBox>(term, "textBoxCommand"), display = T105Window.Get<TextBox>(term, "textBoxDisplay");
                // The commands are sent in order into one display: a read, a write over the limit,
                // a valid write and an unknown name. All results are then checked in the
                // accumulated text.
                foreach (string line in new[] { ".WF", ".wf 2000", ".pw 55", ".nosuch" })
                {
                    T105Window.SetText(cmd, line);
                    Ui.Run(() => T105Window.Get<Button>(term, "buttonSendCommand").PerformClick());
                }
                string text = T105Window.Text(display);
                Assert.Contains("读参数成功: 120.", text);
                Assert.Contains("写数据失败: 参数值超上限.", text);
                Assert.Contains("读参数失败: 未定义的参数.", text);
                // The valid write puts 55 at 0x0402.
                Assert.Equal(55, w.Reg(0x0402, 1)[0]);
            }
        }

        /// <summary>
        /// Both commands are confirmed first. A No must leave 0x0421 at 0 for 500 ms, while Yes
        /// sends the command and shows a sent message.
        /// </summary>
        [Fact]
        public void DeviceResetAndRestartAreConfirmedFirst()
        {
            using (var w = new W(Ip))
            {
                var reset = w.Get<DeviceResetPanel>("deviceResetPanel");
                T105Window.Post(reset, "设备重启");
                Ui.Answer("No");
                Assert.False(Ui.WaitFor(() => w.Reg(0x0421, 1)[0] != 0, 500));
                T105Window.Post(reset, "报警复位");
                Ui.Answer("Yes");
                Assert.Contains("报警复位指令已发送", Ui.Answer());
                // An alarm reset writes 1 to 0x0420, and a restart writes 238 to 0x0421.
                Assert.Equal(1, w.Reg(0x0420, 1)[0]);
                T105Window.Post(reset, "设备重启");
                Ui.Answer("Yes");
                Assert.Contains("设备重启指令已发送", Ui.Answer());
                Assert.Equal(238, w.Reg(0x0421, 1)[0]);
            }
        }

        /// <summary>
        /// The menu tool encrypts a plain parameter file for one serial. EncrypFileReader must read
        /// the file type, the SN list and the exact text back, and the file length must be a
        /// multiple of 16 bytes.
        /// </summary>
        [Fact]
        public void EncryptionToolWritesAFileTheReaderReadsBack()
        {
            string source = Path.Combine(Path.GetTempPath(), "t1-para.txt"), output = Path.Combine(Path.GetTempPath(), "t1-para.gdenpara");
            File.WriteAllText(source, ".basepw 40\r\n.simc1 600\r\n");
            using (var w = new W(Ip))
            {
                Ui.Run(() => w.Get<ToolStripMenuItem>("encrypToolToolStripMenuItem").PerformClick());
                EncrypToolForm tool = Ui.Run(() => Application.OpenForms.OfType<EncrypToolForm>().Single());
                T105Window.SetText(T105Window.Get<TextBox>(tool, "textBoxSourceFile"), source);
                Ui.Run(() => T105Window.Get<DataGridView>(tool, "dataGridViewCheckSnList").Rows.Add("SN20240115001"));
                T105Window.Post(tool, "输出");
                // Without an output path, creating the file fails with a message and nothing is
                // written.
                Assert.Contains("加密文件创建失败", Ui.Answer());                // no output path yet
                T105Window.SetText(T105Window.Get<TextBox>(tool, "textBoxOutputFile"), output);
                T105Window.Post(tool, "输出");
                Assert.Contains("已完成加密参数文件创建", Ui.Answer());
                Ui.Run(() => tool.Close());

                var reader = new EncrypFileReader(output);
                Assert.Equal(GDEncrypFileType.GDParaFile, reader.FileType);
                Assert.Equal(new[] { "SN20240115001" }, reader.SnList);
                Assert.Equal(".basepw 40\r\n.simc1 600\r\n", Encoding.ASCII.GetString(reader.FileBuffer));
                Assert.Equal(0, new FileInfo(output).Length % 16);
            }
            File.Delete(source);
            File.Delete(output);
        }

        /// <summary>
        /// A non-hex address is refused. Address 80 fills 64 boxes from 0x80, so box 64 shows 0x80
        /// + 63 = bf. The read also leaves 0x0100 (bytes 00 01, little-endian) at 0x1800.
        /// </summary>
        [Fact]
        public void FpgaPageShowsTheRamWindow()
        {
            using (var w = new W(Ip))
            {
                w.Page("FPGA调试");
                var fpga = w.Get<FPGADebugPanel>("fpgaDebugPanel");
                TextBox addr = T105Window.Get<TextBox>(fpga, "textBoxAddr");
                T105Window.SetText(addr, "zz");
                T105Window.Post(fpga, "读取");
                Assert.Contains("请输入正确地址", Ui.Answer());
                T105Window.SetText(addr, "80");
                T105Window.Click(fpga, "读取");
                Assert.Equal("80 81 bf", T(fpga, "textBoxNumber1") + " " + T(fpga, "textBoxNumber2") + " " + T(fpga, "textBoxNumber64"));
                Assert.Equal(new byte[] { 0, 1 }, w.Reg(0x1800, 2));          // the second half asked for 0x100
            }
        }

        /// <summary>
        /// The temperature page covers the furnace tabs, the temperature-adjust tabs and the
        /// warm-up settings, each of which writes its own registers.
        /// </summary>
        [Fact]
        public void TemperaturePageEditsFurnacesTempAdjustSettingsAndWarmUp()
        {
            using (var w = new W(Ip))
            {
                w.Page("温控设置");
                var furnaces = w.Get<CastechFurnaceSettingTab>("castechFurnaceSettingTab");
                Assert.True(Ui.WaitFor(() => T105Window.Get<TabControl>(furnaces, "tabControl").TabCount == 2));
                var first = Ui.Run(() => Ui.All<CastechFurnaceSettingPanel>(furnaces).First());
                Assert.Equal("45 3", T(first, "figureTextBoxTempSet") + " " + T(first, "integerInputBoxAddr"));
                T105Window.SetText(T105Window.Get<Control>(first, "integerInputBoxAddr"), "");
                T105Window.Post(first, "应用");
                Assert.Contains("请输入正确的地址", Ui.Answer());
                T105Window.SetText(T105Window.Get<Control>(first, "integerInputBoxAddr"), "5");
                T105Window.SetText(T105Window.Get<Control>(first, "figureTextBoxTempSet"), "46.5");
                T105Window.Click(first, "应用");
                // The furnace write lands in seven bytes from 0x2D09. The address 5 is at index 3,
                // and 46.5 in tenths, 465 (0x01D1), is in the last two bytes high byte first,
                // unlike the little-endian values elsewhere.
                Assert.Equal(new byte[] { 1, 1, 0, 5, 10, 0x01, 0xD1 }, w.Reg(0x2D09, 7));
                T105Window.Click(furnaces, "增加");
                Assert.True(Ui.WaitFor(() => T105Window.Get<TabControl>(furnaces, "tabControl").TabCount == 3));

                var adjust = w.Get<TempAdjustSettingsTab>("tempAdjustSettingsTab");
                Assert.Equal(2, Ui.Run(() => T105Window.Get<TabControl>(adjust, "tabControl").TabCount));
                Assert.Equal("0.5 1.000", T105Window.Text(Ui.Find<TextBox>(adjust, "textBoxOffset")) + " " + T105Window.Text(Ui.Find<TextBox>(adjust, "textBoxGain")));
                T105Window.Click(adjust, "删除");
                // Deleting an adjust board lowers the count at 0x3000 from 2 to 1 and removes one
                // tab.
                Assert.Equal(1, w.Reg(0x3000, 1)[0]);
                Assert.Equal(1, Ui.Run(() => T105Window.Get<TabControl>(adjust, "tabControl").TabCount));

                var warm = w.Get<WarmUpSettingPannel>("warmUpSettingPannel");
                Control time = T105Window.Get<Control>(warm, "integerInputBoxWarmUpTime");
                Assert.Equal("300", T105Window.Text(time));
                Assert.True(Ui.Run(() => T105Window.Get<CheckBox>(warm, "checkBoxWarmUpEn").Checked));
                T105Window.SetText(time, "");
                T105Window.Post(warm, "应用");
                Assert.Contains("应用失败:未输入参数值", Ui.Answer());
                T105Window.SetText(time, "600");
                Ui.Run(() => T105Window.Get<CheckBox>(warm, "checkBoxWarmUpEn").Checked = false);
                T105Window.Click(warm, "应用");
                // Warm-up disabled writes 0 at 0x040F. The time of 600 is 0x0258, stored
                // little-endian at 0x0410 as 58 02.
                Assert.Equal(new byte[] { 0, 0x58, 0x02 }, new[] { w.Reg(0x040F, 1)[0] }.Concat(w.Reg(0x0410, 2)).ToArray());
            }
        }

        [Fact]
        public void OnlyRevisions1Point2Point1To8AreSupported()
        {
            Assert.True(ControlUtility_T1.MainForm.CheckSupportSoftwareRev("1.2.8.3_1.0.0.0"));
            Assert.True(ControlUtility_T1.MainForm.CheckSupportSoftwareRev("1.2.1.0_x"));
            Assert.False(ControlUtility_T1.MainForm.CheckSupportSoftwareRev("1.2.9.0_1.0.0.0"));
            Assert.False(ControlUtility_T1.MainForm.CheckSupportSoftwareRev("1.2.0.5_1.0.0.0"));
            Assert.False(ControlUtility_T1.MainForm.CheckSupportSoftwareRev("1.3.1.0_1.0.0.0"));
            Assert.False(ControlUtility_T1.MainForm.CheckSupportSoftwareRev("1.2.1.0"));
        }

        [Fact]
        public void AChangedFirmwareSendsTheUserBackToTheConnectWindow()
        {
            // The two revision strings differ in their suffix between reads. The window must
            // report old -> new, request a reconnect, close itself and drop the link.
            using (var w = new W(false, Ip, "1.2.1.18_1.0.0.0", "string 20 1.2.1.18_1.0.0.0", "string 20 1.2.1.18_1.0.0.1"))
            {
                Assert.Contains("1.2.1.18_1.0.0.0 -> 1.2.1.18_1.0.0.1", Ui.Answer());
                Assert.True(Ui.WaitFor(() => w.Reconnect && w.Form.IsDisposed));
                Assert.False(w.Protocol.CommDevice.ConnectedStatus);
            }
        }

        [Fact]
        public void EarlyFirmwareHidesTheLaterPanelsAndAveragePower()
        {
            using (var w = new W(Ip, "1.2.1.7_1.0.0.0"))
            {
                var status = w.Get<LaserStatusDisplayPannel>("laserStatusDisplayPannel");
                Assert.True(Ui.WaitFor(() => T(status, "labelRunPower") == "78"));
                Assert.Equal("-", T(status, "labelAvrgPower"));
                Assert.False(Ui.Run(() => w.Get<CommProtocolTypeSelectPanel>("commProtocolTypeSelectPanel").Visible || w.Get<RedCtrlAbnormalStatusPanel>("redCtrlAbnormalStatusPanel").Visible
                    || w.Get<UserAlarmSetPanel>("userAlarmSetPanel").Visible));
                // The alarm record panel is expected to use revision code 0 at this firmware.
                Assert.Equal(0, w.Get<AlarmRecordPanelV2>("alarmRecordPanel").RevCode);
            }
        }
    }
}

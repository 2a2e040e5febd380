using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T105_T106.Controls;
using ControlUtility_T105_T106.Controls.LaserPower;
using FentaRen;
using Xunit;
using W = EvvaVik.Tests.T105Window;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class T105Tests
    {
        private const string Ip = "127.0.0.30";

        /// <summary>
        /// Shorthand used throughout: fetches the Label with the given name from a panel.
        /// </summary>
        private static Label L(object panel, string name) => W.Get<Label>(panel, name);

        [Fact]
        public void PollingGoesOfflineAfterTwoMissedChecksAndReloadsSetpointsOnReturn()
        {
            using (var w = new W("T105", Ip))
            {
                TextBox power = W.Get<TextBox>(w.Get<LaserControlPannel>("laserControlPannel"), "textBoxPower");
                Label temp1 = L(w.Get<TempMonitorPanel>("tempMonitorPanel"), "labelTemp1");
                Assert.True(Ui.WaitFor(() => power.Text == "50" && temp1.Text == "25"));

                // The real link is kept so it can be put back after the simulated outage.
                ICommInterface link = w.Protocol.CommDevice;
                w.Protocol.CommDevice = new W.Mute();
                // With the link replaced, the model label must fall to ? and the temperatures to -
                // once the checks go unanswered.
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelPm").Text == "?" && temp1.Text == "-"));

                // Bytes 0x00 0x46 form 70 in big-endian order, so the reloaded setpoint must read
                // 70 rather than the 50 shown before.
                w.SetReg(512, 0x00, 0x46);
                w.Protocol.CommDevice = link;
                Assert.True(Ui.WaitFor(() => power.Text == "70" && temp1.Text == "25" && w.Get<Label>("labelPm").Text == "T105-CW1000"));
            }
        }

        [Fact]
        public void HeaderShowsAlarmBeforeControlMode()
        {
            using (var w = new W("T105", Ip))
            {
                Label line = L(w.Get<AlarmInfoPanel>("alarmInfoPanel"), "labelRunMode");
                // With no alarm bits and mode register 768 at 0, the header shows 内控模式.
                Assert.True(Ui.WaitFor(() => line.Text == "内控模式"));
                w.SetReg(1029, 0x00, 0x00, 0x02, 0x01);       // bits 0 and 9: bit 0 comes first
                Assert.True(Ui.WaitFor(() => line.Text == "控制板初始化失败"));
                // Clearing the alarm word and writing 1 to register 768 switches the header to
                // 外控模式.
                w.SetReg(1029, 0, 0, 0, 0);
                w.SetReg(768, 1);
                Assert.True(Ui.WaitFor(() => line.Text == "外控模式"));
            }
        }

        [Fact]
        public void LaserControlWritesSetpointsAndEmissionAndShowsLiveStatus()
        {
            using (var w = new W("T105", Ip))
            {
                var laser = w.Get<LaserControlPannel>("laserControlPannel");
                W.SetText(W.Get<TextBox>(laser, "textBoxPower"), "120");
                W.Post(laser, "设置");
                Assert.Contains("功率", Ui.Answer());
                // 120 is refused: the message mentions 功率, and register 512 keeps 00 32 = 50.
                Assert.Equal(new byte[] { 0, 0x32 }, w.Reg(512, 2));

                W.SetText(W.Get<TextBox>(laser, "textBoxPower"), "60");
                W.SetText(W.Get<TextBox>(laser, "textBoxFreq"), "2000");
                W.SetText(W.Get<TextBox>(laser, "textBoxDuty"), "40");
                W.Click(laser, "设置");
                // Each setpoint is a big-endian 16-bit register: 60 = 00 3C, 2000 = 07 D0, 40 = 00
                // 28.
                Assert.Equal(new byte[] { 0, 60, 0x07, 0xD0, 0, 40 }, w.Reg(512, 2).Concat(w.Reg(513, 2)).Concat(w.Reg(514, 2)).ToArray());

                W.Click(laser, "出光");
                // Switching emission on writes 1 to register 515.
                Assert.Equal(1, w.Reg(515, 1)[0]);
                w.SetReg(1024, 1);
                // A running status plus an actual power of 00 3A = 58 must turn the button into 关光
                // and show 58.
                w.SetReg(1027, 0, 58);
                Assert.True(Ui.WaitFor(() => W.Button(laser, "关光") != null && L(laser, "labelRunPower").Text == "58"));
            }
        }

        [Fact]
        public void ReconnectStopsPollingClosesTheLinkAndRaisesTheRequest()
        {
            // There is no using block here, because the click disposes the form itself; Dispose is
            // called only after the checks.
            var w = new W("T105", Ip);
            Button connect = w.Get<Button>("buttonConnect");
            Ui.Run(() => connect.PerformClick());
            Assert.True(w.Reconnect);
            Assert.True(w.Form.IsDisposed);
            Assert.False(w.Protocol.CommDevice.ConnectedStatus);
            w.Dispose();
        }

        [Fact]
        public void MonitorTabShowsTemperaturesPdMachineTimeAndPwm()
        {
            using (var w = new W("T105", Ip))
            {
                var temps = w.Get<TempMonitorPanel>("tempMonitorPanel");
                // 45.5, -5 and - cover decimal, negative and missing readings. Lamp 3 must be in
                // alarm while lamp 1 is not.
                Assert.True(Ui.WaitFor(() => L(temps, "labelTemp3").Text == "45.5" && L(temps, "labelTemp14").Text == "-5" && L(temps, "labelTemp16").Text == "-"));
                Assert.True(Ui.Run(() => W.Get<AlarmLamp>(temps, "alarmLamp3").AlarmStatus && !W.Get<AlarmLamp>(temps, "alarmLamp1").AlarmStatus));

                var pd = w.Get<PDMonitorPanel>("pdMonitorPanel");
                Assert.Equal("1234 3000 900", Ui.Run(() => L(pd, "labelPDAVolt").Text + " " + L(pd, "labelPDPowVolt").Text + " " + L(pd, "labelLaserPower").Text));
                var pwm = w.Get<PWM_EN_MonitorPanel>("pwM_EN_MonitorPanel");
                Assert.Equal("2000 50", Ui.Run(() => L(pwm, "labelFreq").Text + " " + L(pwm, "labelDuty").Text));

                // the key tab shows the machine time of the same cycle as the monitor tab
                Label time = L(w.Get<MachineTimePanel>("machineTimePanel"), "labelTime");
                Label keyTime = L(w.Get<UseTimeLimited>("useTimeLimitedSetPannel"), "labelMachineTime");
                Assert.True(Ui.WaitFor(() => time.Text == "2024/12/18 10:30:00"));
                // Register 256 holds the year minus 2000, then month, day, hour, minute and
                // second, so 25,1,2,3,4,5 must appear as 2025/01/02 03:04:05.
                w.SetReg(256, 25, 1, 2, 3, 4, 5);
                Assert.True(Ui.WaitFor(() => keyTime.Text == "2025/01/02 03:04:05"));
            }
        }

        [Fact]
        public void InterfaceRedLightAndResetWriteTheirRegisters()
        {
            using (var w = new W("T105", Ip))
            {
                var iface = w.Get<InterfaceSetPanel>("interfaceSetPanel");
                ComboBox mode = W.Get<ComboBox>(iface, "comboBoxMode");
                // The mode starts at index 0. Setting index 1 writes 1 to register 768, the same
                // register the header test reads.
                Assert.Equal(0, Ui.Run(() => mode.SelectedIndex));
                Ui.Run(() => mode.SelectedIndex = 1);
                W.Click(iface, "设置");
                Assert.Equal(1, w.Reg(768, 1)[0]);

                var red = w.Get<RedControlPannel>("redControlPannel");
                CheckBox redOn = W.Get<CheckBox>(red, "checkBoxRedOn");
                // Red light starts checked. After unchecking it and choosing mode 1, registers 516
                // and 517 must become 0 and 1.
                Assert.True(Ui.Run(() => redOn.Checked));
                Ui.Run(() => { redOn.Checked = false; W.Get<ComboBox>(red, "comboBoxRedMode").SelectedIndex = 1; });
                W.Click(red, "设置");
                Assert.Equal(new byte[] { 0, 1 }, w.Reg(516, 1).Concat(w.Reg(517, 1)).ToArray());

                var reset = w.Get<ResetPanel>("resetPanel");
                W.Post(reset, "复位");
                Ui.Answer("No");
                // Answering No must leave reset register 3840 at 0; only Yes writes the 1.
                Assert.Equal(0, w.Reg(3840, 1)[0]);
                W.Post(reset, "复位");
                Ui.Answer("Yes");
                Assert.Contains("复位成功", Ui.Answer());
                Assert.Equal(1, w.Reg(3840, 1)[0]);
            }
        }

        [Fact]
        public void DriverMonitorShowsThePowerSupplyBlock()
        {
            using (var w = new W("T105", Ip))
            {
                var drv = w.Get<LaserPowerMonitorPanel>("laserPowerMonitorPanel");
                Assert.True(Ui.WaitFor(() => L(drv, "labelOutputVolt").Text == "121"));
                // Status code 263 is 0x0107, which the lamp checks below decode.
                Assert.Equal("2 10 10000 263 40 35 5", Ui.Run(() => string.Join(" ", new[] { "labelConCommErrCout", "labelTotalCommErrCount", "labelTotalCommCount",
                    "labelStatusCode", "labelOutputCurrent", "labelDriverTemp", "labelDaVolt" }.Select(n => L(drv, n).Text))));
                // status 0x0107: bits 0-2 set (inverted lamps off), bit 8 set (lamp on), bit 3 clear
                Assert.Equal("False False True False", Ui.Run(() => string.Join(" ", new[] { "alarmLampDriverStatusBit0", "alarmLampDriverStatusBit2",
                    "alarmLampDriverStatusBit8", "alarmLampDriverStatusBit3" }.Select(n => W.Get<AlarmLamp>(drv, n).AlarmStatus))));
            }
        }

        [Fact]
        public void KeyTabShowsLicenceSyncsTimeAndRecordsExFactoryTime()
        {
            using (var w = new W("T105", Ip))
            {
                var key = w.Get<UseTimeLimited>("useTimeLimitedSetPannel");
                Assert.Equal("生产模式 限时使用 2026-12-31 23:59:59 SN2024105-CW100007 3F002A-11223344-5566", Ui.Run(() => string.Join(" ",
                    new[] { "labelModel", "labelStatus", "labelDeadlineTime", "labelSn", "labelCpuId" }.Select(n => L(key, n).Text))));

                W.Post(key, "同步");
                Assert.Contains("时间同步成功", Ui.Answer());
                // Time sync stores the year minus 2000 in the first byte of register 256.
                Assert.Equal(DateTime.Now.Year - 2000, w.Reg(256, 6)[0]);

                W.Post(key, "记录");
                Assert.Contains("出厂时间", Ui.Answer());
                Assert.Equal(0xFF, w.Reg(262, 1)[0]);
            }
        }

        [Fact]
        public void KeyTabSwitchesModeAndUnlocksWithKeys()
        {
            using (var w = new W("T105", Ip))
            {
                var key = w.Get<UseTimeLimited>("useTimeLimitedSetPannel");
                W.Post(key, "切换");
                Ui.Answer("Yes");
                // After confirming, the model label changes to 出厂模式, and recording the ex-factory
                // time is then refused.
                Assert.True(Ui.WaitFor(() => L(key, "labelModel").Text == "出厂模式"));

                W.Post(key, "记录");
                Assert.Contains("出厂模式禁止修改出厂时间", Ui.Answer());

                W.Post(key, "切换");
                EnterKey("1234");
                // A 4-character key fails the length check.
                Assert.Contains("密钥长度错误", Ui.Answer());
                // The dashed 32-hex-digit key is 16 bytes ending in FF, which lands as the last
                // byte of register 264.
                EnterKey("00112233-44556677-8899AABB-CCDDEEFF");
                Assert.Contains("解锁成功", Ui.Answer());
                Assert.Equal(0xFF, w.Reg(264, 16)[15]);

                W.Post(key, "");        // buttonBase64KeyInput (image only)
                // The undashed key ends in 0x10 and lands in register 266 instead, so the two key
                // inputs write different registers.
                EnterKey("0102030405060708090A0B0C0D0E0F10");
                Assert.Contains("解锁成功", Ui.Answer());
                Assert.Equal(0x10, w.Reg(266, 16)[15]);
            }
        }

        [Fact]
        public void ACancelledKeyDialogAfterARefusedKeyIsFreedWithoutEndingTheProgram()
        {
            using (var w = new W("T105", Ip))
            {
                var key = w.Get<UseTimeLimited>("useTimeLimitedSetPannel");
                W.Post(key, "");        // buttonBase64KeyInput (image only)
                EnterKey("1234");
                Assert.Contains("密钥长度错误", Ui.Answer());
                // After the refusal the key dialog is still open. Cancelling must dispose it, and
                // after a forced collection and finalizers the key tab must still open a fresh
                // dialog.
                Base64KeyInputForm dialog = Ui.Dialog<Base64KeyInputForm>();
                W.Post(dialog, "取消");
                Assert.True(Ui.WaitFor(() => dialog.IsDisposed));
                GC.Collect();
                GC.WaitForPendingFinalizers();
                W.Post(key, "");
                W.Post(Ui.Dialog<Base64KeyInputForm>(), "取消");
            }
        }

        /// <summary>
        /// Fills the first text box of the open key dialog and presses 确定. Callers then answer the
        /// message that follows.
        /// </summary>
        private static void EnterKey(string text)
        {
            Base64KeyInputForm form = Ui.Dialog<Base64KeyInputForm>();
            W.SetText(Ui.Run(() => Ui.All<TextBox>(form).First()), text);
            W.Post(form, "确定");
        }

        [Fact]
        public void KeyTabCopiesTheInfoAndResetsParameters()
        {
            using (var w = new W("T105", Ip))
            {
                var key = w.Get<UseTimeLimited>("useTimeLimitedSetPannel");
                W.Post(key, "复制");
                Assert.Contains("已复制", Ui.Answer());
                Assert.Contains("PN码:PN-T105-CW1000-0001", Ui.Run(() => Clipboard.GetText()));

                W.Post(key, "初始化参数");
                Ui.Answer("Yes");
                Assert.Contains("初始化成功", Ui.Answer());
                // Parameter initialisation must leave 1A2B3C as the first six ASCII bytes of
                // register 0x0113.
                Assert.Equal("1A2B3C", Encoding.ASCII.GetString(w.Reg(0x0113, 8), 0, 6));
            }
        }

        [Fact]
        public void FirmwareUpgradeProgramsAGdproPackageAndResumesPolling()
        {
            string path = Path.Combine(Path.GetTempPath(), "t105-test.gdpro");
            byte[] file = new byte[512 + 2048];
            Encoding.ASCII.GetBytes("GD Laser Programmer Comprehensive File").CopyTo(file, 0);
            Encoding.ASCII.GetBytes("T105").CopyTo(file, 60);
            // Header layout built here: signature at 0, model at 60, board count at 160. The one
            // board entry has its id at 161, chip name at 162, image length at 172 and image
            // offset at 176.
            file[160] = 1;                                              // one board: id 1, STM32F4, 2048 bytes at 512
            file[161] = 1;
            Encoding.ASCII.GetBytes("STM32F4").CopyTo(file, 162);
            // BitConverter writes these ints in the machine's byte order, little-endian on the
            // usual platforms.
            BitConverter.GetBytes(2048).CopyTo(file, 172);
            BitConverter.GetBytes(512).CopyTo(file, 176);
            // Fills the 2048-byte image with a varying pattern rather than uniform bytes.
            for (int i = 512; i < file.Length; i++) file[i] = (byte)(i * 7);
            File.WriteAllBytes(path, file);
            using (var w = new W("T105", Ip))
            {
                TextBox box = w.Get<TextBox>("textBoxProgramPath");
                // A missing file must fail with 文件打开失败 and still let polling restart.
                W.SetText(box, path + ".missing");
                W.Post(w.Form, "执行升级");
                Assert.Contains("文件打开失败", Ui.Answer());
                Assert.True(Ui.WaitFor(() => w.Get<bool>("readThreadLoopFlag")));   // the restarted poll runs before the next click

                W.SetText(box, path);
                W.Post(w.Form, "执行升级");
                // Programming can take long, so up to 60 s is allowed for the final 提示 or 错误 box,
                // which must then report 升级完成.
                Assert.True(Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible && (f.Text == "提示" || f.Text == "错误")), 60000));
                Assert.Contains("升级完成", Ui.Answer());
                // Raw 01 00 = 256 can appear as laser power only if polling resumed after the
                // upgrade.
                w.SetReg(1028, 0x01, 0x00);
                Assert.True(Ui.WaitFor(() => L(w.Get<PDMonitorPanel>("pdMonitorPanel"), "labelLaserPower").Text == "256"));
            }
            File.Delete(path);
        }

        [Fact]
        public void AlarmRecordsPageAndClear()
        {
            using (var w = new W("T105", Ip))
            {
                var rec = w.Get<AlarmRecordPanel>("recordPannel");
                DataGridView grid = W.Get<DataGridView>(rec, "dataGridView");
                Func<string> row0 = () => Ui.Run(() => grid.RowCount + " " + string.Join(" ", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                // Pressing 上一页 on the first page, before any read, must leave paging at page 1.
                W.Click(rec, "上一页");
                W.Click(rec, "读取");
                // 18 records at 15 per page make 2 pages, and the first row is record 1.
                Assert.Equal("18 第 1 页  共 2 页", Ui.Run(() => L(rec, "labelRecordNum").Text + " " + L(rec, "labelPageNum").Text));
                Assert.Equal("15 1 2024-12-01 08:00:00 水流量低报警", row0());
                W.Click(rec, "下一页");
                // Page 2 holds the remaining 3 rows, starting with record 16.
                Assert.Equal("3 16 2024-12-16 13:45:00 QBH报警", row0());
                // 下一页 on the last page stays on page 2.
                W.Click(rec, "下一页");
                Assert.Equal("第 2 页  共 2 页", W.Text(L(rec, "labelPageNum")));
                W.Click(rec, "上一页");
                Assert.Equal("15 1 2024-12-01 08:00:00 水流量低报警", row0());

                W.Post(rec, "清除记录");
                // Cancel keeps the records. Only OK clears them, after which the count and the row
                // total must both drop to 0.
                Ui.Answer("Cancel");
                W.Post(rec, "清除记录");
                Ui.Answer("OK");
                Assert.Contains("记录已清除", Ui.Answer());
                Assert.True(Ui.WaitFor(() => L(rec, "labelRecordNum").Text + " " + grid.RowCount == "0 0"));
            }
        }

        [Fact]
        public void CompressorTabShowsTheMonitorAndWritesSettings()
        {
            using (var w = new W("T105", Ip))
            {
                var mon = w.Get<CompressorMonitorPanel>("compressorMonitorPanel");
                Assert.True(Ui.WaitFor(() => L(mon, "labelCompressorCtrlStatus").Text == "制冷状态"));
                Assert.Equal("23 27 启动 打开 关闭 70 12.3 1.6 5", Ui.Run(() => string.Join(" ", new[] { "labelCompressorTemp", "labelFanTemp", "labelCompressorStatus",
                    "labelSolValveStatus", "labelHotrodStatus", "labelFanCtrlDuty", "labelWaterFlow", "labelCompressorPressure", "labelCompressorCurrent" }.Select(n => L(mon, n).Text))));

                var set = w.Get<CompressorSettingPannel>("compressorSettingPannel");
                TextBox start = W.Get<FigureTextBox>(set, "figureTextBoxStartTemp");
                Assert.Equal("25", W.Text(start));
                // An empty start temperature fails parsing, and the panel answers with 输入参数解析失败.
                W.SetText(start, "");
                W.Post(set, "应用");
                Assert.Contains("输入参数解析失败", Ui.Answer());
                W.SetText(start, "26.5");
                W.Click(set, "应用");
                // The 50-byte block is read raw from 0x09FF. Its bytes 6–7 must be 01 09 = 265,
                // the entered 26.5 at tenths scale.
                byte[] block = w.Reg(0x09FF, 50);
                Assert.Equal(new byte[] { 0, 7, 0x01, 0x09, 0, 0xE6 }, block.Skip(4).Take(6).ToArray());
                Assert.Equal("26.5", W.Text(start));
            }
        }

        [Fact]
        public void TemperatureAlarmSettingsWriteTheParameters()
        {
            using (var w = new W("T105", Ip))
            {
                var panel = w.Get<TempAlarmSettingsPanel>("tempAlarmSettingsPanel");
                TextBox hr1 = W.Get<TextBox>(W.Get<SingleParameterInputBox>(panel, "singleParameterInputBox1"), "textBoxValue");
                SingleBoolSetBox en16 = W.Get<SingleBoolSetBox>(panel, "singleBoolSetBox16");
                Assert.Equal("55.5", W.Text(hr1));
                Assert.False(Ui.Run(() => en16.Checked));

                W.SetText(hr1, "150");
                W.Post(panel, "应用");
                // 150 is refused with 参数写入失败.
                Assert.Contains("参数写入失败", Ui.Answer());
                W.SetText(hr1, "60.5");
                Ui.Run(() => en16.Checked = true);
                W.Click(panel, "应用");
                // 60.5 is stored as 605 = 0x025D, low byte first, and checking box 16 writes 1 at
                // 0x0D10.
                Assert.Equal(new byte[] { 0x5D, 0x02 }, w.Reg(0x0D11, 2));
                Assert.Equal(1, w.Reg(0x0D10, 1)[0]);
            }
        }

        [Fact]
        public void LaserPowerSettingsWriteTheDriverBlock()
        {
            using (var w = new W("T105", Ip))
            {
                var panel = w.Get<LaserPowerSettingPanel>("laserPowerSettingPanel");
                TextBox volt = W.Get<FigureTextBox>(panel, "figureTextBoxOutputVolt");
                Assert.Equal("121", W.Text(volt));
                W.SetText(volt, "150");
                W.Post(panel, "应用");
                // 150 V lies outside the 100 - 145V range named in the message.
                Assert.Contains("100 - 145V", Ui.Answer());
                W.SetText(volt, "130");
                Ui.Run(() => W.Get<CheckBox>(panel, "checkBoxAlarmEn").Checked = false);
                W.Click(panel, "应用");
                // 130 V is written as 13000 = 0x32C8 in big-endian order, after leading bytes 1
                // and 0.
                Assert.Equal(new byte[] { 1, 0, 0x32, 0xC8 }, w.Reg(0x06FF, 10).Take(4).ToArray());
            }
        }
    }

    [Collection("UI")]
    public class T106Tests
    {
        [Fact]
        public void T106WindowShowsColdStartAndTheCwDriverBoard()
        {
            using (var w = new W("T106", "127.0.0.31"))
            {
                Assert.True(Ui.WaitFor(() => W.Get<Label>(w.Get<AlarmInfoPanel>("alarmInfoPanel"), "labelRunMode").Text == "冷启动中"));
                var drv = w.Get<ControlUtility_T105_T106.Controls.CWDriverBoardV1_1.CWDriverBoardV1_1_MonitorPanel_TypeA>("cwDriverBoardV1_1_MonitorPanel_TypeA");
                Assert.True(Ui.WaitFor(() => W.Get<Label>(drv, "labelDriverVolt2").Text == "48.5"));
                Assert.Equal("1 5 5000 48 10 10.5", Ui.Run(() => string.Join(" ", new[] { "labelConCommErrCout", "labelTotalCommErrCount", "labelTotalCommCount",
                    "labelDriverVolt1", "labelDriverCurrent1", "labelDriverCurrent6" }.Select(n => W.Get<Label>(drv, n).Text))));
                // Current 1 must be in alarm while voltage 1 is not.
                Assert.Equal("True False", Ui.Run(() => W.Get<AlarmLamp>(drv, "alarmLampDriverCurrent1Err").AlarmStatus + " " + W.Get<AlarmLamp>(drv, "alarmLampDriverVolt1Err").AlarmStatus));
            }
        }
    }
}

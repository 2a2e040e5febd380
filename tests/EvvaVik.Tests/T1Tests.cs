using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlUtility_T1;
using ControlUtility_T1.Controls;
using ControlUtility_T1.UserControls;
using FentaRen;
using Xunit;
using W = EvvaVik.Tests.T1Window;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class T1Tests
    {
        private const string Ip = "127.0.0.20";

        private static string T(object owner, string field) => W.Text(W.Get<Control>(owner, field));

        [Fact]
        public void TitleShowsModelAndRunModeInPriorityOrder()
        {
            using (var w = new W(Ip))
            {
                Label mode = w.Get<Label>("labelRunMode");
                Assert.True(Ui.WaitFor(() => mode.Text == "已连接"));
                w.SetReg(0x0305, 1);
                Assert.True(Ui.WaitFor(() => mode.Text == "正在出光"));
                w.SetReg(0x0900, 0x00, 0x80);                  // warming up
                Assert.True(Ui.WaitFor(() => mode.Text == "正在暖机"));
                w.SetReg(0x0900, 0x04, 0x81);                  // PD3 and config failure: config first
                Assert.True(Ui.WaitFor(() => mode.Text == "配置失败报警"));
            }
        }

        [Fact]
        public void HeaderShowsRunStatusAndAppliesLaserSettings()
        {
            using (var w = new W(Ip))
            {
                var status = w.Get<LaserStatusDisplayPannel>("laserStatusDisplayPannel");
                Assert.True(Ui.WaitFor(() => T(status, "labelRunPower") == "78" && T(status, "labelRunFreq") == "60.5"
                    && T(status, "labelRunPulseWidth") == "120" && T(status, "labelAvrgPower") == "12.5"));
                Assert.True(Ui.Run(() => W.Get<RoundLamp>(status, "roundLamp24MO").Status && !W.Get<RoundLamp>(status, "roundLamp24PA").Status));

                var ctrl = w.Get<InnerControlSettingPannel>("innerControlSettingPannel");
                Assert.Equal("120", T(ctrl, "figureTextBoxWidthPulse"));
                W.SetText(W.Get<Control>(ctrl, "figureTextBoxWidthPulse"), "1200");
                W.Post(ctrl, "应用");
                Assert.Contains("脉宽应用失败：参数值超上限", Ui.Answer());
                W.SetText(W.Get<Control>(ctrl, "figureTextBoxWidthPulse"), "150");
                W.SetText(W.Get<Control>(ctrl, "figureTextBoxFreq"), "80");
                W.Click(ctrl, "应用");
                Assert.Equal(new byte[] { 150, 0 }, w.Reg(0x0401, 2));
                Assert.Equal(new byte[] { 80, 0, 0, 0 }, w.Reg(0x0403, 4));

                // the switches show the device state (.mo 1, .pa 0) and a click turns it over
                SwitchButton mo = W.Get<SwitchButton>(ctrl, "switchButtonMo");
                Assert.True(Ui.Run(() => mo.Status && !W.Get<SwitchButton>(ctrl, "switchButtonPa").Status));
                Ui.Run(() => mo.PerformClick());
                Assert.Equal(0, w.Reg(0x0404, 1)[0]);
                Assert.False(Ui.Run(() => mo.Status));
            }
        }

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

        [Fact]
        public void StatusPageShowsAlarmsTemperaturesPinsPowerClockRedControlAndRunTime()
        {
            using (var w = new W(Ip))
            {
                var temps = w.Get<TempStatusPanel>("tempStatusPanel");
                Assert.True(Ui.WaitFor(() => T(temps, "textBoxTemp3") == "48.7" && T(temps, "textBoxTemp9") == "-5.0"));
                Assert.True(Ui.Run(() => W.Get<AlarmLamp>(temps, "alarmLampTemp3Alarm").AlarmStatus && !W.Get<AlarmLamp>(temps, "alarmLampTemp1Alarm").AlarmStatus));
                Assert.Equal("24.1 V", T(w.Get<MainPowerStatusPanel>("mainPowerStatusPanel"), "labelValue"));
                Assert.Equal("2024/12/18 10:30:00", T(w.Get<MachineTimePanel>("machineTimePanel"), "labelValue"));
                Assert.Equal("123小时4分", T(w.Get<ElapsedTimePanel>("elapsedTimePanel"), "labelValue"));
                AlarmLamp[] pins = W.Get<AlarmLamp[]>(w.Get<PinStatusPanel>("pinStatusPanel"), "lamps");
                Assert.Equal(new[] { true, false, true, false }, Ui.Run(() => pins.Take(4).Select(l => l.AlarmStatus).ToArray()));
                AlarmLamp[] red = W.Get<AlarmLamp[]>(w.Get<RedCtrlAbnormalStatusPanel>("redCtrlAbnormalStatusPanel"), "lamps");
                Assert.True(Ui.Run(() => !red[0].AlarmStatus && red[1].AlarmStatus));

                AlarmLamp[] alarms = W.Get<AlarmLamp[]>(w.Get<AlarmStatusPanel>("alarmStatusPanel"), "lamps");
                w.SetReg(0x0900, 0x20, 0x00);                  // water flow
                Assert.True(Ui.WaitFor(() => alarms[5].AlarmStatus && !alarms[4].AlarmStatus));

                var basePower = w.Get<BasePowerSetPanel>("basePowerSetPanel");
                TextBox power = Ui.Find<TextBox>(basePower, "textBoxBasePower");
                Assert.Equal("30", W.Text(power));
                W.SetText(power, "");
                W.Post(basePower, "应用");
                Assert.Contains("未输入参数值", Ui.Answer());
                W.SetText(power, "45");
                W.Post(basePower, "应用");
                Assert.Contains("成功", Ui.Answer());
                Assert.Equal(45, w.Reg(0x0408, 1)[0]);
            }
        }

        /// <summary>Opens a password-gated page, typing the password the code compares with.</summary>
        private static void Unlock(W w, string page, string password)
        {
            w.Page(page);
            PasswordForm form = Ui.Dialog<PasswordForm>();
            Ui.Run(() => Ui.All<TextBox>(form).First().Text = password);
            Ui.Click(form, "确定");
            Assert.True(Ui.WaitFor(() => !form.Visible));
        }

        [Fact]
        public void ConfigPageSetsInterfaceModeProtocolsAndUserAlarms()
        {
            using (var w = new W(Ip))
            {
                w.Page("配置");
                var iface = w.Get<InterfaceControlPannel>("interfaceControlPannel");
                Assert.True(Ui.WaitFor(() => W.Text(Ui.Find<Label>(iface, "labelMode0")) == "串口控制" && !iface.Enabled));   // MO is running
                w.SetReg(0x0303, 0);
                Assert.True(Ui.WaitFor(() => iface.Enabled));
                W.Post(iface, "设置");
                InterfaceSetForm set = Ui.Dialog<InterfaceSetForm>();
                Ui.Run(() => W.Get<RadioButton>(set, "radioButtonPowerLpt").Checked = true);
                Ui.Click(set, "确定");
                Assert.True(Ui.WaitFor(() => W.Text(Ui.Find<Label>(iface, "labelMode2")) == "外部控制"));
                Assert.Equal(0x3B, w.Reg(0x0B00, 1)[0]);

                var proto = w.Get<CommProtocolTypeSelectPanel>("commProtocolTypeSelectPanel");
                ComboBox baud = W.Get<ComboBox>(proto, "comboBoxSerialBaud");
                Assert.Equal(new[] { 0, 1, 9 }, Ui.Run(() => new[] { W.Get<ComboBox>(proto, "comboBoxSerialCommProtocol").SelectedIndex, W.Get<ComboBox>(proto, "comboBoxEthCommProtocol").SelectedIndex, baud.SelectedIndex }));
                Ui.Run(() => { W.Get<ComboBox>(proto, "comboBoxSerialCommProtocol").SelectedIndex = 1; baud.SelectedIndex = 7; });
                W.Post(proto, "应用");
                Assert.Contains("请重启设备和上位机软件", Ui.Answer());
                Assert.Equal(new byte[] { 1, 1, 7 }, new[] { w.Reg(0x0411, 1)[0], w.Reg(0x0412, 1)[0], w.Reg(0x0413, 1)[0] });

                var alarm = w.Get<UserAlarmSetPanel>("userAlarmSetPanel");
                Assert.Equal(new[] { true, false, true }, Ui.Run(() => Enumerable.Range(0, 3).Select(i => Ui.Find<CheckBox>(alarm, "checkBoxAlarm" + i).Checked).ToArray()));
                Ui.Run(() => Ui.Find<CheckBox>(alarm, "checkBoxAlarm1").Checked = true);
                W.Post(alarm, "应用");
                Assert.Contains("成功", Ui.Answer());
                Assert.Equal(7, w.Reg(0x0B01, 1)[0]);
            }
        }

        [Fact]
        public void InfoPageShowsDeviceNetworkAndLaserParameters()
        {
            using (var w = new W(Ip))
            {
                w.Page("信息");
                var info = w.Get<DeviceInfoPanel>("deviceInfoPanel");
                Assert.Equal("SN20240115001 PN-T1-0030 1.2.1.18_1.0.0.0", string.Join(" ", new[] { "labelSn", "labelPn", "labelSoftwareRev" }.Select(n => T(info, n))));
                var laser = w.Get<GD_Laser.UserControls.LaserParameterPanel>("laserParameterPanel");
                Assert.True(Ui.WaitFor(() => string.Join(" ", Enumerable.Range(0, 7).Select(i => W.Text(Ui.Find<Label>(laser, "labelValue" + i)))) == "120 60.5 78 12.5 30 1064 8.5"));

                var net = w.Get<NetworkSettingsPanel>("networkSettingsPanel");
                TextBox ip = Ui.Find<TextBox>(net, "textBoxNet0");
                Assert.Equal("192.168.1.10", W.Text(ip));
                W.SetText(ip, "192.168.300.2");
                W.Post(net, "应用");
                Assert.Contains("请输入正确的IP地址", Ui.Answer());
                W.SetText(ip, "10.0.0.7");
                W.Post(net, "应用");
                Assert.Contains("网络设置成功", Ui.Answer());
                Assert.Equal(new byte[] { 10, 0, 0, 7 }, w.Reg(0x0A00, 4));
            }
        }

        private static string Row(DataGridView grid, int i) => Ui.Run(() => string.Join(" ", grid.Rows[i].Cells.Cast<DataGridViewCell>()
            .Select(c => c.Value is DateTime ? ((DateTime)c.Value).ToString("yyyy-MM-dd HH:mm:ss") : c.Value)));

        [Fact]
        public void AlarmRecordsPageFromTheRightPositionAndClear()
        {
            using (var w = new W(Ip))
            {
                var rec = w.Get<AlarmRecordPanelV2>("alarmRecordPanel");
                DataGridView grid = W.Get<DataGridView>(rec, "dataGridView");
                W.Click(rec, "刷新");
                Assert.Equal("18 第 1 页 共 2 页", T(rec, "labelRecordNum") + " " + T(rec, "labelPageNum"));
                Assert.Equal("1 2024-01-01 00:00:00 PD1报警（PD1）", Row(grid, 0));
                W.Click(rec, "下一页");
                Assert.Equal(0x0F, w.Reg(0x1F00, 2)[0]);      // page 2 starts at record 15
                Assert.EndsWith("PD1报警（water flow 2）", Row(grid, 0));
                Assert.Null(Ui.Run(() => grid.Rows[3].Cells[0].Value));
                W.Click(rec, "上一页");
                Assert.Equal(0, w.Reg(0x1F00, 2)[0]);
                Assert.EndsWith("PD1报警（PD1）", Row(grid, 0));

                W.Post(rec, "清除报警");
                Ui.Answer("Cancel");
                Assert.False(Ui.WaitFor(() => w.Reg(0x1E00, 4)[0] != 18, 500));
                W.Post(rec, "清除报警");
                Ui.Answer("OK");
                Assert.Contains("记录已清除", Ui.Answer());
                Assert.Equal(0, w.Reg(0x1E00, 4)[0]);
            }
        }

        [Fact]
        public void AlarmRecordsOfOldFirmwareUseTheBinaryLayout()
        {
            using (var w = new W(Ip, "1.2.1.9_1.0.0.0", "page 0x1F00 0x1E01 0x4000", "page 0x1F00 0x1E01 0x4400"))
            {
                var rec = w.Get<AlarmRecordPanelV2>("alarmRecordPanel");
                W.Click(rec, "刷新");
                Assert.EndsWith("电源电压报警（21.5V）", Row(W.Get<DataGridView>(rec, "dataGridView"), 0));
                W.Click(rec, "下一页");
                Assert.EndsWith("温度异常报警（T1：26.5℃ T2：26.6℃ T3：26.7℃ T4：26.8℃ T5：26.9℃ T6：27℃ T7：27.1℃ T8：27.2℃ T9：27.3℃ ）", Row(W.Get<DataGridView>(rec, "dataGridView"), 0));
            }
        }

        [Fact]
        public void LicencePageShowsLockStateAndWritesClockModeExFactoryTimeAndKeys()
        {
            using (var w = new W(Ip))
            {
                Unlock(w, "升级与限时", "<SIMMER_PASSWORD>");
                var lim = w.Get<UseTimeLimited>("useTimeLimited");
                Assert.True(Ui.WaitFor(() => T(lim, "labelModel") == "生产模式" && T(lim, "labelStatus") == "限时使用" && T(lim, "labelDeadlineTime") == "2026/06/30 00:00:00"));

                W.Post(lim, "同步");
                Assert.Contains("时间同步成功", Ui.Answer());
                Assert.Equal(DateTime.Now.Year - 2000, w.Reg(0x0100, 6)[0]);

                W.Post(lim, "记录");
                Assert.Contains("已记录当前机器时间为出厂时间", Ui.Answer());
                Assert.Equal(255, w.Reg(0x0106, 1)[0]);

                W.Post(lim, "切换");
                Ui.Answer("Yes");
                Assert.True(Ui.WaitFor(() => w.Reg(0x0108, 1)[0] == 255));
                W.Post(lim, "记录");
                Assert.Contains("出厂模式禁止修改出厂时间", Ui.Answer());

                W.Post(lim, "密钥输入");
                KeyInputForm key = Ui.Dialog<KeyInputForm>();
                Ui.Run(() => Ui.All<TextBox>(key).First().Text = "AAECAwQFBgcICQoLDA0ODw");
                Ui.Click(key, "确定");
                Assert.Contains("解锁成功", Ui.Answer());
                Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)i).ToArray(), w.Reg(0x010A, 16));

                W.Post(lim, "复制");
                Assert.Contains("已复制", Ui.Answer());
                Assert.Contains("SN码:SN20240115001", Ui.Run(() => Clipboard.GetText()));

                w.SetReg(0x0109, 2);
                Assert.True(Ui.WaitFor(() => T(lim, "labelStatus") == "禁止使用"));
            }
        }

        [Fact]
        public void LicenceWarnsOnceWhenTheDeadlineIsWithinFiveDays()
        {
            using (var w = new W(Ip, "1.2.1.18_1.0.0.0", "2026/06/30 00:00:00", "2024/12/20 12:30:00"))
            {
                Assert.Contains("剩余可使用时间为：2天2小时", Ui.Answer());
                Label status = W.Get<Label>(w.Get<UseTimeLimited>("useTimeLimited"), "labelStatus");
                Assert.True(Ui.WaitFor(() => status.Text == "限时使用"));
                Assert.False(Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible), 1000));
            }
        }
    }
}

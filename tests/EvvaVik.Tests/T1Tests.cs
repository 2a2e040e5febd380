using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
    }
}

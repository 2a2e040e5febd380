using System.Linq;
using System.Windows.Forms;
using FentaRen;
using Xunit;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class T4V1Tests
    {
        private const string Ip = "127.0.0.50";

        [Fact]
        public void MonitorShowsThePrioritisedAlarmAndEveryReading()
        {
            using (var w = new T4Window("T4-440", Ip))
            {
                // bits 2 (temperature) and 9 (PD lock): the PD lock text comes first
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "PD报警锁机"));
                Assert.Equal("1234", w.Text("labelPd1Volt"));
                Assert.Equal("30.2", w.Text("labelFinalVolt2"));
                Assert.Equal("10.2", w.Text("labelFinalCurrent3"));
                Assert.Equal("-5", w.Text("labelTemp5"));
                Assert.Equal("13", w.Text("labelPreCurrent2"));
                Assert.Equal("50", w.Text("labelExPower"));
                Assert.Equal("未检测到SD卡", w.Text("labelWarn"));
                Assert.True(Ui.Run(() => w.Get<AlarmLamp>("alarmLampFinalVolt2").AlarmStatus && w.Get<AlarmLamp>("alarmLampFinalCurrent3").AlarmStatus));
                // each pre-driver lamp follows its own flag bit
                Assert.True(Ui.Run(() => w.Get<AlarmLamp>("alarmLampPreCurrent2").AlarmStatus && !w.Get<AlarmLamp>("alarmLampPreCurrent1").AlarmStatus));

                w.SetReg(0x0500, 0, 0, 0, 0, 0, 0, 0, 0);
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "已连接"));
                w.SetReg(0x0DFF, 0x02, 0x00, 0x00, 0x0F, 0x01, 0xF4, 0x03, 0xE8, 0x01, 0x32, 0x07, 0xD0, 0x50, 0x28, 0x03, 0xE8, 0x4B, 0x01);
                Assert.True(Ui.WaitFor(() => w.Text("labelRunMode") == "正在出光"));
            }
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T105_T106.Controls;
using Xunit;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class T105Tests
    {
        private const string Ip = "127.0.0.30";

        [Fact]
        public void PollingGoesOfflineAfterTwoMissedChecksAndReloadsSetpointsOnReturn()
        {
            using (var w = new T105Window("T105", Ip))
            {
                var laser = w.Get<LaserControlPannel>("laserControlPannel");
                TextBox power = T105Window.Get<TextBox>(laser, "textBoxPower");
                Assert.Equal("50", Ui.Run(() => power.Text));
                Label temp1 = T105Window.Get<Label>(w.Get<TempMonitorPanel>("tempMonitorPanel"), "labelTemp1");
                Assert.True(Ui.WaitFor(() => temp1.Text == "25"));

                // a device that stops answering
                ICommInterface link = w.Protocol.CommDevice;
                w.Protocol.CommDevice = new T105Window.Mute();
                Assert.True(Ui.WaitFor(() => w.Get<Label>("labelPm").Text == "?" && temp1.Text == "-"));

                w.SetReg(512, 0x00, 0x46);
                w.Protocol.CommDevice = link;
                Assert.True(Ui.WaitFor(() => power.Text == "70" && temp1.Text == "25" && w.Get<Label>("labelPm").Text == "T105-CW1000"));
            }
        }
    }
}

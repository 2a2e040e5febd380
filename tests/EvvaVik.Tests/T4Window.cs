// Opens a T4 window as ConnectForm does (CommProtocolV2 on a TcpCommInterface to the stand-in, Timeout 1000):
// MainFormV1(protocol) for the "4.4.0" profile, MainFormV2(protocol, softwareRev) for the other; a second link
// looks at the stand-in's registers.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using Xunit;

namespace EvvaVik.Tests
{
    public sealed class T4Window : IDisposable
    {
        public readonly StandIn StandIn;
        public readonly CommProtocolV2 Protocol = new CommProtocolV2 { CommDevice = new TcpCommInterface() };
        /// <summary>
        /// Kept apart from Protocol so that Reg and SetReg reach the device without going through
        /// the window's own link.
        /// </summary>
        public readonly CommProtocolV2 Device = new CommProtocolV2 { CommDevice = new TcpCommInterface() };
        public readonly Form Form;
        /// <summary>
        /// Set by the ReconnetRequst handler attached in the constructor; Dispose asserts it after
        /// clicking the connect button.
        /// </summary>
        public bool Reconnect;

        public T4Window(string profile, string ip)
        {
            StandIn = StandIn.Start(profile, ip);
            Assert.True(Protocol.CommDevice.Connect(ip));
            Protocol.Timeout = 1000;
            Assert.True(Device.CommDevice.Connect(ip));
            Device.Timeout = 1000;
            string rev;
            // The revision is read before the window exists because MainFormV2 takes it as a
            // constructor argument; its NUL padding is trimmed when it is passed on.
            Assert.Equal(CommProtocolErrorCode.NoError, Device.Read(0x0104, out rev, 20));
            Form = Ui.Show<Form>(() =>
            {
                Form f = profile == "T4-440" ? (Form)new ControlUtility_T4.MainFormV1(Protocol) : new ControlUtility_T4.MainFormV2(Protocol, rev.TrimEnd('\0'));
                // The event is looked up by reflection under its name as spelled, so a renamed
                // event fails here at run time, not at compile time.
                f.GetType().GetEvent("ReconnetRequst").AddEventHandler(f, new EventHandler((s, e) => Reconnect = true));
                return f;
            });
            if (!Ui.WaitFor(() => Get<Label>("labelSn").Text.StartsWith("SN2024T4")))
            {
                string sn = Text("labelSn");
                Dispose();
                Assert.Fail("window did not connect, labelSn: " + sn);
            }
        }

        public T Get<T>(string name) => T105Window.Get<T>(Form, name);

        public string Text(string label) => Ui.Run(() => Get<Control>(label).Text);

        public byte[] Reg(ushort addr, int length)
        {
            byte[] data = new byte[length];
            Assert.Equal(CommProtocolErrorCode.NoError, Device.Read(addr, data, length));
            return data;
        }

        public void SetReg(ushort addr, params byte[] data)
        {
            Assert.Equal(CommProtocolErrorCode.NoError, Device.Write(addr, data, data.Length));
        }

        /// <summary>Types into the modal PasswordForm and presses 确定.</summary>
        public static void Password(string text)
        {
            var form = Ui.Dialog<FentaRen.PasswordForm>();
            Ui.Run(() => Ui.All<TextBox>(form).First().Text = text);
            Ui.Click(form, "确定");
        }

        public void Dispose()
        {
            try
            {
                if (!Form.IsDisposed)
                {
                    // Any visible modal dialog a test left open has to close before the connect
                    // button is used.
                    Ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible));
                    Ui.Run(() => Get<Button>("buttonConnect").PerformClick());      // stops polling and closes the window
                    Assert.True(Reconnect);
                }
            }
            finally
            {
                Device.CommDevice.Close();
                StandIn.Dispose();
            }
        }
    }
}

// Opens the T1 window as ConnectForm does (CheckSupportSoftwareRev, then MainForm(CommProtocolV0 on a
// TcpCommInterface to the stand-in, Timeout 1000), softwareRev)) and gives the tests a second link to
// the stand-in to look at and change its registers. A profile variant is the T1 profile with lines
// replaced (e.g. another firmware revision).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using Xunit;

namespace EvvaVik.Tests
{
    public sealed class T1Window : IDisposable
    {
        public readonly StandIn StandIn;
        public readonly CommProtocolV0 Protocol;
        public readonly CommProtocolV0 Device = new CommProtocolV0 { CommDevice = new TcpCommInterface() };
        public readonly ControlUtility_T1.MainForm Form;
        public bool Reconnect;
        private readonly string profile;

        public T1Window(string ip, string rev = "1.2.1.18_1.0.0.0", params string[] replace) : this(true, ip, rev, replace)
        {
        }

        /// <summary>load: wait until the window has loaded its panels.</summary>
        public T1Window(bool load, string ip, string rev, params string[] replace)
        {
            string text = File.ReadAllText(Path.Combine(StandIn.Root, "stubs", "DeviceStandIn", "profiles", "T1.txt"));
            text = text.Replace("1.2.1.18_1.0.0.0", rev);
            for (int i = 0; i + 1 < replace.Length; i += 2) text = text.Replace(replace[i], replace[i + 1]);
            profile = Path.Combine(Path.GetTempPath(), "T1-" + ip + ".txt");
            File.WriteAllText(profile, text);
            StandIn = StandIn.Start(profile, ip);
            TcpCommInterface link = new TcpCommInterface();
            Assert.True(link.Connect(ip));
            Protocol = new CommProtocolV0 { CommDevice = link, Timeout = 1000 };
            Assert.True(Device.CommDevice.Connect(ip));
            Device.Timeout = 1000;
            Assert.True(ControlUtility_T1.MainForm.CheckSupportSoftwareRev(rev));
            Form = Ui.Show(() =>
            {
                var f = new ControlUtility_T1.MainForm(Protocol, rev);
                f.ReconnetRequst += (s, e) => Reconnect = true;
                return f;
            });
            Assert.True(!load || Loaded());
        }

        /// <summary>Waits until the window is connected and has loaded its panels (no wait dialog).</summary>
        public bool Loaded() => Ui.WaitFor(() => Get<Label>("labelProductModel").Text == "T1-MOPA-30W" && Get<bool>("connectStatus")
            && !Get<bool>("panelNeedFrenshFlag") && !Application.OpenForms.OfType<FentaRen.LoadForm>().Any(f => f.Visible), 20000);

        public T Get<T>(string name) => T105Window.Get<T>(Form, name);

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

        /// <summary>Brings the tab page to front, as the user's click does.</summary>
        public void Page(string text)
        {
            Ui.Post(() =>
            {
                TabControl tabs = Get<TabControl>("tabControlSurface");
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == text);
            });
        }

        public void Dispose()
        {
            try
            {
                Ui.Run(() =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Cancel;
                });
                if (!Form.IsDisposed)
                {
                    Button connect = Get<Button>("buttonConnect");
                    Ui.Run(() => connect.PerformClick());     // stops polling, closes the link and the window
                }
            }
            finally
            {
                Device.CommDevice.Close();
                StandIn.Dispose();
                File.Delete(profile);
            }
        }
    }
}

// Opens the T108 window as ConnectForm does (CommProtocolV1 on a TcpCommInterface to the stand-in,
// Timeout 1000, firmware "108.1.2.0") and gives the tests a second link to look at its registers.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T108;
using Xunit;

namespace EvvaVik.Tests
{
    public sealed class T108Window : IDisposable
    {
        public StandIn StandIn;
        public readonly CommProtocolV1 Protocol = new CommProtocolV1 { CommDevice = new TcpCommInterface(), Timeout = 1000 };
        public readonly CommProtocolV1 Device = new CommProtocolV1 { CommDevice = new TcpCommInterface(), Timeout = 1000 };
        public readonly T108MainForm Form;
        public readonly string Ip;
        public bool Reconnect;

        /// <summary>The per-port apply history file, named as the window names it.</summary>
        public static string HistoryFile(string ip) =>
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Laser Client" + @"\LASER_" + ip;

        public T108Window(string ip, bool keepHistory = false, string profile = "T108")
        {
            Ip = ip;
            if (!keepHistory) File.Delete(HistoryFile(ip));
            StandIn = StandIn.Start(profile, ip);
            Assert.True(Protocol.CommDevice.Connect(ip));
            Assert.True(Device.CommDevice.Connect(ip));
            Form = Ui.Show(() =>
            {
                var f = new T108MainForm(Protocol, "108.1.2.0");
                f.ReconnetRequst += (s, e) => Reconnect = true;
                return f;
            });
            Assert.True(Ui.WaitFor(() => Get<Label>("labelPm").Text == "T108-CW1500"));
        }

        public T Get<T>(string name) => Get<T>(Form, name);

        /// <summary>A private field of owner (the window or one of its panels).</summary>
        public static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        public byte[] Reg(ushort addr, int length)
        {
            byte[] data = new byte[length];
            Assert.Equal(CommProtocolErrorCode.NoError, Device.Read(addr, data, length));
            return data;
        }

        public void SetReg(ushort addr, params byte[] data) =>
            Assert.Equal(CommProtocolErrorCode.NoError, Device.Write(addr, data, data.Length));

        /// <summary>Shows the tab page whose text is text.</summary>
        public void Page(string text)
        {
            var tabs = Get<TabControl>("tabControlSurface");
            Ui.Run(() => tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == text));
        }

        public static Button Button(Control root, string text) => Ui.Run(() => Ui.All<Button>(root).First(b => b.Text == text));

        public static void Click(Control root, string text)
        {
            Button b = Button(root, text);
            Ui.Run(() => b.PerformClick());
        }

        /// <summary>Clicks a button that opens a message box or dialog, and answers the message box with OK.</summary>
        public static string ClickAnswer(Control root, string text)
        {
            Button b = Button(root, text);
            Ui.Post(() => b.PerformClick());
            return AnswerMessageBox();
        }

        public static void SetText(object owner, string field, string text)
        {
            Control c = Get<Control>(owner, field);
            Ui.Run(() => c.Text = text);
        }

        public static void Check(object owner, string field, bool value)
        {
            CheckBox c = Get<CheckBox>(owner, field);
            Ui.Run(() => c.Checked = value);
        }

        public static string Text(object owner, string field)
        {
            Control c = Get<Control>(owner, field);
            return Ui.Run(() => c.Text);
        }

        /// <summary>Waits for a message box (not another dialog), answers it with OK and returns its text.</summary>
        public static string AnswerMessageBox(string button = "OK", int timeoutMs = 20000)
        {
            Form box = null;
            Assert.True(Ui.WaitFor(() => (box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm")) != null, timeoutMs));
            string text = Ui.Run(() => box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            Ui.Click(box, button);
            return text;
        }

        public static void Type(Control root, string name, string text)
        {
            Control c = Ui.Run(() => Ui.Find<Control>(root, name));
            Ui.Run(() => c.Text = text);
        }

        public void Dispose()
        {
            try
            {
                if (!Form.IsDisposed)
                {
                    Button connect = Get<Button>("buttonConnect");
                    Ui.Run(() => connect.PerformClick());      // stops polling, closes the link, raises ReconnetRequst
                    // (the reconnect test checks ReconnetRequst)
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

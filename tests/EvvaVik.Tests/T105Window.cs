// Opens a T105/T106 window as ConnectForm does (CommProtocolV0 on a TcpCommInterface to the stand-in,
// Timeout 1000) and gives the tests a second link to the same stand-in to look at its registers.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using Xunit;

namespace EvvaVik.Tests
{
    public sealed class T105Window : IDisposable
    {
        public readonly StandIn StandIn;
        public readonly CommProtocolV0 Protocol = new CommProtocolV0 { CommDevice = new TcpCommInterface() };
        public readonly CommProtocolV0 Device = new CommProtocolV0 { CommDevice = new TcpCommInterface() };
        public readonly Form Form;
        public bool Reconnect;

        /// <summary>
        /// If any step or assertion throws, Dispose runs on the partly built window and the
        /// exception is rethrown. Dispose copes with Form still being null.
        /// </summary>
        public T105Window(string profile, string ip)
        {
            StandIn = StandIn.Start(profile, ip);
            try
            {
                Assert.True(Protocol.CommDevice.Connect(ip));
                Protocol.Timeout = 1000;
                Assert.True(Device.CommDevice.Connect(ip));
                Device.Timeout = 1000;
                Form = Ui.Show<Form>(() =>
                {
                    // Only the exact profile "T105" gets T105MainForm; every other profile opens
                    // T106MainForm.
                    Form f = profile == "T105" ? (Form)new ControlUtility_T105_T106.T105.T105MainForm(Protocol)
                                               : new ControlUtility_T105_T106.T106.T106MainForm(Protocol);
                    // The handler sets Reconnect, which Dispose later asserts. If no event has
                    // this name, GetEvent returns null and this line throws.
                    f.GetType().GetEvent("ReconnetRequst").AddEventHandler(f, new EventHandler((s, e) => Reconnect = true));
                    return f;
                });
                // The window counts as ready once labelPm shows the profile plus its suffix:
                // "T105" waits for "T105-CW1000", and "T106" waits for "T106-CW2000".
                Assert.True(Ui.WaitFor(() => Get<Label>("labelPm").Text == profile + (profile == "T105" ? "-CW1000" : "-CW2000")));
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>A private field of the window, or of one of its panels (Get(panel, name)).</summary>
        public T Get<T>(string name) => Get<T>(Form, name);

        /// <summary>
        /// Walks up through the base types, because GetField on a derived type does not return
        /// private fields declared in a base class. The most derived match wins, and a name found
        /// nowhere throws MissingFieldException.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Reads over the Device link and fails the test on any code other than NoError; for
        /// example, Reg(0x2E01, 4) returns four bytes.
        /// </summary>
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

        /// <summary>The button, with its tab page brought to front (PerformClick ignores hidden buttons).</summary>
        public static Button Button(Control root, string text) => Ui.Run(() =>
        {
            // The first button with matching Text wins. With no match, b is null, the loop does
            // nothing and null is returned.
            Button b = Ui.All<Button>(root).FirstOrDefault(x => x.Text == text);
            // Every enclosing TabPage is selected in its parent TabControl, from the innermost
            // outward, so nested tabs are all brought forward.
            for (Control c = b; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            return b;
        });

        /// <summary>Clicks a button that opens a message box or dialog.</summary>
        public static void Post(Control root, string text)
        {
            Button b = Button(root, text);
            Ui.Post(() => b.PerformClick());
        }

        public static string Text(Control c) => Ui.Run(() => c.Text);

        public static void SetText(Control c, string text) => Ui.Run(() => { c.Text = text; });

        public static void Click(Control root, string text)
        {
            Button b = Button(root, text);
            Ui.Run(() => b.PerformClick());
        }

        /// <summary>A link on which the device never answers.</summary>
        public class Mute : ICommInterface
        {
            public string PortName { get; set; }
            /// <summary>
            /// It reports being connected and accepts Connect, yet every read yields no bytes and
            /// every write is dropped. Tests swap it into Protocol.CommDevice and later put the
            /// real link back.
            /// </summary>
            public bool ConnectedStatus => true;
            public string InterfaceName => "Mute";
            public int Read(byte[] buffer, int offset, int count) => 0;
            public int Read(char[] buffer, int offset, int count) => 0;
            public void Write(byte[] buffer, int offset, int count) { }
            public void Write(char[] buffer, int offset, int count) { }
            public void DiscardInBuffer() { }
            public int BytesToRead() => 0;
            public void SetReadTimeout(int timeout) { }
            public bool Connect(string portName) => true;
            public bool Connect() => true;
            public void Close() { }
        }

        public void Dispose()
        {
            try
            {
                // a dialog a failed test left open is cancelled, so the next test starts clean
                Ui.Run(() =>
                {
                    // The modal forms are copied with ToList first. Setting DialogResult on a
                    // modal form closes it, which would change OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.Cancel;
                });
                if (Form != null && !Form.IsDisposed)
                {
                    Button connect = Get<Button>("buttonConnect");
                    Ui.Run(() => connect.PerformClick());     // stops polling, closes the link and the window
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

// Opens a V1 window (007) as ConnectForm opens it, against a stand-in, and reads and writes the
// stand-in's registers over a second link. Dispose leaves by the window's reconnect button.
using System;
using System.Linq;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using Xunit;

namespace EvvaVik.Tests
{
    public sealed class V1Window : IDisposable
    {
        /// <summary>
        /// Device is public and writable, so a test can swap in a device with another profile at
        /// the same address.
        /// </summary>
        public StandIn Device;
        public Form Form;
        /// <summary>
        /// Probe uses its own connection, so the test's register reads and writes do not go through
        /// the protocol object the window polls with.
        /// </summary>
        public CommProtocolV1 Probe;
        /// <summary>
        /// This flag is set by the window's reconnect event, and Dispose asserts that it was set.
        /// </summary>
        public bool ReconnectRequested;
        private readonly string ip;

        public V1Window(string profile, string ip, Func<ICommProtocol, Form> create)
        {
            this.ip = ip;
            // The device must be running before either link connects; p goes to the window, and
            // Probe stays with the test.
            Device = StandIn.Start(profile, ip);
            TcpCommInterface link = new TcpCommInterface();
            Assert.True(link.Connect(ip));
            CommProtocolV1 p = new CommProtocolV1 { CommDevice = link, Timeout = 1000 };
            Probe = NewProbe();
            Form = Ui.Show(() =>
            {
                Form f = create(p);
                // The event is looked up by its name through reflection, so any form type with
                // that event can be hooked; GetEvent returns null for a type without it, and
                // AddEventHandler then throws.
                f.GetType().GetEvent("ReconnetRequst").AddEventHandler(f, new EventHandler((s, e) => ReconnectRequested = true));
                return f;
            });
        }

        public CommProtocolV1 NewProbe()
        {
            TcpCommInterface link = new TcpCommInterface();
            Assert.True(link.Connect(ip));
            return new CommProtocolV1 { CommDevice = link, Timeout = 1000 };
        }

        public T Find<T>(string name) where T : Control
        {
            return Ui.Run(() => Ui.Find<T>(Form, name));
        }

        public string Text(string name)
        {
            return Ui.Run(() => Ui.Find<Control>(Form, name).Text);
        }

        /// <summary>Waits until the control named name shows text (the first poll passes).</summary>
        public void WaitText(string name, string text, int timeoutMs = 15000)
        {
            // On timeout, the failure message shows the control's current text next to the
            // expected text.
            Assert.True(Ui.WaitFor(() => Ui.Find<Control>(Form, name).Text == text, timeoutMs), name + " shows \"" + Text(name) + "\", not \"" + text + "\"");
        }

        /// <summary>Brings the tab holding control c to the front (PerformClick needs a visible button).</summary>
        public static void Show(Control c)
        {
            Ui.Run(() =>
            {
                // The loop walks up through every parent and selects each enclosing TabPage, so
                // nested tab controls all come to the front.
                for (Control p = c; p != null; p = p.Parent)
                    if (p is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            });
        }

        public void Post(string buttonName)
        {
            Button b = Find<Button>(buttonName);
            Show(b);
            // The click is posted rather than run, so a modal dialog it opens does not block the
            // caller.
            Ui.Post(() => b.PerformClick());
        }

        public byte[] Reg(ushort addr, int length)
        {
            byte[] data = new byte[length];
            // The read is asserted to succeed, and exactly length bytes are returned.
            Assert.Equal(CommProtocolErrorCode.NoError, Probe.Read(addr, data, length));
            return data;
        }

        public void SetReg(ushort addr, params byte[] data)
        {
            Assert.Equal(CommProtocolErrorCode.NoError, Probe.Write(addr, data, data.Length));
        }

        /// <summary>Types text into the open dialog T's text box and clicks its button okText.</summary>
        public static T Type<T>(string text, string okText = "确定") where T : Form
        {
            T dialog = Ui.Dialog<T>();
            // The text goes into the dialog's first text box.
            Ui.Run(() => Ui.All<TextBox>(dialog).First().Text = text);
            // The button click is posted, because confirming may open another modal box.
            Ui.Post(() => Ui.All<Button>(dialog).First(b => b.Text == okText).PerformClick());
            return dialog;
        }

        public void Dispose()
        {
            try
            {
                // A window that is already closed is not clicked again.
                if (!Form.IsDisposed)
                {
                    // The reconnect button must raise the event and then close or hide the window.
                    Ui.Run(() => Ui.Find<Button>(Form, "buttonConnect").PerformClick());
                    Assert.True(ReconnectRequested);
                    Assert.True(Ui.Run(() => Form.IsDisposed || !Form.Visible));
                }
            }
            finally
            {
                // The probe link and the device are released even when the assertions above fail.
                Probe.CommDevice.Close();
                Device.Dispose();
            }
        }
    }
}

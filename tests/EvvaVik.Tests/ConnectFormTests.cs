// The start window as the program runs it: ConnectForm searching the stand-ins named in the setting
// EthernetSearchAddresses and on a serial pseudo-terminal, and opening the window of each family.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvvaVik.Tests
{
    /// <summary>
    /// Drives the start window in-process against device endpoints at loopback addresses and, for
    /// serial cases, ptys that socat links to their TCP port 8899. Each test registers its devices
    /// and links, sets the search addresses, builds the form and waits for both searches to end. It
    /// then acts through the grid and buttons and checks the rows, dialog answers, saved settings
    /// and the family window that opens. Dispose unhooks the form's close handler before disposing
    /// it, then ends the socat links and devices. The last test runs the program as a child process
    /// and closes its window through X11.
    /// </summary>
    [Collection("UI")]
    public class ConnectFormTests : IDisposable
    {
        /// <summary>
        /// Every handle from StandIn.Start in this test; Dispose disposes them all, after the form
        /// and the socat links.
        /// </summary>
        private readonly List<IDisposable> devices = new List<IDisposable>();
        /// <summary>
        /// Each socat process with the tty link it made; Dispose kills the process and deletes the
        /// link.
        /// </summary>
        private readonly List<(Process socat, string tty)> links = new List<(Process, string)>();
        private ConnectForm form;

        /// <summary>
        /// Looked up by name on each use, so it always refers to the current form's grid.
        /// </summary>
        private DataGridView Grid => Ui.Find<DataGridView>(form, "dataGridViewSerial");

        private string Device(string profile, string ip)
        {
            devices.Add(StandIn.Start(profile, ip));
            return ip;
        }

        /// <summary>socat links /dev/ttyUSBn to the stand-in's TCP port, as the README shows.</summary>
        private string SerialDevice(string profile, string ip, int n)
        {
            // The device on this address serves TCP 8899, which socat then connects to.
            Device(profile, ip);
            string tty = "/dev/ttyUSB" + n;
            // socat makes a raw pty without echo, links it at the tty path and relays it to the
            // device's TCP port.
            links.Add((Process.Start("socat", $"pty,link={tty},raw,echo=0 tcp:{ip}:8899"), tty));
            // Waits up to 5 s for the link, so it exists before a form is built and its serial
            // search starts.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(tty), 5000));
            return tty;
        }

        private void Open(params string[] ips)
        {
            Settings.Default.EthernetSearchAddresses = string.Join(",", ips);
            form = Ui.Show(() => new ConnectForm());
            WaitSearchEnd();
        }

        /// <summary>
        /// Done only when both searches report idle and the connect button is enabled again, within
        /// 30 s.
        /// </summary>
        private void WaitSearchEnd()
        {
            Assert.True(Ui.WaitFor(() => !Search("ethernetSearch").Searching && !Search("serialSearch").Searching
                && Ui.Find<Button>(form, "buttonDeviceConnect").Enabled, 30000));
        }

        /// <summary>
        /// Reads the form's private search field by reflection; a renamed field makes GetField
        /// return null and the cast fail.
        /// </summary>
        private DeviceSearch.DeviceSearchBase Search(string name) =>
            (DeviceSearch.DeviceSearchBase)typeof(ConnectForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private string[] Row(int i) => Ui.Run(() => Grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray());

        /// <summary>
        /// Column 1 holds the address; First throws if no row has it.
        /// </summary>
        private int RowOf(string address) => Ui.Run(() => Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == address).Index);

        /// <summary>
        /// Forms listed in before are skipped, so only a window opened after the click counts;
        /// waits up to 20 s for a visible one of type T.
        /// </summary>
        private T Window<T>(List<Form> before) where T : Form
        {
            T window = null;
            Assert.True(Ui.WaitFor(() => (window = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f))) != null, 20000), typeof(T).Name + " did not open");
            return window;
        }

        /// <summary>
        /// Posted rather than run, so a handler that shows a message box (read later by Ui.Answer)
        /// does not hold up the test.
        /// </summary>
        private void Click(string button) => Ui.Post(() => Ui.Find<Button>(form, button).PerformClick());

        public void Dispose()
        {
            if (form != null)
            {
                // Closing ConnectForm ends the process (a job of its own, tested in a child process).
                Ui.Run(() =>
                {
                    // A delegate with the same target and method compares equal, so this removes
                    // the handler the form registered.
                    form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), form,
                        typeof(ConnectForm).GetMethod("ConnectForm_FormClosed", BindingFlags.NonPublic | BindingFlags.Instance));
                    form.Dispose();
                });
            }
            // Each socat is killed before its link is deleted.
            foreach ((Process socat, string tty) in links)
            {
                if (!socat.HasExited) socat.Kill();
                File.Delete(tty);   // a killed socat leaves its link behind
            }
            devices.ForEach(d => d.Dispose());
        }

        [Fact]
        public void SearchListsEveryDeviceAndTheButtonStopsAndRestartsIt()
        {
            // The serial device comes first so its tty exists when Open starts the search.
            string tty = SerialDevice("generic-v1", "127.0.0.103", 5);
            Open(Device("generic-v1", "127.0.0.101"), Device("T108", "127.0.0.102"));
            // Row order is not fixed, so any of the three rows may match; RowComparer compares
            // cell by cell, since arrays compare by reference.
            Assert.Contains(new[] { "Ethernet", "127.0.0.101", "PN-0001", "SN-0001", "2.1.0.0", "ProtocolV1" }, Enumerable.Range(0, 3).Select(Row), new RowComparer());
            // Column 5 holds the protocol.
            Assert.Equal("ProtocolV1", Row(RowOf("127.0.0.102"))[5]);
            Assert.Equal("Serial", Row(RowOf(tty))[0]);

            // The first click restarts the search: the button shows 停止搜索 and connect is disabled;
            // the second stops it and the text returns to 搜索.
            Click("buttonDeviceSearch");
            Assert.True(Ui.WaitFor(() => Ui.Find<Button>(form, "buttonDeviceSearch").Text == "停止搜索" && !Ui.Find<Button>(form, "buttonDeviceConnect").Enabled));
            Click("buttonDeviceSearch");
            Assert.True(Ui.WaitFor(() => Ui.Find<Button>(form, "buttonDeviceSearch").Text == "搜索"));
        }

        private class RowComparer : IEqualityComparer<string[]>
        {
            public bool Equals(string[] a, string[] b) => a.SequenceEqual(b);
            /// <summary>
            /// A constant hash sends every pair to Equals, so equality rests on SequenceEqual
            /// alone.
            /// </summary>
            public int GetHashCode(string[] a) => 0;
        }

        [Fact]
        public void TheBaudRateChoiceIsSaved()
        {
            // No device is registered at this address in this test.
            Open("127.0.0.119");
            Ui.Run(() => Ui.Find<ComboBox>(form, "comboBoxSerialBaudrate").SelectedIndex = 2);
            // Reload rereads the stored settings, so the check shows the choice was saved, not
            // just held in memory.
            Settings.Default.Reload();
            Assert.Equal(2, Settings.Default.SerialBaudrate);
            Ui.Run(() => Ui.Find<ComboBox>(form, "comboBoxSerialBaudrate").SelectedIndex = 5);
        }

        [Theory]
        [InlineData("T1", "ControlUtility_T1.MainForm")]
        [InlineData("T4-440", "ControlUtility_T4.MainFormV1")]
        [InlineData("T4", "ControlUtility_T4.MainFormV2")]
        [InlineData("T6", "ControlUtility_T6.MainForm")]
        [InlineData("T105", "ControlUtility_T105_T106.T105.T105MainForm")]
        [InlineData("T106", "ControlUtility_T105_T106.T106.T106MainForm")]
        [InlineData("T108", "ControlUtility_T108.T108MainForm")]
        [InlineData("T104", "ControlUtility_V1_V2.T104.T104MainForm")]
        [InlineData("T107", "ControlUtility_V1_V2.T107.T107MainForm")]
        [InlineData("V1", "ControlUtility_V1_V2.MainForm")]
        public void ConnectingARowOpensTheFamilyWindowAndItsReconnectComesBack(string profile, string windowType)
        {
            // One device, so the grid holds one row.
            Open(Device(profile, "127.0.0.105"));
            Ui.Run(() => Grid.Rows[0].Selected = true);
            List<Form> before = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            Click("buttonDeviceConnect");
            Form window = null;
            // Matched by full type name, checked against each profile's expected window.
            Assert.True(Ui.WaitFor(() => (window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == windowType && f.Visible && !before.Contains(f))) != null, 30000), windowType + " did not open");
            // The start window is hidden while the family window is open.
            Assert.False(Ui.Run(() => form.Visible));
            Assert.Equal("EvvaVik", Ui.Run(() => ((FentaRen.AlbeLioMainForm)window).Title));

            // the window's own reconnect, once it has loaded: T1 and T6 show their load form only after a first read,
            // so their connect flag tells when it has come and gone; a click while it shows does nothing
            FieldInfo loaded = window.GetType().GetField("connectStatus", BindingFlags.NonPublic | BindingFlags.Instance)
                ?? window.GetType().GetField("networkStatus", BindingFlags.NonPublic | BindingFlags.Instance);
            // Windows with neither field have loaded == null and need only wait until no modal
            // form is open.
            Assert.True(Ui.WaitFor(() => (loaded == null || (bool)loaded.GetValue(window)) && !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 30000));
            // Clearing the grid makes the single row awaited below proof of a fresh search after
            // the reconnect.
            Ui.Run(() => Grid.Rows.Clear());
            Ui.Post(() => Ui.Find<Button>(window, "buttonConnect").PerformClick());
            Assert.True(Ui.WaitFor(() => form.Visible && !window.Visible, 30000));
            Assert.True(Ui.WaitFor(() => Grid.Rows.Count == 1, 30000));
        }

        [Fact]
        public void ConnectWithoutARowOrToUnsupportedFirmwareTellsTheUser()
        {
            string profile = Path.GetTempFileName();
            File.WriteAllText(profile, "protocol V0\nreg 0x0101 string 20 X\nreg 0x0102 string 20 PN-9\nreg 0x0103 string 20 SN-9\nreg 0x0104 string 20 9.0.0.0\n");
            Open(Device(profile, "127.0.0.106"));
            // With no row selected, connect answers with the select-a-device message.
            Ui.Run(() => Grid.ClearSelection());
            Click("buttonDeviceConnect");
            Assert.Contains("请选择连接的目标设备", Ui.Answer());

            Ui.Run(() => Grid.Rows[0].Selected = true);
            Click("buttonDeviceConnect");
            // The refusal names the firmware version, and the start window stays open.
            Assert.Contains("9.0.0.0", Ui.Answer());
            Assert.True(Ui.Run(() => form.Visible));
            File.Delete(profile);
        }

        [Fact]
        public void ManualSerialConnectOpensTheWindow()
        {
            string tty = SerialDevice("generic-v1", "127.0.0.107", 6);
            Open("127.0.0.119");
            Ui.Run(() =>
            {
                // Tab 1 holds the manual connect controls.
                Ui.Find<TabControl>(form, "tabControl").SelectedIndex = 1;
                ComboBox ports = Ui.Find<ComboBox>(form, "comboBoxSerialName");
                // The list is refilled because the socat link appears after the form lists its
                // ports.
                ports.Items.Clear();
                ports.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
                ports.SelectedItem = tty;
                Ui.Find<ComboBox>(form, "comboBoxManualSerialBaudrate").SelectedIndex = 5;
            });
            List<Form> before = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            Click("buttonSerialConnect");
            Form window = Window<ControlUtility_V1_V2.MainForm>(before);
            // A successful manual connect stores the chosen port name.
            Assert.Equal(tty, Settings.Default.ManualComName);
            Ui.Post(() => Ui.Find<Button>(window, "buttonConnect").PerformClick());
            Assert.True(Ui.WaitFor(() => form.Visible, 30000));
        }

        [Fact]
        public void ManualEthernetConnectOpensTheWindowAndRefusesAMalformedAddress()
        {
            Open("127.0.0.119");
            Ui.Run(() => Ui.Find<TabControl>(form, "tabControl").SelectedIndex = 1);
            Ui.Run(() => Ui.Find<TextBox>(form, "textBoxIP").Text = "127.0.0.x");
            Click("buttonEthernetConnect");
            // A malformed address is refused with a message that mentions IP.
            Assert.Contains("IP", Ui.Answer());

            // Device returns the address, which becomes the text box content.
            Ui.Run(() => Ui.Find<TextBox>(form, "textBoxIP").Text = Device("generic-v1", "127.0.0.108"));
            List<Form> before = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            Click("buttonEthernetConnect");
            Form window = Window<ControlUtility_V1_V2.MainForm>(before);
            Assert.Equal("127.0.0.108", Settings.Default.ManualIPAddr);
            Ui.Post(() => Ui.Find<Button>(window, "buttonConnect").PerformClick());
            Assert.True(Ui.WaitFor(() => form.Visible, 30000));
        }

        [Fact]
        public void ClosingTheStartWindowEndsTheProgramDuringASerialProbe()
        {
            // Closing ConnectForm ends its process, so the program runs as a child and only its
            // exit is checked.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvvaVik.exe");
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            // A window may go between XQueryTree and XFetchName; Xlib's own handler would end this process.
            IntPtr previous = XSetErrorHandler(IgnoreXErrors);
            // Windows already carrying the title are recorded so Except picks the child's.
            List<IntPtr> others = FindWindows(display, XDefaultRootWindow(display), "设备连接");
            // a port that never answers keeps the serial search reading while the window closes
            links.Add((Process.Start("socat", "pty,link=/dev/ttyUSB7,raw,echo=0 pty,raw,echo=0"), "/dev/ttyUSB7"));
            Assert.True(SpinWait.SpinUntil(() => File.Exists("/dev/ttyUSB7"), 5000));
            using (Process program = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false }))
            {
                try
                {
                    IntPtr window = IntPtr.Zero;
                    Assert.True(SpinWait.SpinUntil(() => (window = FindWindows(display, XDefaultRootWindow(display), "设备连接").Except(others).FirstOrDefault()) != IntPtr.Zero, 20000));
                    // Type 33 is the X11 ClientMessage event; format 32 carries the data as longs,
                    // with WM_DELETE_WINDOW in the first, the window manager's close request.
                    XClientMessageEvent close = new XClientMessageEvent
                    {
                        type = 33, window = window, format = 32,
                        message_type = XInternAtom(display, "WM_PROTOCOLS", false),
                        l0 = XInternAtom(display, "WM_DELETE_WINDOW", false),
                    };
                    // With an empty event mask the event goes to the client that created the
                    // window; XFlush sends the request at once.
                    XSendEvent(display, window, false, IntPtr.Zero, ref close);
                    XFlush(display);
                    Assert.True(program.WaitForExit(20000));
                    // Exit code 0 shows the close ended the program normally while the serial
                    // search was still reading.
                    Assert.Equal(0, program.ExitCode);
                }
                finally
                {
                    if (!program.HasExited) program.Kill();
                    // Restored through the IntPtr overload, since the previous handler is a native
                    // pointer.
                    XSetErrorHandler(previous);
                }
            }
        }

        /// <summary>
        /// Depth first over the whole tree, so nested client windows under frames are found.
        /// </summary>
        private static List<IntPtr> FindWindows(IntPtr display, IntPtr parent, string title)
        {
            List<IntPtr> found = new List<IntPtr>();
            IntPtr root, up, children, name;
            uint count;
            XQueryTree(display, parent, out root, out up, out children, out count);
            for (int i = 0; i < count; i++)
            {
                IntPtr child = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                // XFetchName returns zero when the window has no name, and the name may still be
                // null.
                if (XFetchName(display, child, out name) != 0 && name != IntPtr.Zero && PtrToUtf8(name) == title)
                {
                    found.Add(child);
                }
                found.AddRange(FindWindows(display, child, title));
            }
            return found;
        }

        /// <summary>
        /// Counts bytes up to the NUL, then decodes them as UTF-8 so the Chinese title can match.
        /// </summary>
        private static string PtrToUtf8(IntPtr p)
        {
            int n = 0;
            while (Marshal.ReadByte(p, n) != 0) n++;
            byte[] b = new byte[n];
            Marshal.Copy(p, b, 0, n);
            return System.Text.Encoding.UTF8.GetString(b);
        }

        /// <summary>
        /// Mirrors the Xlib layout on 64-bit Linux: C longs and pointers as IntPtr, and l0 to l4
        /// for the five-long data array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display;
            public IntPtr window;
            public IntPtr message_type;
            public int format;
            public IntPtr l0, l1, l2, l3, l4;
        }

        private delegate int XErrorHandler(IntPtr display, IntPtr error);
        /// <summary>
        /// Kept in a static field so the delegate is not collected while Xlib holds its pointer.
        /// </summary>
        private static readonly XErrorHandler IgnoreXErrors = (d, e) => 0;
        [DllImport("libX11.so.6")] private static extern IntPtr XSetErrorHandler(XErrorHandler handler);
        [DllImport("libX11.so.6")] private static extern IntPtr XSetErrorHandler(IntPtr handler);
        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out uint count);
        [DllImport("libX11.so.6")] private static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr mask, ref XClientMessageEvent e);
        [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);
    }
}

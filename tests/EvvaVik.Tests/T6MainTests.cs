// T6 main window: built as ConnectForm builds it, against the T6 profile of the stand-in.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using Xunit;

namespace EvvaVik.Tests
{
    /// <summary>One T6 main window on a stand-in; Dispose presses 重新连接 (stops polling, closes the window).</summary>
    public sealed class T6Main : IDisposable
    {
        /// <summary>
        /// Device is started on the same address the window connects to, and Reg opens its own link
        /// to Device.Ip.
        /// </summary>
        public readonly StandIn Device;
        /// <summary>
        /// Form stays null if the constructor throws before Ui.Show returns, which is why Dispose
        /// checks it for null.
        /// </summary>
        public readonly ControlUtility_T6.MainForm Form;
        /// <summary>
        /// The ReconnetRequst handler sets this on the UI thread, and tests read it only after a
        /// synchronous Ui.Run has returned.
        /// </summary>
        public bool Reconnected;

        public T6Main(string ip)
        {
            // The device starts first so that Connect finds a listener, and any later failure is
            // sent through the catch, which disposes it again.
            Device = StandIn.Start("T6", ip);
            try
            {
                var link = new TcpCommInterface();
                Assert.True(link.Connect(ip), "connect");
                // Ui.Show finalizes the fonts of earlier windows and then builds and shows this
                // one on the UI thread, handing it a protocol with a 1000 ms timeout over the
                // connected link.
                Form = Ui.Show(() => new ControlUtility_T6.MainForm(new CommProtocolV2 { CommDevice = link, Timeout = 1000 }, "6.1.2.5_1.0.3.0", 1, false));
                Form.ReconnetRequst += (s, e) => Reconnected = true;
                // labelRunMode is a private field of the private titlePanel, so it is reached by
                // reflection. The wait lasts up to 20 s, until polling has put "激光已就绪" in the
                // label.
                Assert.True(Ui.WaitFor(() => Field<Label>(Field<Control>(Form, "titlePanel"), "labelRunMode").Text == "激光已就绪", 20000), "ready");
            }
            catch
            {
                // Dispose copes with a null Form and still disposes Device in its finally block,
                // and the bare throw keeps the original failure.
                Dispose();
                throw;
            }
        }

        public static T Field<T>(object o, string name)
        {
            // Only non-public instance fields found on the runtime type are looked up. For a wrong
            // name GetField returns null, and GetValue then throws NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public Control Panel(string name) => Field<Control>(Form, name);

        /// <summary>
        /// Ui.All walks every nested control depth-first, leaving out c itself, and runs on the UI
        /// thread. Joining the texts with "|" lets a Contains check match any label inside the
        /// panel.
        /// </summary>
        public string Texts(Control c) => string.Join("|", Ui.Run(() => Ui.All<Control>(c).Select(x => x.Text).ToArray()));

        /// <summary>A register as the device holds it now (through a second link).</summary>
        public byte[] Reg(ushort addr, int length, byte dev = 1)
        {
            var link = new TcpCommInterface();
            Assert.True(link.Connect(Device.Ip));
            var p = new CommProtocolV2 { CommDevice = link, Timeout = 1000 };
            byte[] data = new byte[length];
            CommProtocolErrorCode err = p.Read(dev, addr, data, length);
            // The link is closed before err is asserted, so a failed read does not leave the
            // second connection open.
            link.Close();
            Assert.Equal(CommProtocolErrorCode.NoError, err);
            return data;
        }

        /// <summary>
        /// This uses Post instead of Run because selecting a tab may open a modal dialog, which
        /// would block a synchronous call. An exception from First is raised on the UI thread, not
        /// here.
        /// </summary>
        public void Select(string tabText) => Ui.Post(() =>
        {
            TabControl tabs = Field<TabControl>(Form, "tabControlSurface");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Text == tabText);
        });

        public void Password(string password)
        {
            // Waits up to 10 s for a visible modal PasswordForm, then fills the first TextBox
            // found depth-first.
            var dlg = Ui.Dialog<FentaRen.PasswordForm>();
            Ui.Run(() => Ui.All<TextBox>(dlg).First().Text = password);
            Ui.Click(dlg, "确定");
        }

        public void Dispose()
        {
            try
            {
                // Pressing buttonConnect raises ReconnetRequst and disposes the window, as the
                // first test shows. The click is skipped when the window was never built or is
                // already disposed.
                if (Form != null && !Form.IsDisposed)
                    Ui.Run(() => Field<Button>(Form, "buttonConnect").PerformClick());
            }
            finally
            {
                // This is in finally so the device stops even if the click throws.
                Device.Dispose();
            }
        }
    }

    [Collection("UI")]
    public class T6MainConnectTests
    {
        [Fact]
        public void ConnectsPollsHeaderAndMainTabThenReconnects()
        {
            using (var t6 = new T6Main("127.0.0.60"))
            {
                Assert.True(Ui.WaitFor(() => T6Main.Field<Label>(t6.Panel("titlePanel"), "labelWarn").Text == "未检测到SD卡 / 需进行功率校准"));
                Assert.True(Ui.WaitFor(() => t6.Texts(t6.Panel("pdMonitorPanel1")).Contains("152.3 W")));
                // The whole window's text is the failure message, so a failed wait shows what was
                // displayed instead.
                Assert.True(Ui.WaitFor(() => t6.Texts(t6.Panel("tempMonitorPanel1")).Contains("41.5 ℃")), t6.Texts(t6.Form));
                string main = t6.Texts(T6Main.Field<TabPage>(t6.Form, "tabPageMainControl"));
                foreach (string shown in new[] { "1234 mV", "24.5 ℃", "12.3 L/min", "41.5 ℃", "SN20261218001", "192.168.1.10", "有效" })
                    Assert.Contains(shown, main);
                Assert.Contains("50.0", t6.Texts(t6.Panel("innerControlSettingPannel")));
                Assert.Contains("20000 Hz", t6.Texts(t6.Panel("laserStatusDisplayPannel")));

                // Ui.Run waits for the click, so the flag and the disposal can be checked at once;
                // the later Dispose then sees IsDisposed and skips the click.
                Ui.Run(() => T6Main.Field<Button>(t6.Form, "buttonConnect").PerformClick());
                Assert.True(t6.Reconnected);
                Assert.True(t6.Form.IsDisposed);
            }
        }

        [Fact]
        public void ShowsTheDisconnectionAndLoadsAgainWhenTheDeviceReturns()
        {
            using (var t6 = new T6Main("127.0.0.60"))
            {
                Label runMode = T6Main.Field<Label>(t6.Panel("titlePanel"), "labelRunMode");
                // The label reference is taken before the device stops, and the same label object
                // is checked after it reconnects.
                t6.Device.Dispose();
                Assert.True(Ui.WaitFor(() => runMode.Text == "断开连接", 20000));
                // A new device starts on the same address, and the wait of 30 s leaves room for
                // the window to notice it and load again.
                using (StandIn.Start("T6", "127.0.0.60"))
                {
                    Assert.True(Ui.WaitFor(() => runMode.Text == "激光已就绪", 30000));
                }
            }
        }
    }
}

// The generic V1 window (007 ControlUtility_V1_V2.MainForm) against the V1 stand-in profile.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;
using Xunit;

namespace EvvaVik.Tests
{
    [Collection("UI")]
    public class V1MainFormTests
    {
        /// <summary>
        /// Each of the test classes here uses its own address constant, so its device and links are
        /// kept apart from the other classes' devices.
        /// </summary>
        private const string Ip = "127.0.0.80";

        /// <summary>
        /// Builds the generic window on the "V1" profile and returns only after labelPm shows the
        /// model text read from the device, so each test starts from a window that has already been
        /// filled in.
        /// </summary>
        private static V1Window Open()
        {
            V1Window w = new V1Window("V1", Ip, p => new ControlUtility_V1_V2.MainForm(p));
            w.WaitText("labelPm", "V1-MODEL");
            return w;
        }

        /// <summary>Waits for the modal message box whose caption is caption, answers it and returns its text.</summary>
        public static string Answer(string caption, string button = "OK")
        {
            // box is assigned inside the predicate, so the form answered is the one found by the
            // successful check; LastOrDefault takes the most recently opened matching form when
            // several share the caption.
            Form box = null;
            // On timeout the failure message lists every open form as caption/modal/visible joined
            // by "|", which shows which dialog appeared instead.
            Assert.True(Ui.WaitFor(() => (box = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Modal && f.Visible && f.Text == caption)) != null), "no message box " + caption + " among " + Ui.Run(() => string.Join("|", Application.OpenForms.OfType<Form>().Select(f => f.Text + "/" + f.Modal + "/" + f.Visible))));
            // The text comes by reflection from the non-public instance field msgbox_text; if the
            // box's type has no such field, the null-conditional gives null and the method returns
            // "", so a caller's Contains check fails instead of throwing.
            string text = Ui.Run(() => (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(box) ?? "");
            // Clicking the named button (OK by default) closes the modal box, which lets the code
            // that raised it carry on.
            Ui.Click(box, button);
            return text;
        }

        [Fact]
        public void PollingShowsHeaderMonitorAndLicenceThenReconnectButtonHandsBack()
        {
            // Leaving the using block clicks the reconnect button and checks that the window
            // raised its reconnect event, which is the second half of what this test's name
            // promises.
            using (V1Window w = Open())
            {
                Assert.Equal("外控(并口)模式", w.Text("labelRunMode"));
                Assert.Equal("正在冷启动", w.Text("labelWarn"));
                // The two arrays pair up by index: each label name is expected to show the text at
                // the same position, e.g. labelTemp1 with "21.8" and labelPowerB with "47.98".
                Assert.Equal(new[] { "2500", "55", "1203", "2453", "21.8", "30.2", "48.13", "47.98", "12.53", "14.38" },
                    new[] { "labelBoxFreqStatus", "labelDutyCycleStatus", "labelPDAVolt", "labelPDPowVolt", "labelTemp1", "labelTemp8", "labelPowerA", "labelPowerB", "labelCstCh1", "labelCstCh6" }.Select(w.Text));
                Assert.Equal("2026/12/18 10:30:13", w.Text("labelTime"));
                // labelModel is waited for rather than read once, so a later update of this label
                // does not fail the test.
                w.WaitText("labelModel", "生产模式");
                Assert.Equal("限时使用", w.Text("labelStatus"));
                Assert.Equal("12345678AB000003FF00CDEF", w.Text("labelCpuId"));
                // Only the PN and SN prefixes are checked, so any text after them is not pinned.
                Assert.StartsWith("PN-V1-0001", w.Text("labelPn"));
                Assert.StartsWith("SN202403", w.Text("labelSn"));
                Assert.Equal("2027/06/30 00:00:00", w.Text("labelDeadlineTime"));
                Assert.Equal("2026/01/15 08:30:00", w.Text("labelExFactoryTime"));
                Assert.Equal("CTL-2.1.0.0 / DRV-1.3", w.Text("labelSoftwareRev"));
                Assert.Equal("2026/12/18 10:30:13", w.Text("labelMachineTime"));
            }
        }

        [Fact]
        public void LostLinkReconnectsByTimerAndRepeatedFailedReadsShowOffline()
        {
            using (V1Window w = Open())
            {
                // The copy of the V1 profile drops every line that starts with "reg 0x0101", so
                // the new device does not serve that register.
                string noModel = Path.GetTempFileName();
                File.WriteAllLines(noModel, File.ReadAllLines(Path.Combine(StandIn.Root, "stubs", "DeviceStandIn", "profiles", "V1.txt")).Where(l => !l.StartsWith("reg 0x0101")));
                // Disposing the device breaks the window's link; the replacement is started at the
                // same address for the window to reconnect to.
                w.Device.Dispose();
                w.Device = StandIn.Start(noModel, Ip);
                // The 30-second limit leaves time for the window's timer to reconnect and for its
                // failing reads to turn the model label to "?".
                w.WaitText("labelPm", "?", 30000);
                Assert.Equal("未连接", w.Text("labelRunMode"));
                Assert.Equal("?", w.Text("labelTemp1"));
                w.Device.Dispose();
                w.Device = StandIn.Start("V1", Ip);
                // The previous probe's link belonged to the disposed device, so a fresh probe is
                // needed for Reg, SetReg and Dispose.
                w.Probe = w.NewProbe();
                w.WaitText("labelPm", "V1-MODEL", 30000);
                w.WaitText("labelTemp1", "21.8");
                File.Delete(noModel);
            }
        }

        [Fact]
        public void AlarmResetAndUnlockBehindItsPassword()
        {
            using (V1Window w = Open())
            {
                // PerformClick runs directly through Ui.Run because this button opens no dialog;
                // the reset shows up as 1 in register 0x0700.
                Ui.Run(() => w.Find<Button>("buttonErrorReset").PerformClick());
                Assert.Equal(1, w.Reg(0x0700, 1)[0]);
                // 0x0700 is cleared, so the final check can only pass if the unlock writes it
                // again.
                w.SetReg(0x0700, 0);

                // Post is used because the button opens a modal password dialog, which would block
                // a synchronous call.
                w.Post("buttonUnlock");
                V1Window.Type<PasswordForm>("2022");
                Assert.Contains("密码错误", Answer("错误"));
                // After the refused password, register 0x0701 must still read 3.
                Assert.Equal(3, w.Reg(0x0701, 1)[0]);

                w.Post("buttonUnlock");
                V1Window.Type<PasswordForm>("20220225");
                // The unlock write happens after the dialog closes, so the test polls until 0x0701
                // reads 0 and 0x0700 reads 1.
                Assert.True(Ui.WaitFor(() => w.Reg(0x0701, 1)[0] == 0 && w.Reg(0x0700, 1)[0] == 1));
            }
        }

        [Fact]
        public void LicenceBlockSyncModeKeysExFactoryTimeCopyAndParameterReset()
        {
            using (V1Window w = Open())
            {
                // The licence labels must be filled before the sync and mode-switch buttons are
                // pressed.
                w.WaitText("labelModel", "生产模式");
                w.Post("buttonSync");
                Assert.Contains("时间同步成功", Answer("提示"));
                // The first of the six bytes written at 0x3A00 holds the year minus 2000.
                Assert.Equal(DateTime.Now.Year - 2000, w.Reg(0x3A00, 6)[0]);

                w.Post("buttonExFactoryTimeSet");
                Assert.Contains("已记录", Answer("提示"));
                // The 62-byte block at 0x5200 is read, and its 4 bytes from offset 58 are decoded
                // as an unsigned count of seconds since 1970 in the machine's byte order.
                uint seconds = BitConverter.ToUInt32(w.Reg(0x5200, 62), 58);
                // The stored time may be at most 1 second ahead of now and at most 120 seconds
                // behind.
                Assert.InRange((DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds - seconds, -1, 120);

                w.Post("buttonSwitchMode");
                Answer("确认", "Yes");
                w.WaitText("labelModel", "出厂模式");
                // After switching to factory mode, the first byte of the licence block reads 255.
                Assert.Equal(255, w.Reg(0x5200, 62)[0]);

                w.Post("buttonExFactoryTimeSet");
                Assert.Contains("出厂模式禁止修改出厂时间", Answer("提示"));

                // The key bytes are 0, 17, 34 … 255; BitConverter.ToString turns them into
                // hyphen-separated hex such as "00-11-22-…-FF".
                byte[] key = Enumerable.Range(0, 16).Select(i => (byte)(i * 17)).ToArray();
                string hex = BitConverter.ToString(key);
                w.Post("buttonSwitchMode");
                // In factory mode the switch button opens the key dialog, and the accepted key is
                // written to 0x5201.
                V1Window.Type<Base64KeyInputForm>(hex);
                Assert.Contains("解锁成功", Answer("提示"));
                Assert.Equal(key, w.Reg(0x5201, 16));

                w.Post("buttonBase64KeyInput");
                V1Window.Type<Base64KeyInputForm>(hex);
                Assert.Contains("解锁成功", Answer("提示"));
                Assert.Equal(key, w.Reg(0x5202, 16));

                // 0x5202 is zeroed, so the following check proves that KeyInputForm wrote the key
                // there itself.
                w.SetReg(0x5202, new byte[16]);
                w.Post("buttonKeyInput");
                // The key is given as Base64 with its trailing "=" padding removed, and the dialog
                // still accepts it.
                V1Window.Type<KeyInputForm>(Convert.ToBase64String(key).TrimEnd('='));
                Assert.Contains("解锁成功", Answer("提示"));
                Assert.Equal(key, w.Reg(0x5202, 16));

                w.Post("buttonCopy");
                Assert.Contains("已复制", Answer("提示"));
                // The clipboard is read through Ui.Run because Windows Forms clipboard access
                // needs an STA thread.
                Assert.Contains("运行模式:出厂模式", Ui.Run(() => Clipboard.GetText()));

                w.Post("buttonInit");
                // Two boxes follow each other: the first asks for confirmation, and the second
                // reports the result.
                Answer("初始化参数", "Yes");
                Assert.Contains("初始化成功", Answer("提示"));
                // Initialisation writes the ASCII text "1A2B3C" into the six bytes at 0x0702.
                Assert.Equal("1A2B3C", Encoding.ASCII.GetString(w.Reg(0x0702, 6)));
            }
        }
        [Fact]
        public void OldCodeKeyThatIsNotBase64IsRefusedByTheKeyDialog()
        {
            using (V1Window w = Open())
            {
                w.Post("buttonKeyInput");
                // The "*" makes the text invalid Base64, so the dialog rejects it with an error
                // box and stays open to be cancelled.
                KeyInputForm dialog = V1Window.Type<KeyInputForm>("AAECAwQFBgcICQoLDA0O*w");
                Assert.Contains("Base64", Answer("错误"));
                Ui.Click(dialog, "取消");
                // Closing happens asynchronously, so the test polls until the dialog is hidden and
                // the main window is visible again.
                Assert.True(Ui.WaitFor(() => !dialog.Visible && w.Form.Visible));
            }
        }

        [Fact]
        public void AlarmRecordsListAndRedLightSwitches()
        {
            using (V1Window w = Open())
            {
                Control red = w.Find<Control>("redControlPannel");
                // The red-light panel's first label shows its off state only after a poll, hence
                // the wait.
                Assert.True(Ui.WaitFor(() => Ui.All<Label>(red).First().Text == "红光:关"));
                Ui.Run(() => Ui.All<Button>(red).First(b => b.Text == "打开红光").PerformClick());
                // Turning the red light on writes 1 to 0x2D02, and the label switches right away.
                Assert.Equal(1, w.Reg(0x2D02, 1)[0]);
                Assert.Equal("红光:开", Ui.Run(() => Ui.All<Label>(red).First().Text));

                Control records = w.Find<Control>("recordPannel");
                // The records tab has to be selected first, or the button inside it cannot be
                // clicked.
                V1Window.Show(records);
                Ui.Run(() => Ui.All<Button>(records).First(b => b.Text == "读取记录").PerformClick());
                ListView list = Ui.Run(() => Ui.All<ListView>(records).First());
                // The device returns three records; the third record's second column holds the
                // time and alarm text.
                Assert.Equal(3, Ui.Run(() => list.Items.Count));
                Assert.Equal("2026-12-17 09:03 急停报警", Ui.Run(() => list.Items[2].SubItems[1].Text));
            }
        }
        [Fact]
        public void UnreadableLicenceBlockShowsQuestionMarksOnEveryBlockLabel()
        {
            string noLicence = Path.GetTempFileName();
            // Removing every "reg 0x5200" line makes the licence block unreadable while the other
            // registers still answer.
            File.WriteAllLines(noLicence, File.ReadAllLines(Path.Combine(StandIn.Root, "stubs", "DeviceStandIn", "profiles", "V1.txt")).Where(l => !l.StartsWith("reg 0x5200")));
            // The temp profile path is passed where Open passes "V1", and Open is not used because
            // the model label is waited for here instead.
            using (V1Window w = new V1Window(noLicence, Ip, p => new ControlUtility_V1_V2.MainForm(p)))
            {
                w.WaitText("labelModel", "?");
                Assert.Equal(new[] { "?", "?", "?", "?", "?" }, new[] { "labelStatus", "labelCpuId", "labelPn", "labelDeadlineTime", "labelExFactoryTime" }.Select(w.Text));
                // The product model still comes from the header read, so only the licence labels
                // fall back to "?".
                Assert.Equal("V1-MODEL", w.Text("labelProductModel"));
            }
            // The temp profile is deleted only after the window and device have been disposed.
            File.Delete(noLicence);
        }
    }
}

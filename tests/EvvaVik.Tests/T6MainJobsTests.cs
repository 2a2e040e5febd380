// T6 main window jobs, one window per test class on its own stand-in address.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EvvaVik.Tests
{
    internal static class T6Ui
    {
        /// <summary>
        /// First throws if no button under root has exactly this text.
        /// </summary>
        public static Button Button(Control root, string text) => Ui.Run(() => Ui.All<Button>(root).First(b => b.Text == text));
        /// <summary>
        /// The button is looked up through Ui.Run but clicked through Ui.Post, so Press returns
        /// without waiting for a handler that may open a modal box.
        /// </summary>
        public static void Press(Control root, string text) { Button b = Button(root, text); Ui.Post(() => b.PerformClick()); }
        public static void Set(Control c, string text) => Ui.Run(() => c.Text = text);
        /// <summary>Answers the message box captioned caption once it is the open dialog (other dialogs may come first).</summary>
        public static string Answer(string caption, int timeoutMs = 30000)
        {
            // LastOrDefault takes the most recently opened visible modal form, and the wait ends
            // only when that form's caption matches.
            Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Modal && f.Visible)?.Text == caption, timeoutMs), "no message box " + caption);
            return Ui.Answer();
        }
        /// <summary>
        /// i is a zero-based position in the order Ui.All yields controls of type T; ElementAt
        /// throws if there are fewer.
        /// </summary>
        public static T Nth<T>(Control root, int i) where T : Control => Ui.Run(() => Ui.All<T>(root).ElementAt(i));
    }

    [Collection("UI")]
    public class T6MainTabEditTests
    {
        [Fact]
        public void MainTabPanelsWriteWhatTheyEditAndRefuseBadEntries()
        {
            using (var t6 = new T6Main("127.0.0.61"))
            {
                Control inner = t6.Panel("innerControlSettingPannel");
                T6Ui.Set(T6Ui.Nth<TextBox>(inner, 0), "150");
                T6Ui.Press(inner, "设置");
                // 150 is outside 0 - 100 and must be refused with a message box.
                Assert.Contains("0 - 100", Ui.Answer());
                T6Ui.Set(T6Ui.Nth<TextBox>(inner, 0), "55.5");
                T6Ui.Set(T6Ui.Nth<TextBox>(inner, 1), "30000");
                Ui.Run(() => T6Ui.Button(inner, "设置").PerformClick());
                // 55.5 is stored in tenths as 555 = 0x022B, and 30000 = 0x7530 as four big-endian
                // bytes at 0x2C02.
                Assert.Equal(new byte[] { 0x02, 0x2B }, t6.Reg(0x2C01, 2));
                Assert.Equal(new byte[] { 0, 0, 0x75, 0x30 }, t6.Reg(0x2C02, 4));

                Control iface = t6.Panel("interfaceControlPannel");
                Ui.Run(() => T6Ui.Nth<RadioButton>(iface, 7).Checked = true);   // red light: internal
                Ui.Run(() => T6Ui.Button(iface, "应用").PerformClick());
                Assert.Equal(new byte[] { 0x0F }, t6.Reg(0x2D00, 1));

                Control comm = t6.Panel("commSettingsPanel1");
                // Three octets are not a valid IP address.
                T6Ui.Set(T6Ui.Nth<TextBox>(comm, 0), "192.168.1");
                T6Ui.Press(comm, "应用");
                Assert.Contains("请输入正确的IP地址", Ui.Answer());
                T6Ui.Set(T6Ui.Nth<TextBox>(comm, 0), "10.0.0.5");
                T6Ui.Press(comm, "应用");
                Assert.Contains("成功", Ui.Answer());
                Assert.Equal(new byte[] { 10, 0, 0, 5 }, t6.Reg(0x0FFF, 16).Take(4).ToArray());

                Control reset = t6.Panel("resetPanel");
                T6Ui.Press(reset, "重启控制器");
                Assert.Contains("确定重启控制器", Ui.Answer("Cancel"));
                T6Ui.Press(reset, "报警复位");
                Assert.Contains("报警复位成功", Ui.Answer());
                // 报警复位 must leave 1 at 0x1102.
                Assert.Equal(new byte[] { 1 }, t6.Reg(0x1102, 1));

                Assert.Equal("80", Ui.Run(() => T6Ui.Nth<TextBox>(t6.Panel("basePowerSetPanel1"), 0).Text));
                Control adjust = t6.Panel("laserPowerAdjustPanel1");
                // PerformClick does nothing on a disabled button, so the wait for Enabled comes
                // first.
                Assert.True(Ui.WaitFor(() => T6Ui.Button(adjust, "功率校准").Enabled));
                T6Ui.Press(adjust, "功率校准");
                Assert.Contains("确定开始功率校准", Ui.Answer());
                // Polled, because the register can change after the confirmation box has been
                // answered.
                Assert.True(Ui.WaitFor(() => t6.Reg(0x1B00, 1)[0] == 1));

                T6Ui.Press(t6.Panel("pdUnlockPanel"), "PD解锁");
                Assert.Contains("未处于PD报警锁机状态", Ui.Answer());
            }
        }
    }

    [Collection("UI")]
    public class T6MainRecordTests
    {
        [Fact]
        public void RecordsACsvRowPerIntervalWhileTheLaserIsReady()
        {
            string dir = Path.Combine(Path.GetTempPath(), "t6rec" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            using (var t6 = new T6Main("127.0.0.62"))
            {
                Control rec = t6.Panel("tempRecordPanel1");
                // 152.3 W is the power value that must later end the first CSV row.
                Assert.True(Ui.WaitFor(() => t6.Texts(t6.Panel("pdMonitorPanel1")).Contains("152.3 W")));
                Ui.Run(() =>
                {
                    // The enable box is cleared directly so that checking it again below raises
                    // its change, with the path pointing at a folder that does not exist.
                    Ui.Find<TextBox>(rec, "textBoxBrowse").Text = Path.Combine(dir, "missing", "folder");
                    Ui.Find<CheckBox>(rec, "checkBoxEnable").Checked = false;
                });
                // Posted, because checking the box opens a modal error that is answered next.
                Ui.Post(() => Ui.Find<CheckBox>(rec, "checkBoxEnable").Checked = true);
                Assert.Contains("数据记录模块文件打开失败", Ui.Answer());
                Assert.Equal("未进行记录", Ui.Run(() => Ui.Find<Label>(rec, "labelRecordNum").Text));
                Ui.Run(() =>
                {
                    Ui.Find<TextBox>(rec, "textBoxBrowse").Text = dir;
                    // Interval 1 and a fresh clear-and-check start recording into dir; two rows
                    // must appear within 8000 ms.
                    Ui.Find<NumericUpDown>(rec, "numericUpDownInterval").Value = 1;
                    Ui.Find<CheckBox>(rec, "checkBoxEnable").Checked = false;
                    Ui.Find<CheckBox>(rec, "checkBoxEnable").Checked = true;
                });
                Assert.True(Ui.WaitFor(() => Ui.Find<Label>(rec, "labelRecordNum").Text.Contains("已记录个数:2"), 8000));
                Ui.Run(() => Ui.Find<CheckBox>(rec, "checkBoxEnable").Checked = false);
                Assert.True(Ui.WaitFor(() => Ui.Find<Label>(rec, "labelRecordNum").Text == "未进行记录"));
            }
            // "{dir}\name.csv": a file inside dir on Windows and with MONO_IOMAP (both listings then find it)
            string file = Directory.GetFiles(dir).Concat(Directory.GetFiles(Path.GetDirectoryName(dir), Path.GetFileName(dir) + "\\*"))
                .First(f => f.EndsWith("运行日志.csv"));
            // Read with Encoding.Default, the encoding in which the header below must match.
            string[] lines = File.ReadAllLines(file, Encoding.Default);
            // Deleted before the checks, so the file is removed even when one fails.
            File.Delete(file);
            Assert.Equal("时间,温度1,温度2,温度3,温度14,温度15,水温,水流量,光功率", lines[0]);
            // The first data row ends with the values in header order after the time, followed by
            // a trailing comma.
            Assert.EndsWith(",25.1,26.3,27.8,40.2,41.5,24.5,12.3,152.3,", lines[1]);
        }
    }

    [Collection("UI")]
    public class T6MainWaveTests
    {
        [Fact]
        public void WaveEditorReadsAndWritesAWaveformAndRefusesPowerAbove100()
        {
            using (var t6 = new T6Main("127.0.0.63"))
            {
                Control wave = t6.Panel("waveEditPanel1");
                t6.Select("波形编辑");
                DataGridView grid = T6Ui.Nth<DataGridView>(wave, 0);
                // Waveform 1 is chosen before reading; its first point holds 20 and 100.0.
                Ui.Run(() => T6Ui.Nth<NumericUpDown>(wave, 0).Value = 1);
                Ui.Run(() => T6Ui.Button(wave, "读取").PerformClick());
                Assert.Equal("20|100.0", Ui.Run(() => grid.Rows[0].Cells[1].Value + "|" + grid.Rows[0].Cells[2].Value));
                Ui.Run(() => grid.Rows[0].Cells[2].Value = "120");
                T6Ui.Press(wave, "写入");
                // A power of 120 is above 100 and point 1 is refused.
                Assert.Contains("第1点数据错误", Ui.Answer());
                Ui.Run(() => grid.Rows[0].Cells[2].Value = "80");
                T6Ui.Press(wave, "写入");
                Assert.Contains("波形写入成功", Ui.Answer());
                // 80 is stored in tenths as 800 = 0x0320, after the 20 in the first word.
                Assert.Equal(new byte[] { 0, 20, 0x03, 0x20 }, t6.Reg(0x2A01, 64).Take(4).ToArray());
            }
        }
    }

    [Collection("UI")]
    public class T6MainLicenceTests
    {
        [Fact]
        public void LicenceShowsTheTimeLimitSyncsTheClockAndSendsAKey()
        {
            using (var t6 = new T6Main("127.0.0.64"))
            {
                Control lic = t6.Panel("useTimeLimited");
                t6.Select("升级与限时");
                Assert.True(Ui.WaitFor(() => t6.Texts(lic).Contains("限时使用 (剩余193天13小时)")), t6.Texts(lic));
                Assert.Contains("出厂模式", t6.Texts(lic));
                Assert.Contains("33FFD6054E57353801210743", t6.Texts(lic));

                T6Ui.Press(lic, "同步时间");
                Assert.Contains("时间同步成功", Ui.Answer());
                // Byte 0 of 0x0100 holds the year minus 2000 and is compared with the local clock.
                Assert.Equal((byte)(DateTime.Now.Year - 2000), t6.Reg(0x0100, 6)[0]);

                T6Ui.Press(lic, "记录出厂时间");
                // Factory mode must refuse recording the factory time.
                Assert.Contains("出厂模式禁止修改出厂时间", Ui.Answer());

                T6Ui.Press(lic, "密钥解锁");
                var dlg = Ui.Dialog<FentaRen.Base64KeyInputForm>();
                Ui.Run(() => Ui.All<TextBox>(dlg).First().Text = "0123");
                T6Ui.Press(dlg, "确定");
                // The error box is matched by its caption 错误, because the key dialog stays open
                // beneath it and would otherwise be taken.
                Assert.Contains("密钥长度错误", T6Ui.Answer("错误"));
                Ui.Run(() => Ui.All<TextBox>(dlg).First().Text = "00112233-44556677-8899AABB-CCDDEEFF");
                T6Ui.Press(dlg, "确定");
                Assert.Contains("解锁成功", T6Ui.Answer("提示"));
                // After the key is accepted, the last of 16 bytes at 0x010A must read 0xFF.
                Assert.Equal(0xFF, t6.Reg(0x010A, 16)[15]);
            }
        }
    }

    [Collection("UI")]
    public class T6MainUpgradeTests
    {
        [Fact]
        public void UpgradesFromAPackageOverUdpAfterTheRestartCommand()
        {
            string package = Path.Combine(Path.GetTempPath(), "t6-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".gdpro");
            // A 512-byte header followed by a 2048-byte image, matching the size and offset
            // written below.
            byte[] file = new byte[512 + 2048];
            Encoding.ASCII.GetBytes("GDPRO").CopyTo(file, 0);
            Encoding.ASCII.GetBytes("1.0").CopyTo(file, 50);
            Encoding.ASCII.GetBytes("T6").CopyTo(file, 60);
            file[160] = 1;                                          // one board
            file[161] = 1;                                          // board ID 1 (communication board)
            Encoding.ASCII.GetBytes("STM32F1_M").CopyTo(file, 162);
            BitConverter.GetBytes(2048).CopyTo(file, 172);          // image size
            BitConverter.GetBytes(512).CopyTo(file, 176);           // image offset in the file
            // Each image byte is i * 7 cut to a byte; for example i = 512 gives 3584, which is 0
            // modulo 256.
            for (int i = 512; i < file.Length; i++) file[i] = (byte)(i * 7);
            File.WriteAllBytes(package, file);
            try
            {
                using (var t6 = new T6Main("127.0.0.65"))
                {
                    t6.Select("升级与限时");
                    TextBox path = T6Main.Field<TextBox>(t6.Form, "textBoxProgramPath");
                    // A missing path must fail to open before any restart command is sent.
                    T6Ui.Set(path, package + ".missing");
                    T6Ui.Press(t6.Form, "执行升级");
                    Assert.Contains("文件打开失败", Ui.Answer());
                    // the restarted poll has loaded again (its load form, shown after a first read, has come and gone) before the next click
                    Assert.True(Ui.WaitFor(() => T6Main.Field<bool>(t6.Form, "readThreadLoopFlag") && T6Main.Field<bool>(t6.Form, "connectStatus")
                        && !Application.OpenForms.Cast<Form>().Any(f => f.Modal), 30000));

                    T6Ui.Set(path, package);
                    T6Ui.Press(t6.Form, "执行升级");
                    // a start dialog that could not enter the bootloader in time is started again, as a user would
                    Assert.True(Ui.WaitFor(() =>
                    {
                        // On each pass the topmost visible modal form decides: a failed start
                        // dialog is retried through its first button, and the wait ends when a box
                        // captioned 提示 is on top, within 60 s.
                        Form top = Application.OpenForms.OfType<Form>().LastOrDefault(f => f.Modal && f.Visible);
                        if (top is IAP.ProgrammerStartForm && Ui.All<Label>(top).First().Text.Contains("失败"))
                            Ui.All<Button>(top).First().PerformClick();
                        return top != null && top.Text == "提示";
                    }, 60000));
                    Assert.Contains("升级完成", Ui.Answer());
                    Assert.Equal(new byte[] { 0xEE }, t6.Reg(0x1101, 1));
                    // The run mode label must return to the ready text once polling resumes after
                    // the upgrade.
                    Assert.True(Ui.WaitFor(() => T6Main.Field<Label>(t6.Panel("titlePanel"), "labelRunMode").Text == "激光已就绪"));
                }
            }
            finally
            {
                // The package is removed even when the window or an assert fails.
                File.Delete(package);
            }
        }
    }

    [Collection("UI")]
    public class T6MainAlarmRecordTests
    {
        [Fact]
        public void AlarmRecordsBehindPassword1ReadPageClearAndFormat()
        {
            using (var t6 = new T6Main("127.0.0.66"))
            {
                TabControl tabs = T6Main.Field<TabControl>(t6.Form, "tabControlSurface");
                t6.Select("报警记录");
                t6.Password("wrong");
                // A wrong password is answered, and the tab control must fall back to index 0.
                Assert.Contains("密码错误", Ui.Answer());
                Assert.True(Ui.WaitFor(() => tabs.SelectedIndex == 0));

                t6.Select("报警记录");
                t6.Password("<PASSWORD_1>");
                Control alarm = t6.Panel("alarmRecordPanel");
                DataGridView grid = Ui.Find<DataGridView>(alarm, "dataGridView");
                Ui.Run(() => T6Ui.Button(alarm, "读取").PerformClick());
                // Twenty records are reported; row 1 shows the time and name of one record and row
                // 3 shows two alarms joined by a space.
                Assert.Equal("20", Ui.Run(() => Ui.Find<Label>(alarm, "labelRecordNum").Text));
                Assert.Equal("2026-12-01 09:07:13|急停报警", Ui.Run(() => grid.Rows[1].Cells[1].Value + "|" + grid.Rows[1].Cells[2].Value));
                Assert.Equal("FM2PD1自检报警 水流量低报警", Ui.Run(() => grid.Rows[3].Cells[2].Value));

                Ui.Run(() => T6Ui.Button(alarm, "下一页").PerformClick());
                // The next page starts at record 16, and row 5 of that page stays empty.
                Assert.Equal("16|限时锁机", Ui.Run(() => grid.Rows[0].Cells[0].Value + "|" + grid.Rows[0].Cells[2].Value));
                Assert.Null(Ui.Run(() => grid.Rows[5].Cells[0].Value));

                // a blank record on the next page is left blank
                Ui.Run(() => T6Ui.Button(alarm, "上一页").PerformClick());
                var link = new CommunicationLibrary.CommunicationProtocol.TcpCommInterface();
                Assert.True(link.Connect("127.0.0.66"));
                // 256 spaces written at 0x400F make one record blank; after 下一页, row 0 shows no
                // number and row 1 shows 17.
                new CommunicationLibrary.CommunicationProtocol.CommProtocolV2 { CommDevice = link, Timeout = 1000 }.Write(1, 0x400F, Encoding.ASCII.GetBytes(new string(' ', 256)), 256);
                link.Close();
                Ui.Run(() => T6Ui.Button(alarm, "下一页").PerformClick());
                Assert.Equal("|17", Ui.Run(() => grid.Rows[0].Cells[0].Value + "|" + grid.Rows[1].Cells[0].Value));

                T6Ui.Press(alarm, "清除报警");
                // Clearing answers a confirmation and then a result box, in that order.
                Assert.Contains("确定清除全部报警记录", Ui.Answer());
                Assert.Contains("记录已清除", Ui.Answer());
                Assert.True(Ui.WaitFor(() => Ui.Find<Label>(alarm, "labelRecordNum").Text == "0"));

                T6Ui.Press(alarm, "格式化SD卡");
                Assert.Contains("确定格式化SD卡", Ui.Answer());
                // Matched by the caption 成功, because the confirmation box comes first.
                Assert.Contains("格式化成功", T6Ui.Answer("成功"));
                Assert.Equal(new byte[] { 0xC8, 0x22 }, t6.Reg(0x1204, 2));
            }
        }
    }

    [Collection("UI")]
    public class T6MainAdvancedTabTests
    {
        [Fact]
        public void AdvancedTabBehindPassword1SetsPowerAdjustFiltersAndPassword()
        {
            using (var t6 = new T6Main("127.0.0.67"))
            {
                t6.Select("高级");
                t6.Password("<PASSWORD_1>");
                Control adjust = t6.Panel("laserPowerAdjustUserSettingsPanel1");
                // Both values come from polling: 24 and 150.0.
                Assert.True(Ui.WaitFor(() => T6Ui.Nth<TextBox>(adjust, 0).Text == "24" && T6Ui.Nth<TextBox>(adjust, 1).Text == "150.0"));
                T6Ui.Set(T6Ui.Nth<TextBox>(adjust, 0), "0");
                Assert.True(Ui.WaitFor(() => T6Ui.Button(adjust, "应用").CanSelect));   // the tab shows once the password dialog has gone
                // A calibration period of 0 is refused and the message names 校准周期.
                T6Ui.Press(adjust, "应用");
                Assert.Contains("校准周期", Ui.Answer());
                T6Ui.Set(T6Ui.Nth<TextBox>(adjust, 0), "48");
                Ui.Run(() => T6Ui.Button(adjust, "应用").PerformClick());
                // Six bytes at 0x1B10: 1, then 48 as a word, then 0x05DC = 1500 for the 150.0
                // shown, in tenths.
                Assert.Equal(new byte[] { 1, 0, 0, 48, 0x05, 0xDC }, t6.Reg(0x1B10, 6));

                Control misc = t6.Panel("miscSettingPanel1");
                Assert.Equal("10", Ui.Run(() => Ui.Find<TextBox>(misc, "integerInputBoxEnLlFilterTime").Text));
                T6Ui.Set(Ui.Find<TextBox>(misc, "integerInputBoxEnLlFilterTime"), "");
                T6Ui.Press(misc, "应用");
                // An empty filter time must fail to parse before anything is written.
                Assert.Contains("解析失败", Ui.Answer());
                T6Ui.Set(Ui.Find<TextBox>(misc, "integerInputBoxEnLlFilterTime"), "25");
                Ui.Run(() => Ui.Find<Button>(misc, "buttonAply").PerformClick());
                // 25 is written as one big-endian word at 0x1902.
                Assert.Equal(new byte[] { 0, 25 }, t6.Reg(0x1902, 2));

                T6Ui.Press(t6.Form, "修改密码");
                var dlg = Ui.Dialog<FentaRen.PasswordAlterForm>();
                Ui.Run(() => { T6Ui.Nth<TextBox>(dlg, 0).Text = "abc123"; T6Ui.Nth<TextBox>(dlg, 1).Text = "abc124"; });
                T6Ui.Press(dlg, "确定");
                // Mismatched entries are refused in a box captioned 错误 while the change dialog
                // stays open for a second try.
                Assert.Contains("不一致", T6Ui.Answer("错误"));
                Ui.Run(() => T6Ui.Nth<TextBox>(dlg, 1).Text = "abc123");
                T6Ui.Press(dlg, "确定");
                Assert.Contains("密码修改成功", T6Ui.Answer("提示"));
                // The new password must start the 20 ASCII bytes at 0x010E.
                Assert.StartsWith("abc123", Encoding.ASCII.GetString(t6.Reg(0x010E, 20)));
            }
        }
    }

    [Collection("UI")]
    public class T6MainConsoleTests
    {
        [Fact]
        public void ConsoleBehindPassword2ReadsParametersAndReportsErrors()
        {
            using (var t6 = new T6Main("127.0.0.68"))
            {
                t6.Select("控制台");
                t6.Password("<PASSWORD_2>");
                Control terminal = T6Main.Field<Control>(t6.Form, "terminal");
                // The terminal becomes visible only after password 2 is accepted.
                Assert.True(Ui.WaitFor(() => terminal.Visible));
                TextBox display = Ui.Find<TextBox>(terminal, "textBoxDisplay");
                // A readable parameter, a write to a parameter that cannot be written, and an
                // unknown command; every reply is checked in the display afterwards.
                foreach (string command in new[] { ".pm", ".sn 1", ".nosuch" })
                {
                    T6Ui.Set(Ui.Find<TextBox>(terminal, "textBoxCommand"), command);
                    Ui.Run(() => Ui.Find<Button>(terminal, "buttonSendCommand").PerformClick());
                }
                string text = Ui.Run(() => display.Text);
                Assert.Contains("读参数成功: T6-FL3000.", text);
                Assert.Contains("写数据失败: 参数不可写", text);
                Assert.Contains("读参数失败: 未定义的参数", text);
            }
        }
    }

    [Collection("UI")]
    public class T6MainSubModuleTests
    {
        [Fact]
        public void SubModuleRowsSettingsAndTheModuleWindowAtAddressNPlus128()
        {
            using (var t6 = new T6Main("127.0.0.69"))
            {
                Control monitor = t6.Panel("subModuleMonitorPanel1");
                t6.Select("子模块监控");
                // Module 4 must reach the communication alarm text; the panel's texts are given if
                // the wait fails.
                Assert.True(Ui.WaitFor(() => Ui.Find<Label>(monitor, "labelLaserStatus4").Text == "通信异常报警"), t6.Texts(monitor));
                Assert.Equal("互锁1报警|正在暖机|52110|17", Ui.Run(() => string.Join("|", Ui.Find<Label>(monitor, "labelLaserStatus2").Text,
                    Ui.Find<Label>(monitor, "labelLaserStatus3").Text, Ui.Find<Label>(monitor, "labelTotalCommCount1").Text, Ui.Find<Label>(monitor, "labelCommErrCount2").Text)));

                Control settings = t6.Panel("subModuleSettingsPanel1");
                t6.Select("子模块设置");
                // Module 4 must show its alarm enable checked and its communication enable
                // cleared.
                Assert.True(Ui.WaitFor(() => Ui.Find<CheckBox>(settings, "checkBoxCommAlarmEn4").Checked && !Ui.Find<CheckBox>(settings, "checkBoxCommEn4").Checked));
                Ui.Run(() => Ui.Find<CheckBox>(settings, "checkBoxCommEn5").Checked = true);
                Ui.Run(() => Ui.All<Button>(settings).First().PerformClick());
                // After module 5's communication is enabled, the panel's first button writes; the
                // first five of 80 bytes at 0x21FF are checked.
                Assert.Equal(new byte[] { 3, 3, 1, 2, 1 }, t6.Reg(0x21FF, 80).Take(5).ToArray());

                t6.Select("子模块监控");
                // Enter buttons are told apart by Tag, which holds the module number as a string.
                Button enter5 = Ui.Run(() => Ui.All<Button>(monitor).First(b => (string)b.Tag == "5"));
                Assert.True(Ui.WaitFor(() => enter5.CanSelect));
                // Posted, because entering module 5 fails with a modal error about its software
                // version.
                Ui.Post(() => enter5.PerformClick());
                Assert.Contains("读取子模块软件版本号失败", Ui.Answer());

                Button enter2 = Ui.Run(() => Ui.All<Button>(monitor).First(b => (string)b.Tag == "2"));
                Ui.Run(() => enter2.PerformClick());
                // The module window is a second MainForm; First takes the one that is not the main
                // window.
                var sub = Ui.Run(() => Application.OpenForms.OfType<ControlUtility_T6.MainForm>().First(f => f != t6.Form));
                Assert.True(Ui.WaitFor(() => T6Main.Field<Label>(T6Main.Field<Control>(sub, "titlePanel"), "labelRunMode").Text == "FM2PD1自检报警", 20000), t6.Texts(sub));
                Assert.True(Ui.WaitFor(() => t6.Texts(T6Main.Field<Control>(sub, "deviceInfoPanel")).Contains("SN20261218102")));
                Assert.Equal("子模块, 地址: 2", sub.Title);
                // The module window must have no tab whose text starts with 子模块.
                Assert.False(Ui.Run(() => T6Main.Field<TabControl>(sub, "tabControlSurface").TabPages.Cast<TabPage>().Any(p => p.Text.StartsWith("子模块"))));
                Ui.Run(() => sub.Close());
            }
        }
    }
}

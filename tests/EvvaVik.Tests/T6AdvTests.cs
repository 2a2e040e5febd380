// T6 advanced window: AdvancedForm opened from the T6 main window's 高级 tab (password 1),
// one window for the class, against the T6 profile of the stand-in.
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using Xunit;

namespace EvvaVik.Tests
{
    /// <summary>
    /// Opens the T6 advanced window once for a whole test class. It starts a T6 main window on its
    /// own address, unlocks the 高级 tab with password 1 and clicks the advanced button. It then
    /// waits up to 30 s until the window reports connected and no loading form is visible. Tests
    /// select tabs, wait for panels to show expected texts and change registers through a
    /// short-lived second link. They check what the window wrote by reading registers through the
    /// main window's device. Dispose closes the advanced window first, then the main window.
    /// </summary>
    public sealed class T6AdvWindow : IDisposable
    {
        public readonly T6Main Main;
        /// <summary>
        /// Assigned inside the UI call that clicks the open button; stays null if construction
        /// fails before then, which Dispose checks.
        /// </summary>
        public ControlUtility_T6.AdvancedForm Form;
        /// <summary>
        /// Set during fixture construction, so a test can assert the loading form appeared whatever
        /// order the tests run in.
        /// </summary>
        public bool LoadFormShown;

        public T6AdvWindow()
        {
            Main = new T6Main("127.0.0.70");
            try
            {
                Main.Select("高级");
                Main.Password("<PASSWORD_1>");
                Button open = T6Main.Field<Button>(Main.Form, "buttonAdvanced");
                // CanSelect turns true only when the button is visible and enabled, so this waits
                // until the unlocked tab is actually on screen.
                Assert.True(Ui.WaitFor(() => open.CanSelect), "高级 tab open");
                Ui.Run(() =>
                {
                    open.PerformClick();
                    // The read thread shows the loading form through BeginInvoke, so it cannot show before this returns.
                    Form = Application.OpenForms.OfType<ControlUtility_T6.AdvancedForm>().Single();
                    // loadForm is a private field reached by reflection; the handler is attached
                    // in the same UI call as the click, so it sees the first Shown.
                    T6Main.Field<Form>(Form, "loadForm").Shown += (s, e) => LoadFormShown = true;
                });
                // Loaded means connectStatus is true and no LoadForm is visible; the wait allows
                // up to 30000 ms.
                Assert.True(Ui.WaitFor(() => T6Main.Field<bool>(Form, "connectStatus") && !Application.OpenForms.OfType<FentaRen.LoadForm>().Any(f => f.Visible), 30000), "loaded");
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public Control Panel(string name) => T6Main.Field<Control>(Form, name);

        public void Select(string tabText) => Ui.Run(() =>
        {
            TabControl tabs = T6Main.Field<TabControl>(Form, "tabControlSurface");
            // First throws if no tab page has exactly this text.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Text == tabText);
        });

        /// <summary>Waits until the panel shows every text of shown (its refresh runs on the UI timer).</summary>
        public void Shows(string panel, params string[] shown)
        {
            Control c = Panel(panel);
            // The failure message carries the panel's texts read after the wait, so a mismatch
            // shows what was actually displayed.
            Assert.True(Ui.WaitFor(() => shown.All(s => Main.Texts(c).Contains(s))), panel + ": " + Main.Texts(c));
        }

        /// <summary>Changes a register on the device itself (through a second link).</summary>
        public void SetReg(ushort addr, params byte[] data)
        {
            // A fresh link is opened and closed for each call, leaving the main window's links
            // untouched.
            var link = new TcpCommInterface();
            Assert.True(link.Connect(Main.Device.Ip));
            Assert.Equal(CommProtocolErrorCode.NoError, new CommProtocolV2 { CommDevice = link, Timeout = 1000 }.Write(1, addr, data, data.Length));
            link.Close();
        }

        public void Dispose()
        {
            if (Form != null)
                Ui.Run(() => Form.Close());
            Main.Dispose();
        }
    }

    [Collection("UI")]
    public class T6AdvReconnectTests
    {
        [Fact]
        public void ReconnectClosesTheAdvancedWindowFirstAndTheProgramKeepsRunning()
        {
            using (var adv = new T6AdvWindow())
            {
                // The main window's connect button is the reconnect; the advanced window must
                // already be disposed when the click returns.
                Ui.Run(() => T6Main.Field<Button>(adv.Main.Form, "buttonConnect").PerformClick());
                Assert.True(adv.Main.Reconnected);
                Assert.True(adv.Form.IsDisposed);
                Thread.Sleep(1500);   // three of the advanced window's poll cycles
                // After the wait the advanced window's read thread must have ended as well as its
                // window.
                Assert.False(T6Main.Field<Thread>(adv.Form, "readThread").IsAlive);
            }
        }
    }

    [Collection("UI")]
    public class T6AdvTests : IClassFixture<T6AdvWindow>
    {
        /// <summary>
        /// One window shared by every test in the class; xUnit sets no test order, so each test
        /// selects its own tab first.
        /// </summary>
        private readonly T6AdvWindow adv;

        public T6AdvTests(T6AdvWindow adv)
        {
            this.adv = adv;
        }

        /// <summary>
        /// i counts TextBoxes in the panel in the order Ui.All returns them, from zero.
        /// </summary>
        private TextBox Box(string panel, int i) => T6Ui.Nth<TextBox>(adv.Panel(panel), i);

        [Fact]
        public void MainControlTabShowsPdMonitorsAndDriverBoards()
        {
            adv.Select("主控");
            Assert.True(adv.LoadFormShown);
            adv.Shows("multiPdMonitorPanel1", "1523", "1300");
            // The first word written, 0x0640 = 1600, must replace the earlier reading on the PD
            // monitor panel.
            adv.SetReg(0x0700, 0x06, 0x40, 0x05, 0xDA, 0x05, 0xE6, 0x05, 0xCF, 0x05, 0xFA, 0x05, 0xDE, 0x01, 0x00);
            adv.Shows("multiPdMonitorPanel1", "1600");
            adv.Shows("fianlDriverMonitorPanelTab1", "前级", "后级1", "后级2", "8.5", "48.0", "10.1", "15.6");
            adv.Shows("basePowerSetPanel", "80");
            TextBox basePower = Box("basePowerSetPanel", 0);
            // 120 is outside 0~100; Press posts the click so this thread is free to answer the box
            // it raises.
            T6Ui.Set(basePower, "120");
            T6Ui.Press(adv.Panel("basePowerSetPanel"), "设置");
            Assert.Contains("0~100", Ui.Answer());
            T6Ui.Set(basePower, "75.5");
            Ui.Run(() => T6Ui.Button(adv.Panel("basePowerSetPanel"), "设置").PerformClick());
            // 75.5 is stored in tenths: 755 = 0x02F3, high byte first.
            Assert.Equal(new byte[] { 0x02, 0xF3 }, adv.Main.Reg(0x1B02, 2));
        }

        [Fact]
        public void DriverTabShowsDacAndAlarmsSetsDriverAndAddsRemovesBoards()
        {
            adv.Select("驱动设置");
            adv.Shows("dacMonitorPanel1", "1024", "4000");
            adv.Shows("preDriverAlarmSetting1", "12", "15.3", "18");
            adv.Shows("driverSettingsPanel1", "8.5", "45", "500");

            // 30 is refused and the message names the field 前级电流1(A).
            T6Ui.Set(Box("driverSettingsPanel1", 0), "30");
            T6Ui.Press(adv.Panel("driverSettingsPanel1"), "应用");
            Assert.Contains("前级电流1(A)", Ui.Answer());
            T6Ui.Set(Box("driverSettingsPanel1", 0), "9.1");
            Ui.Run(() => T6Ui.Button(adv.Panel("driverSettingsPanel1"), "应用").PerformClick());
            // Of 14 bytes at 0x0D01 the first six are checked; the 9.1 entered appears as 91 in
            // the second word.
            Assert.Equal(new byte[] { 0, 3, 0, 91, 0, 86 }, adv.Main.Reg(0x0D01, 14).Take(6));

            Control finalDriver = adv.Panel("finalDriverAlarmSettingPanel1");
            T6Ui.Set(T6Main.Field<TextBox>(finalDriver, "figureTextBoxVoltOverThre"), "7000");
            T6Ui.Press(finalDriver, "应用");
            Assert.Contains("请输入正确的过压报警阈值", Ui.Answer());
            // After the refused 7000 the bytes at 0x08FF must still hold their earlier values,
            // showing nothing was written.
            Assert.Equal(new byte[] { 0x00, 0xFF, 0x02, 0x08 }, adv.Main.Reg(0x08FF, 10).Take(4));

            Control boards = adv.Panel("finalDriverAlarmSettingPanelV2Tab");
            Ui.Run(() => T6Ui.Button(boards, "增加").PerformClick());
            // The board count at 0x1600 is checked on the device, then the panel is waited on to
            // show that many tab pages.
            Assert.Equal(3, adv.Main.Reg(0x1600, 1)[0]);
            Assert.True(Ui.WaitFor(() => Ui.All<TabPage>(boards).Count() == 3));
            Ui.Run(() => T6Ui.Button(boards, "删除").PerformClick());
            Assert.Equal(2, adv.Main.Reg(0x1600, 1)[0]);
            Assert.True(Ui.WaitFor(() => Ui.All<TabPage>(boards).Count() == 2));
        }

        [Fact]
        public void OtherTabShowsBoardsAndPowerAdjustExitRereadsFurnaceSettings()
        {
            adv.Select("其他设置");
            adv.Shows("fmBoradStatusPanel", "12345", "0x00000004");
            // Addr2 is filled by polling, so its text is waited for rather than read at once.
            Assert.True(Ui.WaitFor(() => T6Main.Field<TextBox>(adv.Panel("fmBoardSettingsPanel"), "integerInputBoxAddr2").Text == "2"));
            T6Ui.Set(T6Main.Field<TextBox>(adv.Panel("fmBoardSettingsPanel"), "integerInputBoxAddr1"), "");
            T6Ui.Press(adv.Panel("fmBoardSettingsPanel"), "应用");
            // An empty board 1 address must fail to parse before anything is written.
            Assert.StartsWith("错误: 分控板1地址解析失败", Ui.Answer());
            adv.Shows("miscSettingPanel1", "200", "40");
            adv.Shows("laserPowerAdjustSettingsPanel", "300", "空闲");

            T6Ui.Set(Box("laserPowerAdjustSettingsPanel", 0), "5000");
            T6Ui.Press(adv.Panel("laserPowerAdjustSettingsPanel"), "应用");
            // 5000 is refused and the message names 目标功率(W).
            Assert.Contains("目标功率(W)", Ui.Answer());

            Ui.Run(() => T6Ui.Button(adv.Panel("laserPowerAdjustSettingsPanel"), "开始校准").PerformClick());
            adv.Shows("laserPowerAdjustSettingsPanel", "校准中");
            // The adjustment moved furnace 1-1 to 123.4 C; its end, seen by polling, reads the furnace settings again.
            adv.SetReg(0x2400, 1, 1, 1, 0x04, 0xD2, 0x00, 0x1E, 0, 0);
            // Writing 0 at 0x1B00 ends the adjustment; the word 0x04D2 = 1234 written at 0x2400 is
            // 123.4 in tenths.
            adv.SetReg(0x1B00, 0);
            adv.Shows("laserPowerAdjustSettingsPanel", "空闲");
            adv.Select("温控设置");
            // 123.4 can only appear if the end of the adjustment made the window read the furnace
            // settings again.
            adv.Shows("multiTempFurnaceSettingPanel1", "123.4");
        }

        [Fact]
        public void SeedTabShowsMonitorAndWritesSettings()
        {
            adv.Select("种子源");
            adv.Shows("seedMonitorPanel1", "25.34", "40000");
            adv.Shows("seedSetPannel1", "150", "25");
            T6Ui.Set(Box("seedSetPannel1", 0), "600");
            T6Ui.Press(adv.Panel("seedSetPannel1"), "应用");
            Assert.Contains("DFB电流(mA)", Ui.Answer());
            T6Ui.Set(Box("seedSetPannel1", 0), "150");
            T6Ui.Set(Box("seedSetPannel1", 1), "26.5");
            Ui.Run(() => T6Ui.Button(adv.Panel("seedSetPannel1"), "应用").PerformClick());
            // 26.5 is stored in hundredths: 2650 = 0x0A5A, at bytes 4 and 5 of the block at
            // 0x1D01.
            Assert.Equal(new byte[] { 0x0A, 0x5A }, adv.Main.Reg(0x1D01, 12).Skip(4).Take(2));
        }

        [Fact]
        public void TemperatureTabShowsTecsAndFurnacesAndKeepsTabsInStep()
        {
            adv.Select("温控设置");
            adv.Shows("multiTecControllerMonitorPanel1", "25.02", "35.05");
            adv.Shows("multiTecControllerSettingPanel1", "25", "35");
            adv.Shows("multiTempFurnaceMonitorPanel1", "120.3", "119.0");
            adv.Shows("multiTempFurnaceSettingPanel1", "121", "3");
            adv.Shows("tempFurnaceUserSettingPannel1", "120.5");
            // Brings the first furnace's settings into view before its temperature box is cleared.
            Ui.Run(() => ((ControlUtility_T6.UserControls.MultiTempFurnaceSettingPanel)adv.Panel("multiTempFurnaceSettingPanel1")).TabSetSelectIndex(0));
            Control furnace = T6Main.Field<Control[]>(adv.Panel("multiTempFurnaceSettingPanel1"), "tempFurnaceSettingPanels")[0];
            T6Ui.Set(T6Main.Field<TextBox>(furnace, "figureTextBoxTempSet"), "");
            T6Ui.Press(furnace, "应用");
            Assert.Contains("请输入正确的设定温度", Ui.Answer());

            // A tab chosen on a monitor panel must select the same index on its setting panel, and
            // the reverse for the TEC panels.
            Ui.Run(() => T6Ui.Nth<TabControl>(adv.Panel("multiTempFurnaceMonitorPanel1"), 0).SelectedIndex = 2);
            Assert.Equal(2, Ui.Run(() => T6Ui.Nth<TabControl>(adv.Panel("multiTempFurnaceSettingPanel1"), 0).SelectedIndex));
            Ui.Run(() => T6Ui.Nth<TabControl>(adv.Panel("multiTecControllerSettingPanel1"), 0).SelectedIndex = 3);
            Assert.Equal(3, Ui.Run(() => T6Ui.Nth<TabControl>(adv.Panel("multiTecControllerMonitorPanel1"), 0).SelectedIndex));

            Control tec = T6Main.Field<Control>(adv.Panel("multiTecControllerSettingPanel1"), "tecControllerSettingPanel4");
            T6Ui.Set(T6Main.Field<TextBox>(tec, "figureTextBoxTempSet1"), "20.3");
            Ui.Run(() => T6Ui.Button(tec, "应用").PerformClick());
            // 20.3 in hundredths is 2030 = 0x07EE, at bytes 4 and 5 of the 16 read at 0x2303.
            Assert.Equal(new byte[] { 0x07, 0xEE }, adv.Main.Reg(0x2303, 16).Skip(4).Take(2));
        }

        [Fact]
        public void PowerMapTabShowsBothTablesAndRefusesABadValue()
        {
            adv.Select("功率映射");
            DataGridView grid0 = T6Ui.Nth<DataGridView>(adv.Panel("powerMapSettingPanel"), 0);
            // Rows[9] is filled by polling; the ?. keeps the wait going while the cell is still
            // null.
            Assert.True(Ui.WaitFor(() => grid0.Rows[9].Cells[1].Value?.ToString() == "1090"));
            DataGridView grid = T6Ui.Nth<DataGridView>(adv.Panel("powerMapSettingPanel1"), 0);
            Assert.True(Ui.WaitFor(() => grid.Rows[9].Cells[1].Value?.ToString() == "1085"));
            // A non-numeric first row must be refused before writing.
            Ui.Run(() => grid.Rows[0].Cells[1].Value = "x");
            T6Ui.Press(adv.Panel("powerMapSettingPanel1"), "写入");
            Assert.Contains("第1行的映射值无效", Ui.Answer());
            Ui.Run(() => grid.Rows[0].Cells[1].Value = "96");
            Ui.Run(() => T6Ui.Button(adv.Panel("powerMapSettingPanel1"), "写入").PerformClick());
            // The corrected first entry, 96, is the first word at 0x1501.
            Assert.Equal(new byte[] { 0, 96, 0, 0xCD }, adv.Main.Reg(0x1501, 20).Take(4));
        }

        [Fact]
        public void PdTabShowsBothBoardsAndRefusesAnEmptyTrimResistor()
        {
            adv.Select("PD设置");
            adv.Shows("pdCommonSettingsPanel1", "3000", "500");
            adv.Shows("pdSettingPanel1", "分板1_PD配置", "1520");
            adv.Shows("pdSettingPanel2", "分板2_PD配置", "1450");
            adv.Shows("powPdSettingPanel1", "64", "20");

            // An empty first trim resistor on the second PD board must be refused.
            T6Ui.Set(T6Ui.Nth<FentaRen.IntegerInputBox>(adv.Panel("pdSettingPanel2"), 0), "");
            T6Ui.Press(adv.Panel("pdSettingPanel2"), "应用");
            Assert.Contains("请输入正确的PD1微调电阻", Ui.Answer());
            T6Ui.Set(T6Ui.Nth<FentaRen.IntegerInputBox>(adv.Panel("pdSettingPanel2"), 0), "99");
            Ui.Run(() => T6Ui.Nth<CheckBox>(adv.Panel("pdSettingPanel2"), 11).Checked = true);
            Ui.Run(() => T6Ui.Button(adv.Panel("pdSettingPanel2"), "应用").PerformClick());
            // 99 lands as the first word at 0x032B; checking box 11 must turn the byte at 0x0601
            // into 0x23.
            Assert.Equal(new byte[] { 0, 99, 0x05, 0xAA }, adv.Main.Reg(0x032B, 24).Take(4));
            Assert.Equal(0x23, adv.Main.Reg(0x0601, 1)[0]);
        }

        [Fact]
        public void AlarmTabShowsMiscAndTemperatureAlarms()
        {
            adv.Select("报警设置");
            adv.Shows("tempAlarmSettingPanel", "45", "59");
            // Exactly four alarm enables are checked once the panel has been filled.
            Assert.True(Ui.WaitFor(() => Ui.All<CheckBox>(adv.Panel("miscAlarmSettingPanel1")).Count(c => c.Checked) == 4));
            Control temps = adv.Panel("tempAlarmSettingPanel");
            T6Ui.Set(T6Main.Field<TextBox>(temps, "figureTextBoxTemp1UpperLimit"), "");
            T6Ui.Press(temps, "应用");
            Assert.Contains("请输入正确的温度报警上限值", Ui.Answer());
        }

        [Fact]
        public void FpgaTabRefusesABadAddressAndShowsMemory()
        {
            adv.Select("FPGA调试");
            Control fpga = adv.Panel("fpgaDebugPanel");
            TextBox addr = Ui.Run(() => Ui.Find<TextBox>(fpga, "textBoxAddr"));
            // 801 is refused as an address, while 0 is accepted and read.
            T6Ui.Set(addr, "801");
            T6Ui.Press(fpga, "读取");
            Assert.Contains("请输入正确地址", Ui.Answer());
            T6Ui.Set(addr, "0");
            Ui.Run(() => T6Ui.Button(fpga, "读取").PerformClick());
            TextBox[] shown = T6Main.Field<TextBox[]>(fpga, "NumberShowTextBox");
            // The first four memory boxes are joined with spaces for comparison.
            Assert.Equal("3 a 11 18", Ui.Run(() => string.Join(" ", shown.Take(4).Select(t => t.Text))));
        }

        [Fact]
        public void RecordTabsReadEmissionRecordsAndLog()
        {
            adv.Select("出光记录");
            Ui.Run(() => T6Ui.Button(adv.Panel("laserEmitRecordPanel1"), "读取").PerformClick());
            ListView list = T6Ui.Nth<ListView>(adv.Panel("laserEmitRecordPanel1"), 0);
            // Four records are read; the subitems of item 2 after its first give date, time and
            // description.
            Assert.Equal(4, Ui.Run(() => list.Items.Count));
            Assert.Equal("2026-12-02|10:02:11|出光 300 s 平均功率 3005 W", Ui.Run(() => string.Join("|", list.Items[2].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))));

            adv.Select("日志");
            Ui.Run(() => T6Ui.Button(adv.Panel("logFilePanel1"), "读取").PerformClick());
            // The log box holds five lines after reading, one of them the furnace 1 message.
            Assert.Equal(5, Ui.Run(() => T6Ui.Nth<TextBox>(adv.Panel("logFilePanel1"), 0).Lines.Length));
            Assert.Contains("温控炉1 到达设定温度", adv.Main.Texts(adv.Panel("logFilePanel1")));
        }
    }
}

/*
 * Joins the alarm and settings panels of this folder, which no window placed, to the T4 windows:
 * one "设置" tab of panels wired to the window's protocol and command system. Each panel reads its
 * block when the tab is selected. MainFormV1 (one final driver) gets the single-board final-driver
 * and pre-driver panels, MainFormV2 the per-board tab. InputStatus hands each poll's values to the
 * panels' live fields once the tab has been shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T4.UserControls;

namespace ControlUtility_T4
{
    internal static class SettingsTab
    {
        public static TabPage Add(TabControl tabControl, ICommProtocol iProt, CommandSystem commandSystem, bool multiBoard)
        {
            TabPage page = new TabPage("设置") { Name = "tabPageSettings" };
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            List<Action> inits = new List<Action>();
            if (multiBoard)
            {
                FinalDriverAlarmSettingPanelV2Tab boards = new FinalDriverAlarmSettingPanelV2Tab { ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
                flow.Controls.Add(boards);
                inits.Add(boards.Init);
            }
            else
            {
                FinalDriverAlarmSettingPanel finalDriver = new FinalDriverAlarmSettingPanel { ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
                PreDriverAlarmSetting preDriver = new PreDriverAlarmSetting { ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
                flow.Controls.Add(finalDriver);
                flow.Controls.Add(preDriver);
                inits.Add(finalDriver.Init);
                inits.Add(preDriver.Init);
            }
            TempAlarmSettingPanel temp = new TempAlarmSettingPanel { ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
            MiscAlarmSettingPanel misc = new MiscAlarmSettingPanel { ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
            flow.Controls.Add(temp);
            flow.Controls.Add(misc);
            inits.Add(temp.Init);
            inits.Add(misc.Init);
            for (int n = 1; n <= 4; n++)
            {
                PdSettingPanel pd = new PdSettingPanel { PdNum = n, ReadParameterDelegate = commandSystem.ReadParameter, WriteParameterDelegate = commandSystem.WriteParameter };
                flow.Controls.Add(pd);
                inits.Add(pd.Init);
            }
            PowPdSettingPanel powPd = new PowPdSettingPanel { ReadParameterDelegate = commandSystem.ReadParameter, WriteParameterDelegate = commandSystem.WriteParameter };
            TecControllerSettingPanel tec = new TecControllerSettingPanel { TecControllerSettingCommAddr = 0x2300, ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
            TempFurnaceSettingPanel furnace = new TempFurnaceSettingPanel { TempFurnaceSettingsCommAddr = 0x1400, ReadBytesDelegate = iProt.Read, WriteBytesDelegate = iProt.Write };
            flow.Controls.Add(powPd);
            flow.Controls.Add(tec);
            flow.Controls.Add(furnace);
            inits.Add(powPd.Init);
            inits.Add(tec.ReadParameter);
            inits.Add(furnace.ReadParameter);
            page.Controls.Add(flow);
            tabControl.SelectedIndexChanged += (s, e) =>
            {
                if (tabControl.SelectedTab == page)
                {
                    inits.ForEach(init => init());
                }
            };
            tabControl.TabPages.Add(page);
            return page;
        }

        /// <summary>
        /// Called from the window's poll thread after its reads, and does nothing while the tab is not
        /// shown; a panel whose handle does not exist yet is skipped. The PD lock counts are read
        /// nowhere else, so each PD panel reads its own here.
        /// </summary>
        public static void InputStatus(TabPage page, ushort[] pdVolts, ulong alarmFlag, ushort powPdVolt, ushort laserPdPower,
            TempStatus temp, FinalDriverStatus finalDriver, PreAmpDriverStatus preDriver, FpagStatus fpga)
        {
            if (!page.Visible)
                return;
            foreach (Control control in page.Controls[0].Controls)
            {
                if (!control.IsHandleCreated)
                    continue;
                if (control is PdSettingPanel pd)
                {
                    pd.ReadParameterDelegate(string.Format(".pd{0}locknum", pd.PdNum), out string lockNum, out string info);
                    byte.TryParse(lockNum, out byte lockCount);
                    pd.InputPdStatus(pdVolts[pd.PdNum - 1], lockCount, (alarmFlag & ((ulong)AlarmMask.PD1_ERROR_MASK << (pd.PdNum - 1))) != 0);
                }
                else if (control is PowPdSettingPanel powPd)
                    powPd.InputPowPdStatus(powPdVolt, laserPdPower);
                else if (control is TempAlarmSettingPanel tempPanel)
                    tempPanel.InputStatus(temp);
                else if (control is FinalDriverAlarmSettingPanel finalDriverPanel)
                    finalDriverPanel.InputStatus(finalDriver, fpga.FinalAmpDac);
                else if (control is PreDriverAlarmSetting preDriverPanel)
                    preDriverPanel.InputStatus(preDriver, fpga.PreAmpDac);
            }
        }
    }
}

/*
 * Joins the alarm and settings panels of this folder, which no window placed, to the T4 windows:
 * one "设置" tab of panels wired to the window's protocol and command system. Each panel reads its
 * block when the tab is entered. MainFormV1 (one final driver) gets the single-board final-driver
 * and pre-driver panels, MainFormV2 the per-board tab.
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
            page.Enter += (s, e) => inits.ForEach(init => init());
            tabControl.TabPages.Add(page);
            return page;
        }
    }
}

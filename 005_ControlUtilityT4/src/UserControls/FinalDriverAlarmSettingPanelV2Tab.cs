/*
 * Reads the driver-board count from address 0x1600 and rebuilds the tab control with one
 * FinalDriverAlarmSettingPanelV2 per board. Each panel gets its zero-based board index and the
 * same read and write delegates, so the delegates must be set before Init runs. The add and remove
 * buttons write the count plus or minus one to that same address, then call Init to rebuild from
 * the value the device now reports.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T4.UserControls
{
    public partial class FinalDriverAlarmSettingPanelV2Tab : UserControl
    {
        public FinalDriverAlarmSettingPanelV2Tab()
        {
            InitializeComponent();
        }

        public void Init()
        {
            byte[] boardNumArray = new byte[1];
            CommProtocolErrorCode readResult = readBytesDelegate(0x1600, boardNumArray, 1);
            if (readResult != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "读取失败");
                return;
            }
            // boardNum caches the count that the add and remove handlers step from.
            this.boardNum = boardNumArray[0];
            // Clearing first lets Init run again after add or remove without leaving the old tabs
            // in place.
            List<TabPage> oldPages = new List<TabPage>();
            foreach (TabPage oldPage in tabControl.TabPages)
            {
                oldPages.Add(oldPage);
            }
            tabControl.TabPages.Clear();
            foreach (TabPage oldPage in oldPages)
            {
                oldPage.Dispose();
            }
            for (int i = 0; i < boardNumArray[0]; i++)
            {
                TabPage ipgTabPage = new TabPage();
                FinalDriverAlarmSettingPanelV2 ipgAlarmSetting = new FinalDriverAlarmSettingPanelV2();
                // Tab captions are one-based and board numbers zero-based: a count of 3 gives tabs
                // "1", "2", "3" for boards 0, 1, 2.
                ipgTabPage.Text = string.Format("{0}", i + 1);
                ipgAlarmSetting.BoardNumber = (byte)i;
                ipgAlarmSetting.ReadBytesDelegate = readBytesDelegate;
                ipgAlarmSetting.WriteBytesDelegate = writeBytesDelegate;
                ipgTabPage.Controls.Add(ipgAlarmSetting);
                tabControl.TabPages.Add(ipgTabPage);
                // The child's Init runs only after its delegates are assigned, because it reads
                // through them.
                ipgAlarmSetting.Init();
            }
        }

        private void buttonAddBoardNum_Click(object sender, EventArgs e)
        {
            byte[] boardNumArray = new byte[1];
            // The byte cast wraps, so a count of 255 is written as 0.
            boardNumArray[0] = (byte)(boardNum + 1);
            CommProtocolErrorCode result = writeBytesDelegate(0x1600, boardNumArray, 1);
            if (result != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "添加失败");
                return;
            }
            // The tabs are rebuilt from a fresh read of the count, not from the incremented local
            // value.
            Init();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            byte[] boardNumArray = new byte[1];
            // At a count of zero nothing is written, so the count never wraps down to 255.
            if (boardNum > 0)
            {
                boardNumArray[0] = (byte)(boardNum - 1);
            }
            else
            {
                return;
            }
            CommProtocolErrorCode result = writeBytesDelegate(0x1600, boardNumArray, 1);
            if (result != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "添加失败");
                return;
            }
            Init();
        }
    }
}

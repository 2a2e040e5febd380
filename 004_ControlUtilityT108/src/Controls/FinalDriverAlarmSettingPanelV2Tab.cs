/*
 * Reads the number of driver boards to monitor from register 0x1E00, builds one
 * FinalDriverAlarmSettingPanelV2 per board and shows each panel on its own numbered tab.
 * _ReadInitData creates the child panels, passes on the communication objects and version fields,
 * and has each panel read its own data. _FrenshInitUI then puts the panels on tabs and refreshes
 * them, so it depends on the list the read step left behind. The add and remove buttons write the
 * count plus or minus one back to the same register, then rerun ReadInitData, which rebuilds every
 * panel from the device.
 */
using System;
using System.Collections.Generic;
using FentaRen;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    public partial class FinalDriverAlarmSettingPanelV2Tab : AlbeLioUserControl
    {
        /// <summary>
        /// Filled by _ReadInitData and used by _FrenshInitUI; index i holds the panel whose
        /// BoardNumber is i.
        /// </summary>
        private List<FinalDriverAlarmSettingPanelV2> finalDriverAlarmSettingPanelV2List = new List<FinalDriverAlarmSettingPanelV2>();
        /// <summary>
        /// Board count as last read from 0x1E00; the add and remove buttons work out the new count
        /// from it.
        /// </summary>
        private byte boardCount = new byte();

        public FinalDriverAlarmSettingPanelV2Tab()
        {
            InitializeComponent();
        }

        protected override bool _ReadInitData()
        {
            // Up to three read attempts: && short-circuits, so the first OK ends the chain, and
            // false is returned only after three failures, leaving the existing panel list
            // untouched.
            if (CommInterface.Read(0x1E00, out boardCount) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x1E00, out boardCount) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(0x1E00, out boardCount) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            // Cleared only after a successful read, so each pass replaces panels instead of
            // appending; a count of 0 leaves the list empty and no tabs are built.
            finalDriverAlarmSettingPanelV2List.Clear();
            for (int i=0; i< boardCount; i++)
            {
                FinalDriverAlarmSettingPanelV2 pannel = new FinalDriverAlarmSettingPanelV2();
                pannel.BoardNumber = (byte)i;
                //设置控件接口
                pannel.CommInterface = this.CommInterface;
                pannel.CommandSystem = this.CommandSystem;
                //设置版本号
                pannel.ModelVersion = this.ModelVersion;
                pannel.PcbVersion = this.PcbVersion;
                pannel.MainSoftwareVersion = this.MainSoftwareVersion;
                pannel.SubSoftwareVersion = this.SubSoftwareVersion;
                pannel.DevAddr = this.DevAddr;
                //读取初始化数据，利用UI的时间读取初始化数据
                pannel.ReadInitData();
                finalDriverAlarmSettingPanelV2List.Add(pannel);
            }
            return true;
        }
        protected override void _FrenshInitUI()
        {
            // Old pages are dropped first so the tab count always matches the panel list.
            List<TabPage> oldPages = new List<TabPage>();
            foreach (TabPage oldPage in tabControl.TabPages)
            {
                oldPages.Add(oldPage);
            }
            tabControl.TabPages.Clear();
            foreach (TabPage oldPage in oldPages)
            {
                foreach (FinalDriverAlarmSettingPanelV2 pannel in finalDriverAlarmSettingPanelV2List)
                {
                    oldPage.Controls.Remove(pannel);
                }
                oldPage.Dispose();
            }
            for (int i = 0; i < finalDriverAlarmSettingPanelV2List.Count; i++)
            {
                TabPage tabPage = new TabPage();
                // Captions are 1-based while BoardNumber is 0-based: the panel with BoardNumber 0
                // sits on tab "1".
                tabPage.Text = string.Format("{0}", i+1);
                tabPage.Controls.Add(finalDriverAlarmSettingPanelV2List[i]);
                tabControl.TabPages.Add(tabPage);
                finalDriverAlarmSettingPanelV2List[i].FrenshUI();
            }
            base._FrenshInitUI();
        }

        private void buttonAddBoardNum_Click(object sender, EventArgs e)
        {
            //增加需要检测的驱动板数量
            byte boardNumber = (byte)(boardCount + 1);
            // The new count is boardCount + 1 cast to byte, so 3 boards become 4 and 255 wraps to
            // 0; unlike the reads, this write is tried only once.
            if (CommInterface.Write(0x1E00, boardNumber) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "添加失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Rereading, instead of adding one panel, makes the count stored on the device the
            // source of the panel list.
            this.ReadInitData();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            byte boardNumber;
            // With no boards there is nothing to remove, and returning here also keeps 0 - 1 from
            // wrapping to 255.
            if (boardCount > 0)
            {
                boardNumber = (byte)(boardCount - 1);
            }
            else
            {
                return;
            }
            //减少需要检测的驱动板数量
            if (CommInterface.Write(0x1E00, boardNumber) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "删除失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.ReadInitData();
        }
    }
}

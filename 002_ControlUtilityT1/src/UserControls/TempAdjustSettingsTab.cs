/*
 * Holds one TempAdjustSettingsPanel per board in a tab control, using the board count read from
 * address 0x3000 over CommInterface. ReadInitData rebuilds the panel list from that count, and
 * FrenshInitData then rebuilds the tab pages from the list, so the two must run in that order. The
 * add and remove buttons write a count one above or below the stored boardNum to the same address.
 * On success they run both methods again, so the tabs follow the device's new count. Nothing is
 * read or written while CommEnable is false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// 设定温度机调校设置
    /// </summary>
    public partial class TempAdjustSettingsTab : UserControl
    {
        private byte boardNum = 0;
        /// <summary>
        /// 设定温度机调校设置Panel列表
        /// </summary>
        private List<TempAdjustSettingsPanel> tempAdjustSettingsPanelList = 
            new List<TempAdjustSettingsPanel>();
        /// <summary>
        /// 通讯接口
        /// </summary>
        public ICommProtocol CommInterface { get; set; }
        /// <summary>
        /// 通讯是否使能
        /// </summary>
        public bool CommEnable { get; set; }

        /// <summary>
        /// 设定温度机调校设置
        /// </summary>
        public TempAdjustSettingsTab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取初始数据
        /// </summary>
        /// <returns>是否成功读取数据</returns>
        public bool ReadInitData()
        {
            byte data = 0;

            if (!CommEnable)
            {
                tempAdjustSettingsPanelList.Clear();
                boardNum = 0;
                return true;
            }

            // Up to three reads are tried; only when all fail is false returned, and the old
            // panels and count are then kept.
            if ((CommInterface.Read(0x3000, out data) != CommProtocolErrorCode.NoError)
                && (CommInterface.Read(0x3000, out data) != CommProtocolErrorCode.NoError)
                && (CommInterface.Read(0x3000, out data) != CommProtocolErrorCode.NoError))
            {
                return false;
            }
            boardNum = data;

            foreach (TempAdjustSettingsPanel oldPanel in tempAdjustSettingsPanelList)
            {
                oldPanel.Dispose();
            }
            tempAdjustSettingsPanelList.Clear();
            for (int i = 0; i < boardNum; i++)
            {
                TempAdjustSettingsPanel tempAdjustSettingsPanel =
                    new TempAdjustSettingsPanel();
                tempAdjustSettingsPanel.Num = (byte)i;
                tempAdjustSettingsPanel.CommInterface = CommInterface;
                // Each panel reads its own data before it is added to the list.
                tempAdjustSettingsPanel.ReadInitData();
                tempAdjustSettingsPanelList.Add(tempAdjustSettingsPanel);
            }

            return true;
        }

        /// <summary>
        /// 刷新初始数据
        /// </summary>
        public void FrenshInitData()
        {
            // Pages are cleared first, so with communication disabled the control shows no tabs.
            for (int i = tabControl.TabPages.Count - 1; i >= 0; i--)
            {
                TabPage oldPage = tabControl.TabPages[i];
                oldPage.Controls.Clear();
                oldPage.Dispose();
            }
            tabControl.TabPages.Clear();

            if (!CommEnable)
            {
                return;
            }

            for (int i = 0; i < tempAdjustSettingsPanelList.Count; i++)
            {
                System.Windows.Forms.TabPage tabPage = new TabPage();
                tabPage.Text = string.Format("{0}", i + 1);
                tabPage.Controls.Add(tempAdjustSettingsPanelList[i]);
                tabControl.TabPages.Add(tabPage);
                tempAdjustSettingsPanelList[i].FrenshInitData();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[1];

            if (!CommEnable)
            {
                return;
            }

            // For boardNum 4 this writes 5; as a byte, 255 plus one would write 0.
            data[0] = (byte)(boardNum + 1);

            if (CommInterface.Write(0x3000, data, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "添加失败");
                return;
            }

            // Re-reading the count, rather than adding to boardNum, makes the panels match what
            // the device now reports.
            if (!this.ReadInitData())
            {
                MessageBoxEx.Show(this.Parent, "读取失败");
                return;
            }

            this.FrenshInitData();
            return;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[1];

            if (!CommEnable)
            {
                return;
            }

            // A count of zero leaves nothing to remove; for a count of 3 the write is 2.
            if (boardNum > 0)
            {
                data[0] = (byte)(boardNum - 1);
            }
            else
            {
                return;
            }

            if (CommInterface.Write(0x3000, data, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "删除失败");
                return;
            }

            // The list is rebuilt before the tabs because FrenshInitData places the panels held in
            // that list.
            if (!this.ReadInitData())
            {
                MessageBoxEx.Show(this.Parent, "读取失败");
                return;
            }

            this.FrenshInitData();
            return;
        }
    }
}

/*
 * Reads a board count from address 0x3000 over CommInterface, builds one TempAdjustPanel per
 * board, and shows each panel in a numbered tab page. Run ReadInitData before FrenshInitData,
 * because the tabs are built from the panel list that ReadInitData fills. ReadStatus and FrenshUI
 * then walk the same list. Nothing is read or written while CommEnable is false. The add and
 * remove handlers write a count one above or below the stored boardNum to the same address.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// 设定温度机调校
    /// </summary>
    public partial class TempAdjustTab : UserControl
    {
        /// <summary>
        /// Board count last read from address 0x3000. The add and remove handlers derive the value
        /// they write from it, and only ReadInitData changes it.
        /// </summary>
        private byte boardNum = 0;
        /// <summary>
        /// 设定温度机调校Panel列表
        /// </summary>
        private List<TempAdjustPanel> tempAdjustPanelList = new List<TempAdjustPanel>();
        /// <summary>
        /// 通讯接口
        /// </summary>
        public ICommProtocol CommInterface { get; set; }
        /// <summary>
        /// 连接状态
        /// </summary>
        public bool ConnectStatus { get; set; }
        /// <summary>
        /// 通讯是否使能
        /// </summary>
        public bool CommEnable { get; set; }

        /// <summary>
        /// 设定温度机调校
        /// </summary>
        public TempAdjustTab()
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

            // With communication disabled, the list and count are emptied and true is returned, so
            // a caller sees success without any read.
            if (!CommEnable)
            {
                tempAdjustPanelList.Clear();
                boardNum = 0;
                return true;
            }

            // The && chain short-circuits, so up to three reads are tried and the first success
            // stops it. False is returned only if all three fail, and the old list and count are
            // then kept.
            if ((CommInterface.Read(0x3000, out data) != CommProtocolErrorCode.NoError)
                && (CommInterface.Read(0x3000, out data) != CommProtocolErrorCode.NoError)
                && (CommInterface.Read(0x3000, out data) != CommProtocolErrorCode.NoError))
            {
                return false;
            }
            boardNum = data;

            tempAdjustPanelList.Clear();
            for (int i = 0; i < boardNum; i++)
            {
                TempAdjustPanel tempAdjustPanel = new TempAdjustPanel();
                // Num is the zero-based board index; the tab caption shown later is one higher.
                tempAdjustPanel.Num = (byte)i;
                tempAdjustPanel.CommInterface = CommInterface;
                tempAdjustPanelList.Add(tempAdjustPanel);
                tempAdjustPanel.ReadInitData();
            }

            return true;
        }

        /// <summary>
        /// 刷新初始数据
        /// </summary>
        public void FrenshInitData()
        {
            List<TabPage> oldPages = new List<TabPage>();
            foreach (TabPage oldPage in tabControl.TabPages)
            {
                oldPages.Add(oldPage);
            }
            tabControl.TabPages.Clear();
            foreach (TabPage oldPage in oldPages)
            {
                foreach (TempAdjustPanel panel in tempAdjustPanelList)
                {
                    oldPage.Controls.Remove(panel);
                }
                oldPage.Dispose();
            }

            if (!CommEnable)
            {
                return;
            }

            // With no boards the whole control is hidden; otherwise it is shown again.
            if (tempAdjustPanelList.Count == 0)
            {
                this.Hide();
            }
            else
            {
                this.Show();
            }

            for (int i = 0; i < tempAdjustPanelList.Count; i++)
            {
                System.Windows.Forms.TabPage tabPage = new TabPage();
                // Captions are one-based, so panel 0 appears in tab 1.
                tabPage.Text = string.Format("{0}", i + 1);
                tabPage.Controls.Add(tempAdjustPanelList[i]);
                tabControl.TabPages.Add(tabPage);
                tempAdjustPanelList[i].FrenshInitData();
            }
        }

        /// <summary>
        /// 读取状态数据
        /// </summary>
        /// <returns>是否读取成功</returns>
        public bool ReadStatus()
        {
            if (!CommEnable)
            {
                return true;
            }

            // Stops at the first panel whose read fails, so later panels are skipped in that pass
            // and false is returned.
            for (int i = 0; i < tempAdjustPanelList.Count; i++)
            {
                if (!tempAdjustPanelList[i].ReadStatus())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        public void FrenshUI()
        {
            if (!CommEnable)
            {
                return;
            }

            for (int i = 0; i < tempAdjustPanelList.Count; i++)
            {
                // Each panel receives the current connection state before its refresh.
                tempAdjustPanelList[i].ConnectStatus = ConnectStatus;
                tempAdjustPanelList[i].FrenshUI();
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[1];

            if (!CommEnable)
            {
                return;
            }

            // For boardNum 2 this writes 3; the byte cast keeps the low eight bits, so 255 would
            // write 0.
            data[0] = (byte)(boardNum + 1);

            if (CommInterface.Write(0x3000, data, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "添加失败");
                return;
            }
            return;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[1];

            if (!CommEnable)
            {
                return;
            }

            // With no boards there is nothing to remove, so nothing is written.
            if (boardNum > 0)
            {
                data[0] = (byte)(boardNum - 1);
            }
            else {
                return;
            }

            if (CommInterface.Write(0x3000, data , 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "删除失败");
                return ;
            }
            return;
        }
    }
}

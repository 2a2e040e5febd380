/*
 * Keeps one tab per temperature controller; the number of controllers is a single byte on the
 * device at address 11520. ReadInitData reads that count and builds and loads one settings panel
 * per controller. FrenshInitData rebuilds the tab pages from that panel list. Add and Remove write
 * the count plus or minus one, then run both steps again so that the tabs match the device.
 * Nothing is read or shown while CommEnable is false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
namespace ControlUtility_T1.UserControls
{
    public partial class CastechFurnaceSettingTab : UserControl
    {
       

        #region 外部交互接口和属性
        /// <summary>
        /// 通信口
        /// </summary>
        public ICommProtocol CommInterface{ get; set; }
        /// <summary>
        /// 通信口是否使能
        /// </summary>
        public bool CommEnable{ get; set; }
        #endregion

        #region 成员变量
        /// <summary>
        /// 炉子的数量
        /// </summary>
        private int castechFurnaceNum;

        /// <summary>
        /// 炉子设置面板
        /// </summary>
        private List<CastechFurnaceSettingPanel> castechFurnaceSettingPanelList = new List<CastechFurnaceSettingPanel>();
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public CastechFurnaceSettingTab()
        {
            InitializeComponent();
        }

        #region WinForm函数
        /// <summary>
        /// 从设备读出数据
        /// </summary>
        /// <returns>成功或失败</returns>
        public bool ReadInitData()
        {
            byte num = 0;
            // With communication off, the count is reset to 0 and true is returned, but the panel
            // list is kept. FrenshInitData clears the tabs in this case.
            if (!CommEnable)
            {
                castechFurnaceNum = 0;
                return true;
            }

            // Up to three attempts are made. If all fail, false is returned and the count and
            // panels keep their earlier values.
            if (CommInterface.Read((ushort)11520, out num) != CommProtocolErrorCode.NoError)
                if (CommInterface.Read((ushort)11520, out num) != CommProtocolErrorCode.NoError)
                    if (CommInterface.Read((ushort)11520, out num) != CommProtocolErrorCode.NoError)
                        return false;
            castechFurnaceNum = num;
            // Panels are rebuilt from scratch on every read, and each gets its index as Num so
            // that it reads its own block. A count of 0 leaves the list empty.
            castechFurnaceSettingPanelList.Clear();
            for (int i = 0; i < castechFurnaceNum; i++)
            {
                CastechFurnaceSettingPanel tmp = new CastechFurnaceSettingPanel();
                tmp.Num = i;
                
                    tmp.CommInterface = CommInterface;
                
                    tmp.CommInterface = CommInterface;
                tmp.ReadInitData();
                castechFurnaceSettingPanelList.Add(tmp);
            }
            return true;
        }

        /// <summary>
        /// 将数据显示到界面
        /// </summary>
        public void FrenshInitData()
        {

            if (!CommEnable)
            {
                tabControl.TabPages.Clear();
                return;
            }
            // All pages are removed and re-added in list order. Num is reset to the list position
            // so that the tab caption, the group title and the device block all agree.
            List<TabPage> oldPages = new List<TabPage>();
            foreach (TabPage old in tabControl.TabPages)
                oldPages.Add(old);
            tabControl.TabPages.Clear();
            foreach (TabPage old in oldPages)
            {
                foreach (CastechFurnaceSettingPanel p in castechFurnaceSettingPanelList)
                    old.Controls.Remove(p);
                old.Dispose();
            }
            for (int i = 0; i < castechFurnaceSettingPanelList.Count; i++)
            {
                TabPage tp = new TabPage();
                tp.Text = string.Format("{0}", i + 1);
                castechFurnaceSettingPanelList[i].Num = i;
                tp.Controls.Add(castechFurnaceSettingPanelList[i]);
                tabControl.TabPages.Add(tp);
                // Filled after being placed on its page, from the values the panel cached during
                // ReadInitData.
                castechFurnaceSettingPanelList[i].FrenshInitData();
            }

        }
        #endregion

        #region  按键处理函数
        /// <summary>
        /// 添加温控炉
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[1];
            if (!CommEnable)
            {
                return;
            }
            // The new count is sent as a byte, so 3 controllers becomes 4. The device is then
            // re-read rather than a panel being added locally.
            buf[0] = (byte)(castechFurnaceNum + 1);
            if (CommInterface.Write((ushort)11520, buf, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "添加失败");
                return;
            }
            if (!ReadInitData())
            {
                MessageBoxEx.Show(Parent, "读取失败");
                return;
            }
            FrenshInitData();
        }

        /// <summary>
        /// 删除温控炉
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[1];
            if (!CommEnable)
            {
                return;
            }
            // Nothing is sent when there are no controllers, so the count never goes below 0.
            if (castechFurnaceNum > 0)
            {
                buf[0] = (byte)(castechFurnaceNum - 1);
            }
            else
            {
                return;
            }

            if (CommInterface.Write((ushort)11520, buf, 1) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "删除失败");
                return;
            }
            // Re-reading drops the last tab, because panels are built only for indexes below the
            // new count.
            if (!ReadInitData())
            {
                MessageBoxEx.Show(Parent, "读取失败");
                return;
            }
            FrenshInitData();
        }
        #endregion

    }
}

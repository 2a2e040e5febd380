/*
 * Shows a device's driver boards as tabs: one for the input stage and one for each power-stage
 * board reported by the device. _ReadStaus reads the board count and, while it stays the same,
 * asks every child panel to read its status. When the count changes, it only records the new value
 * and raises a flag. _FrenshStatusUI sees that flag, rebuilds all tabs and child panels from the
 * new count, and then has each child panel redraw itself. The two fields below pass the count from
 * the read step to the UI step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using FentaRen;

using CommunicationLibrary;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T108.UserControls;

namespace ControlUtility_T6.UserControls
{
    public class FianlDriverMonitorPanelTab : AlbeLioUserControl
    {
        private const ushort FinalDriveBoardCountAddr = 5632;

        /// <summary>
        /// Starts at -1, which no byte can equal, so the first successful read always counts as a
        /// change and forces the first build of the tabs.
        /// </summary>
        private int finalDriverBoardCount = -1;
        /// <summary>
        /// Set by _ReadStaus and cleared by _FrenshStatusUI, so the tabs are rebuilt once for each
        /// change in the count.
        /// </summary>
        private bool finalDriverBoardCountChange;

        private PreDriverMonitorPanel preDriverMonitorPanel;
        private List<FianlDriverMonitorPanel> fianlDriverMonitorPanelList = new List<FianlDriverMonitorPanel>();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;

        public FianlDriverMonitorPanelTab()
        {
            InitializeComponent();
        }

        protected override bool _ReadStaus()
        {
            byte data;
            CommProtocolErrorCode code;

            // 读取后级个数
            code = this.CommInterface.Read(this.DevAddr, FinalDriveBoardCountAddr, out data);
            // Each failed read is tried again, for up to three attempts in total; only the result
            // of the last attempt is kept.
            if (code != CommProtocolErrorCode.NoError)
            {
                code = this.CommInterface.Read(this.DevAddr, FinalDriveBoardCountAddr, out data);
            }

            if (code != CommProtocolErrorCode.NoError)
            {
                code = this.CommInterface.Read(this.DevAddr, FinalDriveBoardCountAddr, out data);
            }

            if (code != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            else if (data != this.finalDriverBoardCount)
            {
                this.finalDriverBoardCount = data;
                this.finalDriverBoardCountChange = true;
            }
            else
            {
                // This panel is only created by _FrenshStatusUI, so it is null until the first
                // rebuild.
                if (this.preDriverMonitorPanel != null)
                {
                    if (this.preDriverMonitorPanel.ReadStatus() == false)
                    {
                        return false;
                    }
                }

                // Stops at the first board that fails and reports the whole read as failed.
                for (int i = 0; i < this.fianlDriverMonitorPanelList.Count; i++)
                {
                    if (this.fianlDriverMonitorPanelList[i].ReadStatus() == false)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        protected override void _FrenshStatusUI()
        {
            if (this.finalDriverBoardCountChange == true)
            {
                this.finalDriverBoardCountChange = false;
                // The old pages and the list are cleared together, so the list matches the tabs
                // built below.
                List<TabPage> oldPages = new List<TabPage>();
                foreach (TabPage oldPage in this.tabControl.TabPages)
                {
                    oldPages.Add(oldPage);
                }
                this.tabControl.TabPages.Clear();
                foreach (TabPage oldPage in oldPages)
                {
                    oldPage.Dispose();
                }
                this.fianlDriverMonitorPanelList.Clear();

                this.preDriverMonitorPanel = new PreDriverMonitorPanel();

                TabPage tabPage = new TabPage();
                tabPage.Text = "前级";
                this.preDriverMonitorPanel.CommInterface = this.CommInterface;
                this.preDriverMonitorPanel.CommandSystem = this.CommandSystem;
                this.preDriverMonitorPanel.ModelVersion = this.ModelVersion;
                this.preDriverMonitorPanel.PcbVersion = this.PcbVersion;
                this.preDriverMonitorPanel.MainSoftwareVersion = this.MainSoftwareVersion;
                this.preDriverMonitorPanel.SubSoftwareVersion = this.SubSoftwareVersion;
                this.preDriverMonitorPanel.DevAddr = this.DevAddr;
                tabPage.BackColor = Color.FromArgb(153, 180, 209);
                tabPage.Controls.Add(this.preDriverMonitorPanel);
                this.preDriverMonitorPanel.Location = new Point(0, 0);
                this.tabControl.TabPages.Add(tabPage);

                // If the count is zero, only the input-stage tab is built.
                for (int i = 0; i < this.finalDriverBoardCount; i++)
                {
                    TabPage tp = new TabPage();
                    FianlDriverMonitorPanel fdmp = new FianlDriverMonitorPanel();
                    fdmp.CommInterface = this.CommInterface;
                    fdmp.CommandSystem = this.CommandSystem;
                    fdmp.ModelVersion = this.ModelVersion;
                    fdmp.PcbVersion = this.PcbVersion;
                    fdmp.MainSoftwareVersion = this.MainSoftwareVersion;
                    fdmp.SubSoftwareVersion = this.SubSoftwareVersion;
                    fdmp.DevAddr = this.DevAddr;

                    tp.Text = String.Format("后级{0}", i + 1);
                    // The board number starts at zero, while the tab label starts at one: for i =
                    // 0 the tab shows 后级1 and the panel reads board 0.
                    fdmp.BoardNumber = (byte)i;
                    fdmp.CommInterface = this.CommInterface;
                    tp.Controls.Add(fdmp);
                    fdmp.Location = new Point(4, 4);
                    this.tabControl.TabPages.Add(tp);
                    this.fianlDriverMonitorPanelList.Add(fdmp);
                }
            }

            // Redraws the input stage first, then each power stage in tab order, and finally the
            // base class.
            this.preDriverMonitorPanel.FrenshUI();

            for (int i = 0; i < this.fianlDriverMonitorPanelList.Count; i++)
            {
                this.fianlDriverMonitorPanelList[i].FrenshUI();
            }

            base._FrenshStatusUI();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.SuspendLayout();

            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(2, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(208, 474);
            this.tabControl.TabIndex = 0;

            // 
            // FianlDriverMonitorPanelTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.Name = "FianlDriverMonitorPanelTab";
            this.Size = new System.Drawing.Size(212, 478);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

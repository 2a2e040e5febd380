/*
 * Polls a device register for the number of final driver boards, retrying a failed read up to
 * three times, and rebuilds a set of tabs whenever that count changes. _ReadStaus either records a
 * new count and raises a change flag, or, when the count is unchanged, asks each existing panel to
 * read its own status. _FrenshStatusUI consumes the flag by clearing and recreating one numbered
 * tab and panel per board, copying the connection and version settings into each. It then
 * refreshes every panel. The count, the change flag and the panel list are the state the two
 * methods share.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.UserControls
{
    public class FianlDriverMonitorPanelTab : AlbeLioUserControl
    {
        /// <summary>
        /// Starts at -1, which no byte can equal, so the first successful read always counts as a
        /// change and forces the first tab build.
        /// </summary>
        int finalDriverBoardCount = -1;

        /// <summary>
        /// Kept in board order: the panel at index i has BoardNumber i and sits on the tab labelled
        /// i + 1.
        /// </summary>
        List<FianlDriverMonitorPanel> fianlDriverMonitorPanelList = new List<FianlDriverMonitorPanel>();

        /// <summary>
        /// Set by _ReadStaus and cleared by _FrenshStatusUI once the tabs have been rebuilt.
        /// </summary>
        bool finalDriverBoardCountChange = false;

        public FianlDriverMonitorPanelTab()
        {
            InitializeComponent();
        }

        protected override bool _ReadStaus()
        {
            CommProtocolErrorCode comError;

            byte tempByte;

            comError = CommInterface.Read(0x1E00, out tempByte);

            // Only if all three attempts fail does the method return false, leaving the count, the
            // flag and the panels untouched.
            if (comError != CommProtocolErrorCode.NoError)
            {
                comError = CommInterface.Read(0x1E00, out tempByte);

                if (comError != CommProtocolErrorCode.NoError)
                {
                    comError = CommInterface.Read(0x1E00, out tempByte);

                    if (comError != CommProtocolErrorCode.NoError)
                    {
                        return false;
                    }
                }
            }

            // On a change the old panels are not read, since they are about to be replaced; for
            // example, a count going from 2 to 3 skips reading the two existing panels this cycle.
            if (tempByte != finalDriverBoardCount)
            {
                finalDriverBoardCount = tempByte;

                finalDriverBoardCountChange = true;
            }
            else
            {
                for (int i = 0; i < fianlDriverMonitorPanelList.Count; i++)
                {
                    // Stops at the first panel that fails, so later panels are not read in this
                    // cycle.
                    if (!fianlDriverMonitorPanelList[i].ReadStatus())
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        protected override void _FrenshStatusUI()
        {
            if (finalDriverBoardCountChange)
            {
                finalDriverBoardCountChange = false;

                // Both collections are emptied before rebuilding, so a count of zero leaves an
                // empty tab control with no panels.
                List<TabPage> oldTabPages = new List<TabPage>();
                foreach (TabPage oldTabPage in tabControl.TabPages)
                {
                    oldTabPages.Add(oldTabPage);
                }

                tabControl.TabPages.Clear();

                foreach (TabPage oldTabPage in oldTabPages)
                {
                    oldTabPage.Dispose();
                }

                fianlDriverMonitorPanelList.Clear();

                for (int i = 0; i < finalDriverBoardCount; i++)
                {
                    TabPage tabPage = new TabPage();

                    FianlDriverMonitorPanel fianlDriverMonitorPanel = new FianlDriverMonitorPanel();

                    fianlDriverMonitorPanel.CommInterface = CommInterface;
                    fianlDriverMonitorPanel.CommandSystem = CommandSystem;
                    fianlDriverMonitorPanel.ModelVersion = ModelVersion;
                    fianlDriverMonitorPanel.PcbVersion = PcbVersion;
                    fianlDriverMonitorPanel.MainSoftwareVersion = MainSoftwareVersion;
                    fianlDriverMonitorPanel.SubSoftwareVersion = SubSoftwareVersion;
                    fianlDriverMonitorPanel.DevAddr = DevAddr;

                    // Tab labels count from 1 while BoardNumber counts from 0, so board 0 appears
                    // on the tab labelled "1".
                    tabPage.Text = string.Format("{0}", i + 1);

                    fianlDriverMonitorPanel.BoardNumber = (byte)i;

                    fianlDriverMonitorPanel.CommInterface = this.CommInterface;

                    tabPage.Controls.Add(fianlDriverMonitorPanel);

                    fianlDriverMonitorPanel.Location = new Point(4, 4);

                    tabControl.TabPages.Add(tabPage);

                    fianlDriverMonitorPanelList.Add(fianlDriverMonitorPanel);
                }
            }

            // Runs on every refresh, whether or not a rebuild happened, so newly created panels
            // are refreshed at once too.
            for (int i = 0; i < fianlDriverMonitorPanelList.Count; i++)
            {
                fianlDriverMonitorPanelList[i].FrenshUI();
            }

            base._FrenshStatusUI();
        }

        private System.ComponentModel.IContainer components = null;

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
            // tabControl
            this.tabControl.Location = new System.Drawing.Point(2, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(188, 338);
            this.tabControl.TabIndex = 0;
            // FianlDriverMonitorPanelTab
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.tabControl);
            this.DoubleBuffered = true;
            this.Name = "FianlDriverMonitorPanelTab";
            this.Size = new System.Drawing.Size(192, 342);
            this.ResumeLayout(false);

        }
        #endregion
        private TabControl tabControl;
    }
}

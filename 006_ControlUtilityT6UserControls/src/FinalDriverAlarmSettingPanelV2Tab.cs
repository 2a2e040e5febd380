/*
 * Keeps the number of final-stage driver boards on the device and shows one child alarm panel per
 * board on a numbered tab. _ReadInitData reads the count over the device link and builds the child
 * panels, handing each one this panel's link, address and version settings. _FrenshInitUI then
 * places those panels on tabs, so the list must be filled before the tabs are drawn. The add and
 * remove buttons write the count plus or minus one, then read everything again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;
using CommunicationLibrary.CommunicationProtocol;
using ControlUtility_T108.Controls;

namespace ControlUtility_T6.UserControls
{
    public class FinalDriverAlarmSettingPanelV2Tab :
        AlbeLioUserControl
    {
        /// <summary>
        /// Register that holds the board count; it is used both to read the count and to write a
        /// new one.
        /// </summary>
        private const ushort BOARD_NUM_UD = 0x1600;

        // 驱动板数量
        private byte boardCount = 0;

        /// <summary>
        /// Filled by _ReadInitData with one panel per board, in board order, and then shown by
        /// _FrenshInitUI.
        /// </summary>
        private List<FinalDriverAlarmSettingPanelV2> finalDriverAlarmSettingPanelV2List =
            new List<FinalDriverAlarmSettingPanelV2>();

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Button buttonRemove;
        private Button buttonAddBoardNum;
        private TabControl tabControl;

        public FinalDriverAlarmSettingPanelV2Tab()
        {
            InitializeComponent();
        }

        protected override bool _ReadInitData()
        {
            // The read is tried up to three times. False is returned only when all three attempts
            // fail, and in that case the existing panel list is left as it was.
            if (CommInterface.Read(DevAddr, BOARD_NUM_UD, out boardCount) != CommProtocolErrorCode.NoError)
            {
                if (CommInterface.Read(DevAddr, BOARD_NUM_UD, out boardCount) != CommProtocolErrorCode.NoError)
                {
                    if (CommInterface.Read(DevAddr, BOARD_NUM_UD, out boardCount) != CommProtocolErrorCode.NoError)
                    {
                        return false;
                    }
                }
            }

            // Clearing the list means a re-read after add or remove rebuilds it instead of
            // appending duplicate panels.
            finalDriverAlarmSettingPanelV2List.Clear();
            for (byte i = 0; i < boardCount; i++)
            {
                FinalDriverAlarmSettingPanelV2 finalDriverAlarmSettingPanelV2 = new FinalDriverAlarmSettingPanelV2();
                // Board numbers start at zero, while the tab labels start at one.
                finalDriverAlarmSettingPanelV2.BoardNumber = i;
                finalDriverAlarmSettingPanelV2.CommInterface = CommInterface;
                finalDriverAlarmSettingPanelV2.CommandSystem = CommandSystem;
                finalDriverAlarmSettingPanelV2.ModelVersion = ModelVersion;
                finalDriverAlarmSettingPanelV2.PcbVersion = PcbVersion;
                finalDriverAlarmSettingPanelV2.MainSoftwareVersion = MainSoftwareVersion;
                finalDriverAlarmSettingPanelV2.SubSoftwareVersion = SubSoftwareVersion;
                finalDriverAlarmSettingPanelV2.DevAddr = DevAddr;

                // Each child reads its own settings through the link and address copied above, so
                // those properties must be set before this call.
                finalDriverAlarmSettingPanelV2.ReadInitData();
                finalDriverAlarmSettingPanelV2List.Add(finalDriverAlarmSettingPanelV2);
            }        
            return true;
        }

        protected override void _FrenshInitUI()
        {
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
                // For example, board 0 appears on the tab labelled "1".
                tabPage.Text = string.Format("{0}", (i + 1));
                tabPage.Controls.Add(finalDriverAlarmSettingPanelV2List[i]);
                tabControl.TabPages.Add(tabPage);

                finalDriverAlarmSettingPanelV2List[i].FrenshUI();
            }

            base._FrenshInitUI();
        }

        private void buttonAddBoardNum_Click(object sender, EventArgs e)
        {
            // The byte cast wraps around, so a count of 255 writes 0.
            byte boardNum = (byte)(this.boardCount + 1);
            if (CommInterface.Write(DevAddr, BOARD_NUM_UD, boardNum) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "添加失败", "错误",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reading again rebuilds the panels from the count the device reports, rather than
            // from the local increment.
            ReadInitData();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            byte boardNum;
            // When the count is already zero, nothing is written.
            if (this.boardCount > 0)
            {
                boardNum = (byte)(this.boardCount - 1);
            }
            else
            {
                return;
            }

            if (CommInterface.Write(DevAddr, BOARD_NUM_UD, boardNum) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "删除失败", "错误",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ReadInitData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.buttonRemove = new Button();
            this.buttonAddBoardNum = new Button();
            this.tabControl = new TabControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.buttonAddBoardNum);
            this.groupBox1.Controls.Add(this.tabControl);
            this.groupBox1.Location = new Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(820, 300);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "后级驱动板设置";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new Point(773, 266);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new Size(42, 23);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.Text = "删除";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new EventHandler(this.buttonRemove_Click);
            // 
            // buttonAddBoardNum
            // 
            this.buttonAddBoardNum.Location = new Point(773, 237);
            this.buttonAddBoardNum.Name = "buttonAddBoardNum";
            this.buttonAddBoardNum.Size = new Size(42, 23);
            this.buttonAddBoardNum.TabIndex = 2;
            this.buttonAddBoardNum.Text = "增加";
            this.buttonAddBoardNum.UseVisualStyleBackColor = true;
            this.buttonAddBoardNum.Click += new EventHandler(this.buttonAddBoardNum_Click);
            // 
            // tabControl
            // 
            this.tabControl.Location = new Point(6, 16);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(763, 274);
            this.tabControl.TabIndex = 1;
            // 
            // FinalDriverAlarmSettingPanelV2Tab
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Name = "FinalDriverAlarmSettingPanelV2Tab";
            this.Size = new Size(828, 308);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

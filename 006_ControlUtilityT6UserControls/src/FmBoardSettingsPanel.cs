/*
 * Reads and writes one 12-byte settings block for two sub-control boards. Bytes 0–1 hold the
 * enable flags, bytes 2–3 the alarm enable flags and bytes 4–5 the addresses. _ReadInitData loads
 * the block into private fields, and _FrenshInitUI then copies those fields into the check boxes
 * and address boxes, so the read must run first. The apply button builds the same layout from the
 * controls and writes it back to the same device address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// 分控板配置。
    /// </summary>
    public class FmBoardSettingsPanel : AlbeLioUserControl
    {
        public FmBoardSettingsPanel()
        {
            InitializeComponent();
        }

        #region 控制器状态数据

        /// <summary>
        /// These fields only carry values from _ReadInitData to _FrenshInitUI. The apply button
        /// reads the controls directly and never updates them.
        /// </summary>
        Boolean enable1 = false;    //分控板1使能。
        Boolean enable2 = false;    //分控板2使能。
        Boolean commAlarmEn1 = false;   //分控板1报警使能。
        Boolean commAlarmEn2 = false;   //分控板2报警使能。
        Byte addr1 = 0;           //分控板1地址。
        Byte addr2 = 0;           //分控板2地址。

        #endregion

        #region 数据交互实现

        /// <summary>
        /// 读取控制器初始参数。
        /// </summary>
        /// <returns>读取结果。失败返回false。</returns>
        override protected Boolean _ReadInitData()
        {
            // The read is tried up to three times. Only after the third failure in a row does it
            // return false, and then the fields keep their earlier values.
            Byte[] readBuf = new Byte[6 * 2];
            if (this.CommInterface.Read(this.DevAddr, (UInt16)0x28FF, readBuf, 6 * 2) != CommProtocolErrorCode.NoError)
            {
                if (this.CommInterface.Read(this.DevAddr, (UInt16)0x28FF, readBuf, 6 * 2) != CommProtocolErrorCode.NoError)
                {
                    if (this.CommInterface.Read(this.DevAddr, (UInt16)0x28FF, readBuf, 6 * 2) != CommProtocolErrorCode.NoError)
                    {
                        return false;
                    }
                }
            }

            // Any nonzero byte counts as enabled, so 0x01 and 0x02 both give true.
            enable1 = (readBuf[0] != 0x00) ? true : false;
            enable2 = (readBuf[1] != 0x00) ? true : false;

            commAlarmEn1 = (readBuf[2] != 0x00) ? true : false;
            commAlarmEn2 = (readBuf[3] != 0x00) ? true : false;

            // Addresses are taken as raw bytes with no range check.
            addr1 = readBuf[4];
            addr2 = readBuf[5];

            return true;
        }

        /// <summary>
        /// 初始化控制器界面内容。
        /// </summary>
        override protected void _FrenshInitUI()
        {
            this.checkBoxEn1.Checked = this.enable1;
            this.checkBoxEn2.Checked = this.enable2;
            this.checkBoxAlarmEn1.Checked = this.commAlarmEn1;
            this.checkBoxAlarmEn2.Checked = this.commAlarmEn2;

            this.integerInputBoxAddr1.Text = String.Format("{0}", this.addr1);
            this.integerInputBoxAddr2.Text = String.Format("{0}", this.addr2);

            base._FrenshInitUI();
        }

        #endregion

        #region UI事件响应

        private void buttonAply_Click(object sender, EventArgs e)
        {
            CommProtocolErrorCode ret;

            Byte[] writeBuf = new Byte[6 * 2];
            // The wait cursor is set before any work, and every exit path below restores the
            // arrow.
            this.Cursor = Cursors.WaitCursor;

            // Flags go back as exactly 0x01 or 0x00, whatever nonzero value was read.
            writeBuf[0] = this.checkBoxEn1.Checked ? (Byte)0x01 : (Byte)0x00;
            writeBuf[1] = this.checkBoxEn2.Checked ? (Byte)0x01 : (Byte)0x00;

            writeBuf[2] = this.checkBoxAlarmEn1.Checked ? (Byte)0x01 : (Byte)0x00;
            writeBuf[3] = this.checkBoxAlarmEn2.Checked ? (Byte)0x01 : (Byte)0x00;

            // Byte.Parse throws on empty, non-numeric or out-of-range text such as "300" or "-1".
            // The catch shows a message and returns before anything is sent.
            try { writeBuf[4] = Byte.Parse(this.integerInputBoxAddr1.Text); }
            catch
            {
                MessageBoxEx.Show(this.ParentForm, "分控板1地址解析失败，请检查后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
                return;
            }

            try { writeBuf[5] = Byte.Parse(this.integerInputBoxAddr2.Text); }
            catch
            {
                MessageBoxEx.Show(this.ParentForm, "分控板2地址解析失败，请检查后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
                return;
            }

            // All twelve bytes are written, so bytes 6–11 go out as zero.
            ret = this.CommInterface.Write(this.DevAddr, (UInt16)0x28FF, writeBuf, 6 * 2);
            if (ret != CommProtocolErrorCode.NoError)
            {
                // A failure only shows the decoded error, and the controls keep what the user
                // entered.
                MessageBoxEx.Show(this.Parent, "通信参数设置失败：" + CommProtocolErrorCodeParse.ToString(ret), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Arrow;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.buttonAply = new System.Windows.Forms.Button();
            this.integerInputBoxAddr2 = new FentaRen.IntegerInputBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxAlarmEn2 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn2 = new System.Windows.Forms.CheckBox();
            this.integerInputBoxAddr1 = new FentaRen.IntegerInputBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxAlarmEn1 = new System.Windows.Forms.CheckBox();
            this.checkBoxEn1 = new System.Windows.Forms.CheckBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.buttonAply);
            this.groupBox.Controls.Add(this.integerInputBoxAddr2);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.checkBoxAlarmEn2);
            this.groupBox.Controls.Add(this.checkBoxEn2);
            this.groupBox.Controls.Add(this.integerInputBoxAddr1);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.checkBoxAlarmEn1);
            this.groupBox.Controls.Add(this.checkBoxEn1);
            this.groupBox.Location = new System.Drawing.Point(4, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(310, 180);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "分控板通信配置";
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new System.Drawing.Point(215, 136);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new System.Drawing.Size(83, 27);
            this.buttonAply.TabIndex = 14;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // integerInputBoxAddr2
            // 
            this.integerInputBoxAddr2.Location = new System.Drawing.Point(248, 100);
            this.integerInputBoxAddr2.MaxValue = 2;
            this.integerInputBoxAddr2.MinValue = 0;
            this.integerInputBoxAddr2.Name = "integerInputBoxAddr2";
            this.integerInputBoxAddr2.Size = new System.Drawing.Size(50, 21);
            this.integerInputBoxAddr2.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(166, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "分控板2地址：";
            // 
            // checkBoxAlarmEn2
            // 
            this.checkBoxAlarmEn2.AutoSize = true;
            this.checkBoxAlarmEn2.Location = new System.Drawing.Point(173, 68);
            this.checkBoxAlarmEn2.Name = "checkBoxAlarmEn2";
            this.checkBoxAlarmEn2.Size = new System.Drawing.Size(114, 16);
            this.checkBoxAlarmEn2.TabIndex = 6;
            this.checkBoxAlarmEn2.Text = "分控板2报警使能";
            this.checkBoxAlarmEn2.UseVisualStyleBackColor = true;
            // 
            // checkBoxEn2
            // 
            this.checkBoxEn2.AutoSize = true;
            this.checkBoxEn2.Location = new System.Drawing.Point(173, 31);
            this.checkBoxEn2.Name = "checkBoxEn2";
            this.checkBoxEn2.Size = new System.Drawing.Size(90, 16);
            this.checkBoxEn2.TabIndex = 4;
            this.checkBoxEn2.Text = "分控板2使能";
            this.checkBoxEn2.UseVisualStyleBackColor = true;
            // 
            // integerInputBoxAddr1
            // 
            this.integerInputBoxAddr1.Location = new System.Drawing.Point(95, 100);
            this.integerInputBoxAddr1.MaxValue = 2;
            this.integerInputBoxAddr1.MinValue = 0;
            this.integerInputBoxAddr1.Name = "integerInputBoxAddr1";
            this.integerInputBoxAddr1.Size = new System.Drawing.Size(50, 21);
            this.integerInputBoxAddr1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "分控板1地址：";
            // 
            // checkBoxAlarmEn1
            // 
            this.checkBoxAlarmEn1.AutoSize = true;
            this.checkBoxAlarmEn1.Location = new System.Drawing.Point(20, 68);
            this.checkBoxAlarmEn1.Name = "checkBoxAlarmEn1";
            this.checkBoxAlarmEn1.Size = new System.Drawing.Size(114, 16);
            this.checkBoxAlarmEn1.TabIndex = 2;
            this.checkBoxAlarmEn1.Text = "分控板1报警使能";
            this.checkBoxAlarmEn1.UseVisualStyleBackColor = true;
            // 
            // checkBoxEn1
            // 
            this.checkBoxEn1.AutoSize = true;
            this.checkBoxEn1.Location = new System.Drawing.Point(20, 31);
            this.checkBoxEn1.Name = "checkBoxEn1";
            this.checkBoxEn1.Size = new System.Drawing.Size(90, 16);
            this.checkBoxEn1.TabIndex = 0;
            this.checkBoxEn1.Text = "分控板1使能";
            this.checkBoxEn1.UseVisualStyleBackColor = true;
            // 
            // FmBoardSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox);
            this.Name = "FmBoardSettingsPanel";
            this.Size = new System.Drawing.Size(318, 188);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox;
        /// <summary>
        /// The designer sets MinValue 0 and MaxValue 2 on this box and on integerInputBoxAddr1. The
        /// apply handler itself only checks that the text parses as a byte.
        /// </summary>
        private FentaRen.IntegerInputBox integerInputBoxAddr2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxAlarmEn2;
        private System.Windows.Forms.CheckBox checkBoxEn2;
        private FentaRen.IntegerInputBox integerInputBoxAddr1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxAlarmEn1;
        private System.Windows.Forms.CheckBox checkBoxEn1;
        private System.Windows.Forms.Button buttonAply;

        #endregion
    }
}

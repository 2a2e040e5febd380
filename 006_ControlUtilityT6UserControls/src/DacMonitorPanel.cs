/*
 * Reads four 16-bit DAC levels from the controller and shows them in four labels, but only when
 * the firmware is 1.1 or later. _ReadStaus fills the shared dac array, and _FrenshStatusUI copies
 * that array into the labels, so a read must come before a refresh for new values to appear. On
 * older firmware no read is made and the panel hides itself.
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
    /// Dac监控组面板。
    /// </summary>
    public class DacMonitorPanel : AlbeLioUserControl
    {
        public DacMonitorPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the last decoded values for levels 1 to 4 in order, and stays all zero until a
        /// read on firmware 1.1 or later succeeds.
        /// </summary>
        public ushort[] dac = new ushort[4];

        #region 数据交互实现

        /// <summary>
        /// 读取控制器电路板状态。
        /// </summary>
        /// <returns>读取结果。失败返回false。</returns>
        override protected Boolean _ReadStaus()
        {
            // Version 1.0 fails, 1.1 and 1.5 pass on the first clause, and 2.0 passes on the
            // second. A failing version returns true without touching dac.
            if ((this.MainSoftwareVersion == 1 && this.SubSoftwareVersion > 0) || this.MainSoftwareVersion > 1) // 当前版本大于等于1.1。
            {
                Byte[] readBuf = new Byte[4 * 2];
                // Four 16-bit values take eight bytes. On any protocol error, dac keeps its
                // previous contents.
                if (this.CommInterface.Read(this.DevAddr, (UInt16)3330, readBuf, 4 * 2) != CommProtocolErrorCode.NoError) { return false; }

                // Each value is high byte first, so bytes 0x01 and 0x2C give 0x012C, which is 300.
                this.dac[0] = (UInt16)((readBuf[0] << 8) + readBuf[1]);
                this.dac[1] = (UInt16)((readBuf[2] << 8) + readBuf[3]);
                this.dac[2] = (UInt16)((readBuf[4] << 8) + readBuf[5]);
                this.dac[3] = (UInt16)((readBuf[6] << 8) + readBuf[7]);
            }

            return true;
        }

        /// <summary>
        /// 刷新状态UI。
        /// </summary>
        override protected void _FrenshStatusUI()
        {
            // This is the same test as in _ReadStaus, so labels are shown only when those values
            // could have been read.
            if ((this.MainSoftwareVersion == 1 && this.SubSoftwareVersion > 0) || this.MainSoftwareVersion > 1) // 当前版本大于等于1.1。
            {
                this.Visible = true;
                this.labelDac1.Text = String.Format("{0}", this.dac[0]);
                this.labelDac2.Text = String.Format("{0}", this.dac[1]);
                this.labelDac3.Text = String.Format("{0}", this.dac[2]);
                this.labelDac4.Text = String.Format("{0}", this.dac[3]);

            }
            else
            {
                this.Visible = false;
            }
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
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelDac4 = new System.Windows.Forms.Label();
            this.labelDac3 = new System.Windows.Forms.Label();
            this.labelDac2 = new System.Windows.Forms.Label();
            this.labelDac1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelDac4);
            this.groupBox5.Controls.Add(this.labelDac3);
            this.groupBox5.Controls.Add(this.labelDac2);
            this.groupBox5.Controls.Add(this.labelDac1);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(216, 156);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "DAC监控";
            // 
            // labelDac4
            // 
            this.labelDac4.BackColor = System.Drawing.Color.White;
            this.labelDac4.Location = new System.Drawing.Point(82, 111);
            this.labelDac4.Name = "labelDac4";
            this.labelDac4.Size = new System.Drawing.Size(96, 16);
            this.labelDac4.TabIndex = 8;
            this.labelDac4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDac3
            // 
            this.labelDac3.BackColor = System.Drawing.Color.White;
            this.labelDac3.Location = new System.Drawing.Point(82, 84);
            this.labelDac3.Name = "labelDac3";
            this.labelDac3.Size = new System.Drawing.Size(96, 16);
            this.labelDac3.TabIndex = 7;
            this.labelDac3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDac2
            // 
            this.labelDac2.BackColor = System.Drawing.Color.White;
            this.labelDac2.Location = new System.Drawing.Point(82, 57);
            this.labelDac2.Name = "labelDac2";
            this.labelDac2.Size = new System.Drawing.Size(96, 16);
            this.labelDac2.TabIndex = 5;
            this.labelDac2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDac1
            // 
            this.labelDac1.BackColor = System.Drawing.Color.White;
            this.labelDac1.Location = new System.Drawing.Point(82, 30);
            this.labelDac1.Name = "labelDac1";
            this.labelDac1.Size = new System.Drawing.Size(96, 16);
            this.labelDac1.TabIndex = 4;
            this.labelDac1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "4级DAC：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(28, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "3级DAC：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(28, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "2级DAC：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "1级DAC：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DacMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox5);
            this.Name = "DacMonitorPanel";
            this.Size = new System.Drawing.Size(224, 164);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }


        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelDac4;
        private System.Windows.Forms.Label labelDac3;
        private System.Windows.Forms.Label labelDac2;
        private System.Windows.Forms.Label labelDac1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;

        #endregion
    }
}

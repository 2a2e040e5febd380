/*
 * Shows and edits the output pin level register as four check boxes, one per bit described on
 * pinLevel. _ReadInitData loads the register into pinLevel, and _FrenshInitUI copies its bits onto
 * the boxes. The apply button rebuilds the byte from the boxes, writes it, then reads the register
 * back into pinLevel.
 */
using System;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T108.Controls
{
    public class OutputPinLevelSetPanel : AlbeLioUserControl
    {
        /*
         * bit0: 报警输出电平：0表示正常情况下输出高电平，1表示正常情况下输出低电平。
         * bit1: 出光指示电平：0表示正常情况下输出高电平，1表示正常情况下输出低电平。
         * bit2：准备状态指示电平：0表示正常情况下输出高电平，1表示正常情况下输出低电平。
         * bit3：主电源状态指示电平：0表示正常情况下输出高电平，1表示正常情况下输出低电平。
         */
        private byte pinLevel = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxMainPower;
        private System.Windows.Forms.CheckBox checkBoxPrepare;
        private System.Windows.Forms.CheckBox checkBoxEmiting;
        private System.Windows.Forms.CheckBox checkBoxAlarmOutput;
        private System.Windows.Forms.Button buttonWrite;

        public OutputPinLevelSetPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns false when the register read fails; no control on the panel is changed here.
        /// </summary>
        protected override bool _ReadInitData()
        {
            if (CommInterface.Read((ushort)LaserMonitorRegs.OutputPinLevelSet, out pinLevel) != CommProtocolErrorCode.NoError)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Bit 0x01 maps to checkBoxAlarmOutput, 0x02 to checkBoxEmiting, 0x04 to checkBoxPrepare
        /// and 0x08 to checkBoxMainPower; the base implementation runs after the boxes are set.
        /// </summary>
        protected override void  _FrenshInitUI()
        {
            checkBoxAlarmOutput.Checked = ((pinLevel & 0x01) == 0) ? false : true;
            checkBoxEmiting.Checked = ((pinLevel & 0x02) == 0) ? false : true;
            checkBoxPrepare.Checked = ((pinLevel & 0x04) == 0) ? false : true;
            checkBoxMainPower.Checked = ((pinLevel & 0x08) == 0) ? false : true;
            base._FrenshInitUI();
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // pinLevel is rebuilt from zero, so bits 4 to 7 are always written as zero; with all
            // four boxes ticked the value is 0x0F.
            pinLevel = 0;
            pinLevel |= (byte)((checkBoxAlarmOutput.Checked) ? (0x01) : 0x00);
            pinLevel |= (byte)((checkBoxEmiting.Checked) ? (0x02) : 0x00);
            pinLevel |= (byte)((checkBoxPrepare.Checked) ? (0x04) : 0x00);
            pinLevel |= (byte)((checkBoxMainPower.Checked) ? (0x08) : 0x00);

            if (CommInterface.Write((ushort)LaserMonitorRegs.OutputPinLevelSet, pinLevel) != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show("参数应用失败，请重试！");
                return;
            }
            // Reads the register back so pinLevel holds the device's value rather than the one
            // just composed.
            _ReadInitData();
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.checkBoxMainPower = new System.Windows.Forms.CheckBox();
            this.checkBoxPrepare = new System.Windows.Forms.CheckBox();
            this.checkBoxEmiting = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarmOutput = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.checkBoxMainPower);
            this.groupBox1.Controls.Add(this.checkBoxPrepare);
            this.groupBox1.Controls.Add(this.checkBoxEmiting);
            this.groupBox1.Controls.Add(this.checkBoxAlarmOutput);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 156);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DB25输出引脚电平配置";
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(59, 122);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 35;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // checkBoxMainPower
            // 
            this.checkBoxMainPower.AutoSize = true;
            this.checkBoxMainPower.Location = new System.Drawing.Point(31, 93);
            this.checkBoxMainPower.Name = "checkBoxMainPower";
            this.checkBoxMainPower.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxMainPower.Size = new System.Drawing.Size(99, 21);
            this.checkBoxMainPower.TabIndex = 19;
            this.checkBoxMainPower.Tag = "4";
            this.checkBoxMainPower.Text = "：主电源状态";
            this.checkBoxMainPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxMainPower.UseVisualStyleBackColor = true;
            // 
            // checkBoxPrepare
            // 
            this.checkBoxPrepare.AutoSize = true;
            this.checkBoxPrepare.Location = new System.Drawing.Point(19, 70);
            this.checkBoxPrepare.Name = "checkBoxPrepare";
            this.checkBoxPrepare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPrepare.Size = new System.Drawing.Size(111, 21);
            this.checkBoxPrepare.TabIndex = 18;
            this.checkBoxPrepare.Tag = "3";
            this.checkBoxPrepare.Text = "：准备状态指示";
            this.checkBoxPrepare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPrepare.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmiting
            // 
            this.checkBoxEmiting.AutoSize = true;
            this.checkBoxEmiting.Location = new System.Drawing.Point(43, 47);
            this.checkBoxEmiting.Name = "checkBoxEmiting";
            this.checkBoxEmiting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxEmiting.Size = new System.Drawing.Size(87, 21);
            this.checkBoxEmiting.TabIndex = 17;
            this.checkBoxEmiting.Tag = "2";
            this.checkBoxEmiting.Text = "：出光指示";
            this.checkBoxEmiting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxEmiting.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlarmOutput
            // 
            this.checkBoxAlarmOutput.AutoSize = true;
            this.checkBoxAlarmOutput.Location = new System.Drawing.Point(43, 23);
            this.checkBoxAlarmOutput.Name = "checkBoxAlarmOutput";
            this.checkBoxAlarmOutput.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxAlarmOutput.Size = new System.Drawing.Size(87, 21);
            this.checkBoxAlarmOutput.TabIndex = 16;
            this.checkBoxAlarmOutput.Tag = "1";
            this.checkBoxAlarmOutput.Text = "：报警输出";
            this.checkBoxAlarmOutput.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAlarmOutput.UseVisualStyleBackColor = true;
            // 
            // OutputPinLevelSetPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "OutputPinLevelSetPanel";
            this.Size = new System.Drawing.Size(158, 164);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits the device's miscellaneous alarm-enable byte through five check boxes, one per bit.
 * ReadParameter loads the register through ReadDelegate into alarmEn and ticks the boxes to match.
 * After that, any box whose state differs from alarmEn turns yellow to mark an unsaved change. The
 * apply button packs the boxes back into a byte and writes it through WriteDelegate; on success
 * the byte becomes the new alarmEn, so all highlights clear. Both delegates must be assigned
 * before ReadParameter runs or the button is clicked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using FentaRen;

namespace ControlUtility_T108.Controls
{
    public class MiscAlarmSetPannel : UserControl
    {
        /// <summary>
        /// Last value read from or written to the device, and the baseline against which check box
        /// changes are highlighted.
        /// </summary>
        private byte alarmEn = 0;

        public ReadByte ReadDelegate;
        public WriteByte WriteDelegate;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxQBH;
        private System.Windows.Forms.CheckBox checkBoxWaterFlowLow;
        private System.Windows.Forms.CheckBox checkBoxLock2;
        private System.Windows.Forms.CheckBox checkBoxLock1;
        private System.Windows.Forms.CheckBox checkBoxEmergerncyStop;
        private System.Windows.Forms.Button buttonWrite;

        public MiscAlarmSetPannel()
        {
            InitializeComponent();
        }

        public void ReadParameter()
        {
            // A failed read counts as all alarms disabled, so every box ends up unchecked.
            if (ReadDelegate((ushort)LaserMonitorRegs.MiscAlarmEnable, out alarmEn) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                alarmEn = 0;
            }

            if ((alarmEn & 0x01) != 0)
            {
                checkBoxEmergerncyStop.Checked = true;
            }
            else
            {
                checkBoxEmergerncyStop.Checked = false;
            }
            if ((alarmEn & 0x02) != 0)
            {
                checkBoxLock1.Checked = true;
            }
            else
            {
                checkBoxLock1.Checked = false;
            }
            if ((alarmEn & 0x04) != 0)
            {
                checkBoxLock2.Checked = true;
            }
            else
            {
                checkBoxLock2.Checked = false;
            }
            if ((alarmEn & 0x08) != 0)
            {
                checkBoxWaterFlowLow.Checked = true;
            }
            else
            {
                checkBoxWaterFlowLow.Checked = false;
            }

            if ((alarmEn & 0x10) != 0)
            {
                checkBoxQBH.Checked = true;
            }
            else
            {
                checkBoxQBH.Checked = false;
            }
            // Setting Checked above fires checkBox_CheckedChanged, which already compares against
            // the new alarmEn. These lines also reset boxes whose Checked value did not change,
            // since those fired no event and could still be yellow.
            checkBoxEmergerncyStop.ForeColor = System.Drawing.Color.Black;
            checkBoxLock1.ForeColor = System.Drawing.Color.Black;
            checkBoxLock2.ForeColor = System.Drawing.Color.Black;
            checkBoxWaterFlowLow.ForeColor = System.Drawing.Color.Black;
            checkBoxQBH.ForeColor = System.Drawing.Color.Black;
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Uses the same bit layout as ReadParameter, from checkBoxEmergerncyStop at 0x01 to
            // checkBoxQBH at 0x10; bits 5 to 7 are always written as zero.
            byte val = 0;
            if (checkBoxEmergerncyStop.Checked)
            {
                val |= 0x01;
            }
            if (checkBoxLock1.Checked)
            {
                val |= 0x02;
            }
            if (checkBoxLock2.Checked)
            {
                val |= 0x04;
            }
            if (checkBoxWaterFlowLow.Checked)
            {
                val |= 0x08;
            }
            if (checkBoxQBH.Checked)
            {
                val |= 0x10;
            }

            this.Cursor = Cursors.WaitCursor;
            // On failure alarmEn is left unchanged, so the yellow markers keep showing which boxes
            // differ from the device.
            if (WriteDelegate((ushort)LaserMonitorRegs.MiscAlarmEnable, (byte)val) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError)
            {
                Cursor = Cursors.Arrow;
                System.Windows.Forms.MessageBox.Show("参数设置失败.");
                return;
            }
            alarmEn = val;

            checkBoxEmergerncyStop.ForeColor = System.Drawing.Color.Black;
            checkBoxLock1.ForeColor = System.Drawing.Color.Black;
            checkBoxLock2.ForeColor = System.Drawing.Color.Black;
            checkBoxWaterFlowLow.ForeColor = System.Drawing.Color.Black;
            checkBoxQBH.ForeColor = System.Drawing.Color.Black;
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each box's Tag holds its 1-based bit number, so Tag n tests bit n-1 of alarmEn; for
        /// checkBoxWaterFlowLow, Tag "4" gives the mask 0x01 &lt;&lt; 3 = 0x08. The Tag order must
        /// match the bit layout used in ReadParameter and buttonWrite_Click, or the highlight
        /// compares the wrong bit.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (System.Windows.Forms.CheckBox)sender;  
            string str = (string)checkBox.Tag;
            int index = Convert.ToInt32(str);
            bool val = (alarmEn & (0x01 << (index - 1))) == 0 ? false : true;
            if(val != checkBox.Checked)
            {
                checkBox.ForeColor = System.Drawing.Color.Yellow;
            }
            else
            {
                checkBox.ForeColor = System.Drawing.Color.Black;
            }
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
            this.checkBoxQBH = new System.Windows.Forms.CheckBox();
            this.checkBoxWaterFlowLow = new System.Windows.Forms.CheckBox();
            this.checkBoxLock2 = new System.Windows.Forms.CheckBox();
            this.checkBoxLock1 = new System.Windows.Forms.CheckBox();
            this.checkBoxEmergerncyStop = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.checkBoxQBH);
            this.groupBox1.Controls.Add(this.checkBoxWaterFlowLow);
            this.groupBox1.Controls.Add(this.checkBoxLock2);
            this.groupBox1.Controls.Add(this.checkBoxLock1);
            this.groupBox1.Controls.Add(this.checkBoxEmergerncyStop);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "其他报警配置";
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(69, 133);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 34;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // checkBoxQBH
            // 
            this.checkBoxQBH.AutoSize = true;
            this.checkBoxQBH.Location = new System.Drawing.Point(26, 109);
            this.checkBoxQBH.Name = "checkBoxQBH";
            this.checkBoxQBH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxQBH.Size = new System.Drawing.Size(114, 21);
            this.checkBoxQBH.TabIndex = 16;
            this.checkBoxQBH.Tag = "5";
            this.checkBoxQBH.Text = "：QBH报警使能";
            this.checkBoxQBH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxQBH.UseVisualStyleBackColor = true;
            this.checkBoxQBH.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxWaterFlowLow
            // 
            this.checkBoxWaterFlowLow.AutoSize = true;
            this.checkBoxWaterFlowLow.Location = new System.Drawing.Point(5, 87);
            this.checkBoxWaterFlowLow.Name = "checkBoxWaterFlowLow";
            this.checkBoxWaterFlowLow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxWaterFlowLow.Size = new System.Drawing.Size(135, 21);
            this.checkBoxWaterFlowLow.TabIndex = 15;
            this.checkBoxWaterFlowLow.Tag = "4";
            this.checkBoxWaterFlowLow.Text = "：水流量低报警使能";
            this.checkBoxWaterFlowLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxWaterFlowLow.UseVisualStyleBackColor = true;
            this.checkBoxWaterFlowLow.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxLock2
            // 
            this.checkBoxLock2.AutoSize = true;
            this.checkBoxLock2.Location = new System.Drawing.Point(22, 65);
            this.checkBoxLock2.Name = "checkBoxLock2";
            this.checkBoxLock2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxLock2.Size = new System.Drawing.Size(118, 21);
            this.checkBoxLock2.TabIndex = 14;
            this.checkBoxLock2.Tag = "3";
            this.checkBoxLock2.Text = "：安全互锁2使能";
            this.checkBoxLock2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLock2.UseVisualStyleBackColor = true;
            this.checkBoxLock2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxLock1
            // 
            this.checkBoxLock1.AutoSize = true;
            this.checkBoxLock1.Location = new System.Drawing.Point(22, 43);
            this.checkBoxLock1.Name = "checkBoxLock1";
            this.checkBoxLock1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxLock1.Size = new System.Drawing.Size(118, 21);
            this.checkBoxLock1.TabIndex = 13;
            this.checkBoxLock1.Tag = "2";
            this.checkBoxLock1.Text = "：安全互锁1使能";
            this.checkBoxLock1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLock1.UseVisualStyleBackColor = true;
            this.checkBoxLock1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBoxEmergerncyStop
            // 
            this.checkBoxEmergerncyStop.AutoSize = true;
            this.checkBoxEmergerncyStop.Location = new System.Drawing.Point(29, 21);
            this.checkBoxEmergerncyStop.Name = "checkBoxEmergerncyStop";
            this.checkBoxEmergerncyStop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxEmergerncyStop.Size = new System.Drawing.Size(111, 21);
            this.checkBoxEmergerncyStop.TabIndex = 12;
            this.checkBoxEmergerncyStop.Tag = "1";
            this.checkBoxEmergerncyStop.Text = "：急停报警使能";
            this.checkBoxEmergerncyStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxEmergerncyStop.UseVisualStyleBackColor = true;
            this.checkBoxEmergerncyStop.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // MiscAlarmSetPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MiscAlarmSetPannel";
            this.Size = new System.Drawing.Size(158, 168);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

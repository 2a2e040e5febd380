using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;
using CommunicationLibrary;
using CommunicationLibrary.CommunicationProtocol;
namespace ControlUtility_T6.UserControls
{
    public class MiscAlarmSettingPanel :
         AlbeLioUserControl
    {
        private const ushort ALARM_SET_CD = 0x0C03;

        bool stopAlarmEn;
        bool qbhAlarmEn;    
        bool waterAlarmEn;
        bool lock1AlarmEn;
        bool lock2AlarmEn;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private CheckBox checkBoxLock2;
        private CheckBox checkBoxLock1;
        private CheckBox checkBoxWater;
        private CheckBox checkBoxStop;
        private CheckBox checkBoxQbh;
        private Button buttonAply;

        public MiscAlarmSettingPanel()
        {
            InitializeComponent();
        }

        protected override bool _ReadInitData()
        {
            byte reg;
            if (CommInterface.Read(DevAddr, ALARM_SET_CD, out reg) != CommProtocolErrorCode.NoError)
            {
                if (CommInterface.Read(DevAddr, ALARM_SET_CD, out reg) != CommProtocolErrorCode.NoError)
                {
                    if (CommInterface.Read(DevAddr, ALARM_SET_CD, out reg) != CommProtocolErrorCode.NoError)
                    {
                        return false;
                    }
                }
            }

            stopAlarmEn   = (reg & 0x08) == 0 ? false : true;
            qbhAlarmEn    = (reg & 0x04) == 0 ? false : true;
            waterAlarmEn  = (reg & 0x02) == 0 ? false : true;
            lock1AlarmEn  = (reg & 0x10) == 0 ? false : true;
            lock2AlarmEn  = (reg & 0x20) == 0 ? false : true;

            return true;
        }

        protected override void _FrenshInitUI()
        {
            checkBoxStop.Checked = stopAlarmEn;
            checkBoxQbh.Checked = qbhAlarmEn;
            checkBoxWater.Checked = waterAlarmEn;
            checkBoxLock1.Checked = lock1AlarmEn;
            checkBoxLock2.Checked = lock2AlarmEn;

            base._FrenshInitUI();
        }

        private void buttonAply_Click(object sender, EventArgs e)
        {
            byte ctrl = 0;

            this.Cursor = Cursors.WaitCursor;

            if (checkBoxStop.Checked)
            {
                ctrl |= 0x08;
            }
            if (checkBoxQbh.Checked)
            {
                ctrl |= 0x04;
            }
            if (checkBoxWater.Checked)
            {
                ctrl |= 0x02;
            }
            if (checkBoxLock1.Checked)
            {
                ctrl |= 0x10;
            }
            if (checkBoxLock2.Checked)
            {
                ctrl |= 0x20;
            }

            CommProtocolErrorCode error;

            error = CommInterface.Write(DevAddr, ALARM_SET_CD, ctrl);
            if (error != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.Parent, "参数下发失败：" + CommProtocolErrorCodeParse.ToString(error), "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Arrow;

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
            this.buttonAply = new Button();
            this.checkBoxLock2 = new CheckBox();
            this.checkBoxLock1 = new CheckBox();
            this.checkBoxWater = new CheckBox();
            this.checkBoxStop = new CheckBox();
            this.checkBoxQbh = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonAply);
            this.groupBox1.Controls.Add(this.checkBoxLock2);
            this.groupBox1.Controls.Add(this.checkBoxLock1);
            this.groupBox1.Controls.Add(this.checkBoxWater);
            this.groupBox1.Controls.Add(this.checkBoxStop);
            this.groupBox1.Controls.Add(this.checkBoxQbh);
            this.groupBox1.Location = new Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 182);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "其他报警使能";
            // 
            // buttonAply
            // 
            this.buttonAply.Location = new Point(75, 149);
            this.buttonAply.Name = "buttonAply";
            this.buttonAply.Size = new Size(75, 23);
            this.buttonAply.TabIndex = 9;
            this.buttonAply.Text = "应用";
            this.buttonAply.UseVisualStyleBackColor = true;
            this.buttonAply.Click += new EventHandler(this.buttonAply_Click);
            // 
            // checkBoxLock2
            // 
            this.checkBoxLock2.AutoSize = true;
            this.checkBoxLock2.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxLock2.Location = new Point(42, 119);
            this.checkBoxLock2.Name = "checkBoxLock2";
            this.checkBoxLock2.Size = new Size(108, 16);
            this.checkBoxLock2.TabIndex = 4;
            this.checkBoxLock2.Text = "互锁2报警使能:";
            this.checkBoxLock2.UseVisualStyleBackColor = true;
            // 
            // checkBoxLock1
            // 
            this.checkBoxLock1.AutoSize = true;
            this.checkBoxLock1.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxLock1.Location = new Point(42, 95);
            this.checkBoxLock1.Name = "checkBoxLock1";
            this.checkBoxLock1.Size = new Size(108, 16);
            this.checkBoxLock1.TabIndex = 3;
            this.checkBoxLock1.Text = "互锁1报警使能:";
            this.checkBoxLock1.UseVisualStyleBackColor = true;
            // 
            // checkBoxWater
            // 
            this.checkBoxWater.AutoSize = true;
            this.checkBoxWater.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxWater.Location = new Point(36, 71);
            this.checkBoxWater.Name = "checkBoxWater";
            this.checkBoxWater.Size = new Size(114, 16);
            this.checkBoxWater.TabIndex = 2;
            this.checkBoxWater.Text = "水流量报警使能:";
            this.checkBoxWater.UseVisualStyleBackColor = true;
            // 
            // checkBoxStop
            // 
            this.checkBoxStop.AutoSize = true;
            this.checkBoxStop.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxStop.Location = new Point(48, 23);
            this.checkBoxStop.Name = "checkBoxStop";
            this.checkBoxStop.Size = new Size(102, 16);
            this.checkBoxStop.TabIndex = 1;
            this.checkBoxStop.Text = "急停报警使能:";
            this.checkBoxStop.UseVisualStyleBackColor = true;
            // 
            // checkBoxQbh
            // 
            this.checkBoxQbh.AutoSize = true;
            this.checkBoxQbh.CheckAlign = ContentAlignment.MiddleRight;
            this.checkBoxQbh.Location = new Point(54, 47);
            this.checkBoxQbh.Name = "checkBoxQbh";
            this.checkBoxQbh.Size = new Size(96, 16);
            this.checkBoxQbh.TabIndex = 0;
            this.checkBoxQbh.Text = "QBH报警使能:";
            this.checkBoxQbh.UseVisualStyleBackColor = true;
            // 
            // MiscAlarmSettingPanel
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MiscAlarmSettingPanel";
            this.Size = new Size(208, 190);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

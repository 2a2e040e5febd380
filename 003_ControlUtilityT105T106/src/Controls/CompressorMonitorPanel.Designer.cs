namespace ControlUtility_T105_T106.Controls
{
    partial class CompressorMonitorPanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelHotrodStatus = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelFanCtrlDuty = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.labelFanTemp = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.labelCompressorPressure = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.labelCompressorCurrent = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.labelWaterFlow = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelCompressorStatus = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelSolValveStatus = new System.Windows.Forms.Label();
            this.labelCompressorCtrlStatus = new System.Windows.Forms.Label();
            this.labelCompressorTemp = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // groupBox7
            this.groupBox7.Controls.Add(this.labelHotrodStatus);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.labelFanCtrlDuty);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.labelFanTemp);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.labelCompressorPressure);
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.labelCompressorCurrent);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.labelWaterFlow);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.labelCompressorStatus);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.labelSolValveStatus);
            this.groupBox7.Controls.Add(this.labelCompressorCtrlStatus);
            this.groupBox7.Controls.Add(this.labelCompressorTemp);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Location = new System.Drawing.Point(8, 8);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox7.Size = new System.Drawing.Size(233, 438);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "压缩机状态";
            // labelHotrodStatus
            this.labelHotrodStatus.BackColor = System.Drawing.Color.White;
            this.labelHotrodStatus.Location = new System.Drawing.Point(154, 135);
            this.labelHotrodStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelHotrodStatus.Name = "labelHotrodStatus";
            this.labelHotrodStatus.Size = new System.Drawing.Size(67, 16);
            this.labelHotrodStatus.TabIndex = 21;
            this.labelHotrodStatus.Text = "-";
            this.labelHotrodStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(76, 135);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 20;
            this.label26.Text = "加热器状态：";
            // labelFanCtrlDuty
            this.labelFanCtrlDuty.BackColor = System.Drawing.Color.White;
            this.labelFanCtrlDuty.Location = new System.Drawing.Point(154, 273);
            this.labelFanCtrlDuty.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFanCtrlDuty.Name = "labelFanCtrlDuty";
            this.labelFanCtrlDuty.Size = new System.Drawing.Size(67, 16);
            this.labelFanCtrlDuty.TabIndex = 19;
            this.labelFanCtrlDuty.Text = "-";
            this.labelFanCtrlDuty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(33, 273);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(119, 12);
            this.label35.TabIndex = 18;
            this.label35.Text = "风扇控制占空比(%)：";
            // labelFanTemp
            this.labelFanTemp.BackColor = System.Drawing.Color.White;
            this.labelFanTemp.Location = new System.Drawing.Point(154, 246);
            this.labelFanTemp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFanTemp.Name = "labelFanTemp";
            this.labelFanTemp.Size = new System.Drawing.Size(67, 16);
            this.labelFanTemp.TabIndex = 17;
            this.labelFanTemp.Text = "-";
            this.labelFanTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(20, 246);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(137, 12);
            this.label33.TabIndex = 16;
            this.label33.Text = "风扇控制参考温度(℃)：";
            // labelCompressorPressure
            this.labelCompressorPressure.BackColor = System.Drawing.Color.White;
            this.labelCompressorPressure.Location = new System.Drawing.Point(154, 219);
            this.labelCompressorPressure.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCompressorPressure.Name = "labelCompressorPressure";
            this.labelCompressorPressure.Size = new System.Drawing.Size(67, 16);
            this.labelCompressorPressure.TabIndex = 15;
            this.labelCompressorPressure.Text = "-";
            this.labelCompressorPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(77, 219);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 12);
            this.label31.TabIndex = 14;
            this.label31.Text = "压力(Mpa)：";
            // labelCompressorCurrent
            this.labelCompressorCurrent.BackColor = System.Drawing.Color.White;
            this.labelCompressorCurrent.Location = new System.Drawing.Point(154, 192);
            this.labelCompressorCurrent.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCompressorCurrent.Name = "labelCompressorCurrent";
            this.labelCompressorCurrent.Size = new System.Drawing.Size(67, 16);
            this.labelCompressorCurrent.TabIndex = 13;
            this.labelCompressorCurrent.Text = "-";
            this.labelCompressorCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(60, 192);
            this.label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 12;
            this.label29.Text = "压缩机电流(A)：";
            // labelWaterFlow
            this.labelWaterFlow.BackColor = System.Drawing.Color.White;
            this.labelWaterFlow.Location = new System.Drawing.Point(154, 165);
            this.labelWaterFlow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelWaterFlow.Name = "labelWaterFlow";
            this.labelWaterFlow.Size = new System.Drawing.Size(67, 16);
            this.labelWaterFlow.TabIndex = 11;
            this.labelWaterFlow.Text = "-";
            this.labelWaterFlow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(55, 165);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(95, 12);
            this.label27.TabIndex = 10;
            this.label27.Text = "水流量(L/MIN)：";
            // labelCompressorStatus
            this.labelCompressorStatus.BackColor = System.Drawing.Color.White;
            this.labelCompressorStatus.Location = new System.Drawing.Point(154, 80);
            this.labelCompressorStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCompressorStatus.Name = "labelCompressorStatus";
            this.labelCompressorStatus.Size = new System.Drawing.Size(67, 16);
            this.labelCompressorStatus.TabIndex = 9;
            this.labelCompressorStatus.Text = "-";
            this.labelCompressorStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(76, 80);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 8;
            this.label25.Text = "压缩机状态：";
            // labelSolValveStatus
            this.labelSolValveStatus.BackColor = System.Drawing.Color.White;
            this.labelSolValveStatus.Location = new System.Drawing.Point(154, 107);
            this.labelSolValveStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSolValveStatus.Name = "labelSolValveStatus";
            this.labelSolValveStatus.Size = new System.Drawing.Size(67, 16);
            this.labelSolValveStatus.TabIndex = 7;
            this.labelSolValveStatus.Text = "-";
            this.labelSolValveStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // labelCompressorCtrlStatus
            this.labelCompressorCtrlStatus.BackColor = System.Drawing.Color.White;
            this.labelCompressorCtrlStatus.Location = new System.Drawing.Point(154, 53);
            this.labelCompressorCtrlStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCompressorCtrlStatus.Name = "labelCompressorCtrlStatus";
            this.labelCompressorCtrlStatus.Size = new System.Drawing.Size(67, 16);
            this.labelCompressorCtrlStatus.TabIndex = 6;
            this.labelCompressorCtrlStatus.Text = "-";
            this.labelCompressorCtrlStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // labelCompressorTemp
            this.labelCompressorTemp.BackColor = System.Drawing.Color.White;
            this.labelCompressorTemp.Location = new System.Drawing.Point(154, 26);
            this.labelCompressorTemp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCompressorTemp.Name = "labelCompressorTemp";
            this.labelCompressorTemp.Size = new System.Drawing.Size(67, 16);
            this.labelCompressorTemp.TabIndex = 4;
            this.labelCompressorTemp.Text = "-";
            this.labelCompressorTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(76, 107);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "电磁阀状态：";
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(88, 53);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 2;
            this.label16.Text = "控制阶段：";
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 27);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(149, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "压缩机控制参考温度(℃)：";
            // CompressorMonitorPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox7);
            this.Name = "CompressorMonitorPanel";
            this.Size = new System.Drawing.Size(249, 454);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelHotrodStatus;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label labelFanCtrlDuty;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label labelFanTemp;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labelCompressorPressure;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelCompressorCurrent;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label labelWaterFlow;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label labelCompressorStatus;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelSolValveStatus;
        private System.Windows.Forms.Label labelCompressorCtrlStatus;
        private System.Windows.Forms.Label labelCompressorTemp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
    }
}

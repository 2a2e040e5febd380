namespace ControlUtility_T1.UserControls
{
    partial class DeviceInfoPanel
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelSoftwareRev = new System.Windows.Forms.Label();
            this.labelSn = new System.Windows.Forms.Label();
            this.labelPn = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.labelSoftwareRev);
            this.groupBox5.Controls.Add(this.labelSn);
            this.groupBox5.Controls.Add(this.labelPn);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Location = new System.Drawing.Point(4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(284, 100);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "设备信息";
            // 
            // labelSoftwareRev
            // 
            this.labelSoftwareRev.BackColor = System.Drawing.Color.White;
            this.labelSoftwareRev.Location = new System.Drawing.Point(57, 70);
            this.labelSoftwareRev.Name = "labelSoftwareRev";
            this.labelSoftwareRev.Size = new System.Drawing.Size(218, 20);
            this.labelSoftwareRev.TabIndex = 7;
            this.labelSoftwareRev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSn
            // 
            this.labelSn.BackColor = System.Drawing.Color.White;
            this.labelSn.Location = new System.Drawing.Point(57, 45);
            this.labelSn.Name = "labelSn";
            this.labelSn.Size = new System.Drawing.Size(218, 20);
            this.labelSn.TabIndex = 5;
            this.labelSn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPn
            // 
            this.labelPn.BackColor = System.Drawing.Color.White;
            this.labelPn.Location = new System.Drawing.Point(57, 20);
            this.labelPn.Name = "labelPn";
            this.labelPn.Size = new System.Drawing.Size(218, 20);
            this.labelPn.TabIndex = 4;
            this.labelPn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 74);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 6;
            this.label22.Text = "版本号：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "SN码：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "PN码：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DeviceInfoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox5);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "DeviceInfoPanel";
            this.Size = new System.Drawing.Size(292, 108);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelSoftwareRev;
        private System.Windows.Forms.Label labelSn;
        private System.Windows.Forms.Label labelPn;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
    }
}

namespace ControlUtility_T105_T106.Controls
{
    partial class AlarmInfoPanel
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
            this.labelWarn = new System.Windows.Forms.Label();
            this.labelRunMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // labelWarn
            this.labelWarn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelWarn.Location = new System.Drawing.Point(9, 35);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new System.Drawing.Size(174, 18);
            this.labelWarn.TabIndex = 37;
            this.labelWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // labelRunMode
            this.labelRunMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRunMode.Location = new System.Drawing.Point(9, 11);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new System.Drawing.Size(174, 23);
            this.labelRunMode.TabIndex = 36;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelRunMode.UseCompatibleTextRendering = true;
            // AlarmInfoPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelWarn);
            this.Controls.Add(this.labelRunMode);
            this.Name = "AlarmInfoPanel";
            this.Size = new System.Drawing.Size(193, 62);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelWarn;
        private System.Windows.Forms.Label labelRunMode;
    }
}

namespace ControlUtility_T6.UserControls
{
    partial class TitlePanel
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelWarn = new System.Windows.Forms.Label();
            this.labelRunMode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelWarn
            // 
            this.labelWarn.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelWarn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelWarn.Location = new System.Drawing.Point(2, 39);
            this.labelWarn.Name = "labelWarn";
            this.labelWarn.Size = new System.Drawing.Size(205, 20);
            this.labelWarn.TabIndex = 54;
            this.labelWarn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRunMode
            // 
            this.labelRunMode.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRunMode.Location = new System.Drawing.Point(2, 9);
            this.labelRunMode.Name = "labelRunMode";
            this.labelRunMode.Size = new System.Drawing.Size(205, 23);
            this.labelRunMode.TabIndex = 53;
            this.labelRunMode.Text = "未连接";
            this.labelRunMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TitlePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelWarn);
            this.Controls.Add(this.labelRunMode);
            this.Name = "TitlePanel";
            this.Size = new System.Drawing.Size(218, 67);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelWarn;
        private System.Windows.Forms.Label labelRunMode;
    }
}

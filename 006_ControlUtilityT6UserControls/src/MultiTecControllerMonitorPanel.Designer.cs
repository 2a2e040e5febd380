namespace ControlUtility_T6.UserControls
{
    partial class MultiTecControllerMonitorPanel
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tecControllerMonitorPanel1 = new ControlUtility_T6.UserControls.TecControllerMonitorPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tecControllerMonitorPanel2 = new ControlUtility_T6.UserControls.TecControllerMonitorPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tecControllerMonitorPanel3 = new ControlUtility_T6.UserControls.TecControllerMonitorPanel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tecControllerMonitorPanel4 = new ControlUtility_T6.UserControls.TecControllerMonitorPanel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(245, 420);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPage1.Controls.Add(this.tecControllerMonitorPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(237, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "分控1-1";
            // 
            // tecControllerMonitorPanel1
            // 
            this.tecControllerMonitorPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerMonitorPanel1.CommandSystem = null;
            this.tecControllerMonitorPanel1.CommInterface = null;
            this.tecControllerMonitorPanel1.DevAddr = ((byte)(1));
            this.tecControllerMonitorPanel1.Location = new System.Drawing.Point(2, 2);
            this.tecControllerMonitorPanel1.MainSoftwareVersion = 0;
            this.tecControllerMonitorPanel1.ModelVersion = 0;
            this.tecControllerMonitorPanel1.Name = "tecControllerMonitorPanel1";
            this.tecControllerMonitorPanel1.PcbVersion = 0;
            this.tecControllerMonitorPanel1.Size = new System.Drawing.Size(232, 389);
            this.tecControllerMonitorPanel1.SubSoftwareVersion = 0;
            this.tecControllerMonitorPanel1.TabIndex = 0;
            this.tecControllerMonitorPanel1.TecControlRunningsCommAddr = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPage2.Controls.Add(this.tecControllerMonitorPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(237, 394);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "分控1-2";
            // 
            // tecControllerMonitorPanel2
            // 
            this.tecControllerMonitorPanel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerMonitorPanel2.CommandSystem = null;
            this.tecControllerMonitorPanel2.CommInterface = null;
            this.tecControllerMonitorPanel2.DevAddr = ((byte)(1));
            this.tecControllerMonitorPanel2.Location = new System.Drawing.Point(2, 2);
            this.tecControllerMonitorPanel2.MainSoftwareVersion = 0;
            this.tecControllerMonitorPanel2.ModelVersion = 0;
            this.tecControllerMonitorPanel2.Name = "tecControllerMonitorPanel2";
            this.tecControllerMonitorPanel2.PcbVersion = 0;
            this.tecControllerMonitorPanel2.Size = new System.Drawing.Size(232, 389);
            this.tecControllerMonitorPanel2.SubSoftwareVersion = 0;
            this.tecControllerMonitorPanel2.TabIndex = 1;
            this.tecControllerMonitorPanel2.TecControlRunningsCommAddr = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPage3.Controls.Add(this.tecControllerMonitorPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(237, 394);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "分控2-1";
            // 
            // tecControllerMonitorPanel3
            // 
            this.tecControllerMonitorPanel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerMonitorPanel3.CommandSystem = null;
            this.tecControllerMonitorPanel3.CommInterface = null;
            this.tecControllerMonitorPanel3.DevAddr = ((byte)(1));
            this.tecControllerMonitorPanel3.Location = new System.Drawing.Point(2, 2);
            this.tecControllerMonitorPanel3.MainSoftwareVersion = 0;
            this.tecControllerMonitorPanel3.ModelVersion = 0;
            this.tecControllerMonitorPanel3.Name = "tecControllerMonitorPanel3";
            this.tecControllerMonitorPanel3.PcbVersion = 0;
            this.tecControllerMonitorPanel3.Size = new System.Drawing.Size(232, 389);
            this.tecControllerMonitorPanel3.SubSoftwareVersion = 0;
            this.tecControllerMonitorPanel3.TabIndex = 1;
            this.tecControllerMonitorPanel3.TecControlRunningsCommAddr = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPage4.Controls.Add(this.tecControllerMonitorPanel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(237, 394);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "分控2-2";
            // 
            // tecControllerMonitorPanel4
            // 
            this.tecControllerMonitorPanel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerMonitorPanel4.CommandSystem = null;
            this.tecControllerMonitorPanel4.CommInterface = null;
            this.tecControllerMonitorPanel4.DevAddr = ((byte)(1));
            this.tecControllerMonitorPanel4.Location = new System.Drawing.Point(2, 2);
            this.tecControllerMonitorPanel4.MainSoftwareVersion = 0;
            this.tecControllerMonitorPanel4.ModelVersion = 0;
            this.tecControllerMonitorPanel4.Name = "tecControllerMonitorPanel4";
            this.tecControllerMonitorPanel4.PcbVersion = 0;
            this.tecControllerMonitorPanel4.Size = new System.Drawing.Size(232, 389);
            this.tecControllerMonitorPanel4.SubSoftwareVersion = 0;
            this.tecControllerMonitorPanel4.TabIndex = 1;
            this.tecControllerMonitorPanel4.TecControlRunningsCommAddr = 0;
            // 
            // MultiTecControllerMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl1);
            this.Name = "MultiTecControllerMonitorPanel";
            this.Size = new System.Drawing.Size(246, 420);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private TecControllerMonitorPanel tecControllerMonitorPanel1;
        private TecControllerMonitorPanel tecControllerMonitorPanel2;
        private TecControllerMonitorPanel tecControllerMonitorPanel3;
        private TecControllerMonitorPanel tecControllerMonitorPanel4;


    }
}

namespace ControlUtility_T6.UserControls
{
    partial class MultiTecControllerSettingPanel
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
            this.tecControllerSettingPanel1 = new ControlUtility_T6.UserControls.TecControllerSettingPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tecControllerSettingPanel2 = new ControlUtility_T6.UserControls.TecControllerSettingPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tecControllerSettingPanel3 = new ControlUtility_T6.UserControls.TecControllerSettingPanel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tecControllerSettingPanel4 = new ControlUtility_T6.UserControls.TecControllerSettingPanel();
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
            this.tabPage1.Controls.Add(this.tecControllerSettingPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(237, 394);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "分控1-1";
            // 
            // tecControllerSettingPanel1
            // 
            this.tecControllerSettingPanel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerSettingPanel1.CommandSystem = null;
            this.tecControllerSettingPanel1.CommInterface = null;
            this.tecControllerSettingPanel1.DevAddr = ((byte)(1));
            this.tecControllerSettingPanel1.Location = new System.Drawing.Point(2, 2);
            this.tecControllerSettingPanel1.MainSoftwareVersion = 0;
            this.tecControllerSettingPanel1.ModelVersion = 0;
            this.tecControllerSettingPanel1.Name = "tecControllerSettingPanel1";
            this.tecControllerSettingPanel1.PcbVersion = 0;
            this.tecControllerSettingPanel1.Size = new System.Drawing.Size(232, 389);
            this.tecControllerSettingPanel1.SubSoftwareVersion = 0;
            this.tecControllerSettingPanel1.TabIndex = 0;
            this.tecControllerSettingPanel1.TecControllerSettingCommAddr = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPage2.Controls.Add(this.tecControllerSettingPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(237, 394);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "分控1-2";
            // 
            // tecControllerSettingPanel2
            // 
            this.tecControllerSettingPanel2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerSettingPanel2.CommandSystem = null;
            this.tecControllerSettingPanel2.CommInterface = null;
            this.tecControllerSettingPanel2.DevAddr = ((byte)(1));
            this.tecControllerSettingPanel2.Location = new System.Drawing.Point(2, 2);
            this.tecControllerSettingPanel2.MainSoftwareVersion = 0;
            this.tecControllerSettingPanel2.ModelVersion = 0;
            this.tecControllerSettingPanel2.Name = "tecControllerSettingPanel2";
            this.tecControllerSettingPanel2.PcbVersion = 0;
            this.tecControllerSettingPanel2.Size = new System.Drawing.Size(232, 389);
            this.tecControllerSettingPanel2.SubSoftwareVersion = 0;
            this.tecControllerSettingPanel2.TabIndex = 1;
            this.tecControllerSettingPanel2.TecControllerSettingCommAddr = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPage3.Controls.Add(this.tecControllerSettingPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(237, 394);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "分控2-1";
            // 
            // tecControllerSettingPanel3
            // 
            this.tecControllerSettingPanel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerSettingPanel3.CommandSystem = null;
            this.tecControllerSettingPanel3.CommInterface = null;
            this.tecControllerSettingPanel3.DevAddr = ((byte)(1));
            this.tecControllerSettingPanel3.Location = new System.Drawing.Point(2, 2);
            this.tecControllerSettingPanel3.MainSoftwareVersion = 0;
            this.tecControllerSettingPanel3.ModelVersion = 0;
            this.tecControllerSettingPanel3.Name = "tecControllerSettingPanel3";
            this.tecControllerSettingPanel3.PcbVersion = 0;
            this.tecControllerSettingPanel3.Size = new System.Drawing.Size(232, 389);
            this.tecControllerSettingPanel3.SubSoftwareVersion = 0;
            this.tecControllerSettingPanel3.TabIndex = 1;
            this.tecControllerSettingPanel3.TecControllerSettingCommAddr = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabPage4.Controls.Add(this.tecControllerSettingPanel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(237, 394);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "分控2-2";
            // 
            // tecControllerSettingPanel4
            // 
            this.tecControllerSettingPanel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.tecControllerSettingPanel4.CommandSystem = null;
            this.tecControllerSettingPanel4.CommInterface = null;
            this.tecControllerSettingPanel4.DevAddr = ((byte)(1));
            this.tecControllerSettingPanel4.Location = new System.Drawing.Point(2, 2);
            this.tecControllerSettingPanel4.MainSoftwareVersion = 0;
            this.tecControllerSettingPanel4.ModelVersion = 0;
            this.tecControllerSettingPanel4.Name = "tecControllerSettingPanel4";
            this.tecControllerSettingPanel4.PcbVersion = 0;
            this.tecControllerSettingPanel4.Size = new System.Drawing.Size(232, 389);
            this.tecControllerSettingPanel4.SubSoftwareVersion = 0;
            this.tecControllerSettingPanel4.TabIndex = 1;
            this.tecControllerSettingPanel4.TecControllerSettingCommAddr = 0;
            // 
            // MultiTecControllerSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl1);
            this.Name = "MultiTecControllerSettingPanel";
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
        private TecControllerSettingPanel tecControllerSettingPanel1;
        private TecControllerSettingPanel tecControllerSettingPanel2;
        private TecControllerSettingPanel tecControllerSettingPanel3;
        private TecControllerSettingPanel tecControllerSettingPanel4;
    }
}

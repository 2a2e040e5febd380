namespace ControlUtility_T108.Controls
{
    partial class FinalDriverAlarmSettingPanelV2Tab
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAddBoardNum = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.buttonAddBoardNum);
            this.groupBox1.Controls.Add(this.tabControl);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(820, 300);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "驱动板设置";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(774, 261);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(42, 23);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.Text = "删除";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAddBoardNum
            // 
            this.buttonAddBoardNum.Location = new System.Drawing.Point(774, 232);
            this.buttonAddBoardNum.Name = "buttonAddBoardNum";
            this.buttonAddBoardNum.Size = new System.Drawing.Size(42, 23);
            this.buttonAddBoardNum.TabIndex = 2;
            this.buttonAddBoardNum.Text = "增加";
            this.buttonAddBoardNum.UseVisualStyleBackColor = true;
            this.buttonAddBoardNum.Click += new System.EventHandler(this.buttonAddBoardNum_Click);
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(6, 16);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(763, 274);
            this.tabControl.TabIndex = 1;
            // 
            // FinalDriverAlarmSettingPanelV2Tab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Name = "FinalDriverAlarmSettingPanelV2Tab";
            this.Size = new System.Drawing.Size(828, 308);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAddBoardNum;
        private System.Windows.Forms.TabControl tabControl;
    }
}

namespace ControlUtility_T4.UserControls
{
    partial class FinalDriverAlarmSettingPanelV2Tab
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(691, 318);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "后级驱动板设置";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(616, 283);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(66, 23);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.Text = "删除板卡";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAddBoardNum
            // 
            this.buttonAddBoardNum.Location = new System.Drawing.Point(616, 254);
            this.buttonAddBoardNum.Name = "buttonAddBoardNum";
            this.buttonAddBoardNum.Size = new System.Drawing.Size(66, 23);
            this.buttonAddBoardNum.TabIndex = 2;
            this.buttonAddBoardNum.Text = "增加板卡";
            this.buttonAddBoardNum.UseVisualStyleBackColor = true;
            this.buttonAddBoardNum.Click += new System.EventHandler(this.buttonAddBoardNum_Click);
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(15, 20);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(597, 292);
            this.tabControl.TabIndex = 1;
            // 
            // FinalDriverAlarmSettingPanelV2Tab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Controls.Add(this.groupBox1);
            this.Name = "FinalDriverAlarmSettingPanelV2Tab";
            this.Size = new System.Drawing.Size(710, 336);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public ControlUtility_T4.WriteBytes WriteBytesDelegate { set { writeBytesDelegate = value; } }
        public ControlUtility_T4.ReadBytes ReadBytesDelegate { set { readBytesDelegate = value; } }


        private byte boardNum;
        private ControlUtility_T4.WriteBytes writeBytesDelegate;
        private ControlUtility_T4.ReadBytes readBytesDelegate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAddBoardNum;
        private System.Windows.Forms.TabControl tabControl;



    }
}

namespace ControlUtility_T1.UserControls
{
    partial class EncrypToolForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSourceFile = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxOutputFile = new System.Windows.Forms.TextBox();
            this.buttonSourceFileBrowse = new System.Windows.Forms.Button();
            this.buttonOutputFileBrowse = new System.Windows.Forms.Button();
            this.buttonOutput = new System.Windows.Forms.Button();
            this.dataGridViewCheckSnList = new System.Windows.Forms.DataGridView();
            this.SnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBoxFileType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckSnList)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "SN码校验列表:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 467);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "源参数文件路径:";
            // 
            // textBoxSourceFile
            // 
            this.textBoxSourceFile.Location = new System.Drawing.Point(151, 463);
            this.textBoxSourceFile.Name = "textBoxSourceFile";
            this.textBoxSourceFile.ReadOnly = true;
            this.textBoxSourceFile.Size = new System.Drawing.Size(403, 23);
            this.textBoxSourceFile.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 502);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "输出文件保存路径:";
            // 
            // textBoxOutputFile
            // 
            this.textBoxOutputFile.Location = new System.Drawing.Point(151, 498);
            this.textBoxOutputFile.Name = "textBoxOutputFile";
            this.textBoxOutputFile.ReadOnly = true;
            this.textBoxOutputFile.Size = new System.Drawing.Size(403, 23);
            this.textBoxOutputFile.TabIndex = 9;
            // 
            // buttonSourceFileBrowse
            // 
            this.buttonSourceFileBrowse.Location = new System.Drawing.Point(560, 463);
            this.buttonSourceFileBrowse.Name = "buttonSourceFileBrowse";
            this.buttonSourceFileBrowse.Size = new System.Drawing.Size(62, 23);
            this.buttonSourceFileBrowse.TabIndex = 10;
            this.buttonSourceFileBrowse.Text = "游览";
            this.buttonSourceFileBrowse.UseVisualStyleBackColor = true;
            this.buttonSourceFileBrowse.Click += new System.EventHandler(this.buttonSourceFileBrowse_Click);
            // 
            // buttonOutputFileBrowse
            // 
            this.buttonOutputFileBrowse.Location = new System.Drawing.Point(560, 498);
            this.buttonOutputFileBrowse.Name = "buttonOutputFileBrowse";
            this.buttonOutputFileBrowse.Size = new System.Drawing.Size(62, 23);
            this.buttonOutputFileBrowse.TabIndex = 11;
            this.buttonOutputFileBrowse.Text = "游览";
            this.buttonOutputFileBrowse.UseVisualStyleBackColor = true;
            this.buttonOutputFileBrowse.Click += new System.EventHandler(this.buttonOutputFileBrowse_Click);
            // 
            // buttonOutput
            // 
            this.buttonOutput.Location = new System.Drawing.Point(628, 498);
            this.buttonOutput.Name = "buttonOutput";
            this.buttonOutput.Size = new System.Drawing.Size(62, 23);
            this.buttonOutput.TabIndex = 12;
            this.buttonOutput.Text = "输出";
            this.buttonOutput.UseVisualStyleBackColor = true;
            this.buttonOutput.Click += new System.EventHandler(this.buttonOutput_Click);
            // 
            // dataGridViewCheckSnList
            // 
            this.dataGridViewCheckSnList.AllowUserToResizeColumns = false;
            this.dataGridViewCheckSnList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckSnList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckSnList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCheckSnList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SnColumn});
            this.dataGridViewCheckSnList.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dataGridViewCheckSnList.Location = new System.Drawing.Point(35, 40);
            this.dataGridViewCheckSnList.Name = "dataGridViewCheckSnList";
            this.dataGridViewCheckSnList.RowHeadersWidth = 120;
            this.dataGridViewCheckSnList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewCheckSnList.RowTemplate.Height = 23;
            this.dataGridViewCheckSnList.Size = new System.Drawing.Size(587, 370);
            this.dataGridViewCheckSnList.TabIndex = 15;
            this.dataGridViewCheckSnList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewCheckSnList_RowPostPaint);
            // 
            // SnColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SnColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.SnColumn.HeaderText = "SN码";
            this.SnColumn.MaxInputLength = 30;
            this.SnColumn.Name = "SnColumn";
            this.SnColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SnColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SnColumn.Width = 460;
            // 
            // comboBoxFileType
            // 
            this.comboBoxFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFileType.FormattingEnabled = true;
            this.comboBoxFileType.Items.AddRange(new object[] {
            "参数文件",
            "波形编辑文件"});
            this.comboBoxFileType.Location = new System.Drawing.Point(151, 426);
            this.comboBoxFileType.Name = "comboBoxFileType";
            this.comboBoxFileType.Size = new System.Drawing.Size(110, 22);
            this.comboBoxFileType.TabIndex = 16;
            this.comboBoxFileType.SelectedIndexChanged += new System.EventHandler(this.comboBoxFileType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 429);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 17;
            this.label1.Text = "文件类型:";
            // 
            // EncrypToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(708, 538);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxFileType);
            this.Controls.Add(this.dataGridViewCheckSnList);
            this.Controls.Add(this.buttonOutput);
            this.Controls.Add(this.buttonOutputFileBrowse);
            this.Controls.Add(this.buttonSourceFileBrowse);
            this.Controls.Add(this.textBoxOutputFile);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxSourceFile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EncrypToolForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加密参数文件生成工具";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCheckSnList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSourceFile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxOutputFile;
        private System.Windows.Forms.Button buttonSourceFileBrowse;
        private System.Windows.Forms.Button buttonOutputFileBrowse;
        private System.Windows.Forms.Button buttonOutput;
        private System.Windows.Forms.DataGridView dataGridViewCheckSnList;
        private System.Windows.Forms.ComboBox comboBoxFileType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SnColumn;
    }
}

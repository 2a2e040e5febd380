namespace ControlUtility_T4.UserControls
{
    partial class AlarmRecordPanel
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.buttonRead = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelRecordNum = new System.Windows.Forms.Label();
            this.buttonPrePage = new System.Windows.Forms.Button();
            this.buttonNextPage = new System.Windows.Forms.Button();
            this.labelPageNum = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonFormat = new System.Windows.Forms.Button();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.Column1,
            this.Column2});
            this.dataGridView.Location = new System.Drawing.Point(9, 44);
            this.dataGridView.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.Size = new System.Drawing.Size(925, 346);
            this.dataGridView.TabIndex = 1;
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(11, 404);
            this.buttonRead.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(94, 30);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "读取";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(16, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "总报警记录数：";
            // 
            // labelRecordNum
            // 
            this.labelRecordNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRecordNum.Location = new System.Drawing.Point(140, 15);
            this.labelRecordNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRecordNum.Name = "labelRecordNum";
            this.labelRecordNum.Size = new System.Drawing.Size(62, 18);
            this.labelRecordNum.TabIndex = 4;
            this.labelRecordNum.Text = "0";
            this.labelRecordNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonPrePage
            // 
            this.buttonPrePage.Location = new System.Drawing.Point(261, 404);
            this.buttonPrePage.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPrePage.Name = "buttonPrePage";
            this.buttonPrePage.Size = new System.Drawing.Size(94, 30);
            this.buttonPrePage.TabIndex = 5;
            this.buttonPrePage.Text = "上一页";
            this.buttonPrePage.UseVisualStyleBackColor = true;
            this.buttonPrePage.Click += new System.EventHandler(this.buttonPrePage_Click);
            // 
            // buttonNextPage
            // 
            this.buttonNextPage.Location = new System.Drawing.Point(534, 404);
            this.buttonNextPage.Margin = new System.Windows.Forms.Padding(4);
            this.buttonNextPage.Name = "buttonNextPage";
            this.buttonNextPage.Size = new System.Drawing.Size(94, 30);
            this.buttonNextPage.TabIndex = 6;
            this.buttonNextPage.Text = "下一页";
            this.buttonNextPage.UseVisualStyleBackColor = true;
            this.buttonNextPage.Click += new System.EventHandler(this.buttonNextPage_Click);
            // 
            // labelPageNum
            // 
            this.labelPageNum.AutoSize = true;
            this.labelPageNum.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPageNum.Location = new System.Drawing.Point(383, 412);
            this.labelPageNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPageNum.Name = "labelPageNum";
            this.labelPageNum.Size = new System.Drawing.Size(123, 14);
            this.labelPageNum.TabIndex = 7;
            this.labelPageNum.Text = "共 0 页 第 0 页";
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(713, 404);
            this.buttonClear.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(106, 30);
            this.buttonClear.TabIndex = 8;
            this.buttonClear.Text = "清除报警";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonFormat
            // 
            this.buttonFormat.Location = new System.Drawing.Point(827, 404);
            this.buttonFormat.Margin = new System.Windows.Forms.Padding(4);
            this.buttonFormat.Name = "buttonFormat";
            this.buttonFormat.Size = new System.Drawing.Size(106, 30);
            this.buttonFormat.TabIndex = 9;
            this.buttonFormat.Text = "格式化SD卡";
            this.buttonFormat.UseVisualStyleBackColor = true;
            this.buttonFormat.Click += new System.EventHandler(this.buttonFormat_Click);
            // 
            // 序号
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.序号.DefaultCellStyle = dataGridViewCellStyle1;
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.序号.Width = 80;
            // 
            // Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "时间";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "报警信息";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 640;
            // 
            // AlarmRecordPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.buttonFormat);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.labelPageNum);
            this.Controls.Add(this.buttonNextPage);
            this.Controls.Add(this.buttonPrePage);
            this.Controls.Add(this.labelRecordNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRead);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AlarmRecordPanel";
            this.Size = new System.Drawing.Size(945, 440);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRecordNum;
        private System.Windows.Forms.Button buttonPrePage;
        private System.Windows.Forms.Button buttonNextPage;
        private System.Windows.Forms.Label labelPageNum;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonFormat;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}

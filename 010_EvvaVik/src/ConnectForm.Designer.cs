namespace EvvaVik
{
    partial class ConnectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectForm));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageAuto = new System.Windows.Forms.TabPage();
            this.comboBoxSerialBaudrate = new System.Windows.Forms.ComboBox();
            this.dataGridViewSerial = new System.Windows.Forms.DataGridView();
            this.INTERFACETYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ADDRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERIALPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERIALSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOFTWARE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PROTOCOLREV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDeviceConnect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDeviceSearch = new System.Windows.Forms.Button();
            this.tabPageManual = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxManualSerialBaudrate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonSerialConnect = new System.Windows.Forms.Button();
            this.comboBoxSerialName = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonEthernetConnect = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabPageAuto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSerial)).BeginInit();
            this.tabPageManual.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageAuto);
            this.tabControl.Controls.Add(this.tabPageManual);
            this.tabControl.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.Location = new System.Drawing.Point(14, 14);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(772, 375);
            this.tabControl.TabIndex = 28;
            // 
            // tabPageAuto
            // 
            this.tabPageAuto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageAuto.Controls.Add(this.comboBoxSerialBaudrate);
            this.tabPageAuto.Controls.Add(this.dataGridViewSerial);
            this.tabPageAuto.Controls.Add(this.buttonDeviceConnect);
            this.tabPageAuto.Controls.Add(this.label1);
            this.tabPageAuto.Controls.Add(this.buttonDeviceSearch);
            this.tabPageAuto.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageAuto.Location = new System.Drawing.Point(4, 22);
            this.tabPageAuto.Name = "tabPageAuto";
            this.tabPageAuto.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAuto.Size = new System.Drawing.Size(764, 349);
            this.tabPageAuto.TabIndex = 0;
            this.tabPageAuto.Text = "自动搜索";
            // 
            // comboBoxSerialBaudrate
            // 
            this.comboBoxSerialBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialBaudrate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxSerialBaudrate.FormattingEnabled = true;
            this.comboBoxSerialBaudrate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxSerialBaudrate.Location = new System.Drawing.Point(493, 316);
            this.comboBoxSerialBaudrate.Name = "comboBoxSerialBaudrate";
            this.comboBoxSerialBaudrate.Size = new System.Drawing.Size(92, 20);
            this.comboBoxSerialBaudrate.TabIndex = 27;
            this.comboBoxSerialBaudrate.SelectedIndexChanged += new System.EventHandler(this.comboBoxSerialBaudrate_SelectedIndexChanged);
            // 
            // dataGridViewSerial
            // 
            this.dataGridViewSerial.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewSerial.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSerial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.INTERFACETYPE,
            this.ADDRESS,
            this.SERIALPM,
            this.SERIALSN,
            this.SOFTWARE,
            this.PROTOCOLREV});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSerial.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewSerial.Location = new System.Drawing.Point(17, 14);
            this.dataGridViewSerial.MultiSelect = false;
            this.dataGridViewSerial.Name = "dataGridViewSerial";
            this.dataGridViewSerial.ReadOnly = true;
            this.dataGridViewSerial.RowHeadersVisible = false;
            this.dataGridViewSerial.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewSerial.RowTemplate.Height = 23;
            this.dataGridViewSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSerial.Size = new System.Drawing.Size(735, 293);
            this.dataGridViewSerial.TabIndex = 0;
            // 
            // INTERFACETYPE
            // 
            this.INTERFACETYPE.HeaderText = "接口";
            this.INTERFACETYPE.Name = "INTERFACETYPE";
            this.INTERFACETYPE.ReadOnly = true;
            this.INTERFACETYPE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.INTERFACETYPE.Width = 80;
            // 
            // ADDRESS
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ADDRESS.DefaultCellStyle = dataGridViewCellStyle4;
            this.ADDRESS.HeaderText = "地址";
            this.ADDRESS.Name = "ADDRESS";
            this.ADDRESS.ReadOnly = true;
            this.ADDRESS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ADDRESS.Width = 120;
            // 
            // SERIALPM
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SERIALPM.DefaultCellStyle = dataGridViewCellStyle5;
            this.SERIALPM.HeaderText = "PN码";
            this.SERIALPM.Name = "SERIALPM";
            this.SERIALPM.ReadOnly = true;
            this.SERIALPM.Width = 150;
            // 
            // SERIALSN
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SERIALSN.DefaultCellStyle = dataGridViewCellStyle6;
            this.SERIALSN.HeaderText = "SN码";
            this.SERIALSN.Name = "SERIALSN";
            this.SERIALSN.ReadOnly = true;
            this.SERIALSN.Width = 150;
            // 
            // SOFTWARE
            // 
            this.SOFTWARE.HeaderText = "固件版本";
            this.SOFTWARE.Name = "SOFTWARE";
            this.SOFTWARE.ReadOnly = true;
            this.SOFTWARE.Width = 130;
            // 
            // PROTOCOLREV
            // 
            this.PROTOCOLREV.HeaderText = "协议版本";
            this.PROTOCOLREV.Name = "PROTOCOLREV";
            this.PROTOCOLREV.ReadOnly = true;
            // 
            // buttonDeviceConnect
            // 
            this.buttonDeviceConnect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDeviceConnect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonDeviceConnect.Location = new System.Drawing.Point(593, 316);
            this.buttonDeviceConnect.Name = "buttonDeviceConnect";
            this.buttonDeviceConnect.Size = new System.Drawing.Size(73, 20);
            this.buttonDeviceConnect.TabIndex = 18;
            this.buttonDeviceConnect.Text = "连接";
            this.buttonDeviceConnect.UseVisualStyleBackColor = true;
            this.buttonDeviceConnect.Click += new System.EventHandler(this.buttonDeviceConnect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(408, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "串口波特率：";
            // 
            // buttonDeviceSearch
            // 
            this.buttonDeviceSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonDeviceSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonDeviceSearch.Location = new System.Drawing.Point(674, 316);
            this.buttonDeviceSearch.Name = "buttonDeviceSearch";
            this.buttonDeviceSearch.Size = new System.Drawing.Size(73, 20);
            this.buttonDeviceSearch.TabIndex = 24;
            this.buttonDeviceSearch.Text = "搜索";
            this.buttonDeviceSearch.UseVisualStyleBackColor = true;
            this.buttonDeviceSearch.Click += new System.EventHandler(this.buttonDeviceSearch_Click);
            // 
            // tabPageManual
            // 
            this.tabPageManual.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPageManual.Controls.Add(this.groupBox2);
            this.tabPageManual.Controls.Add(this.groupBox1);
            this.tabPageManual.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPageManual.Location = new System.Drawing.Point(4, 22);
            this.tabPageManual.Name = "tabPageManual";
            this.tabPageManual.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManual.Size = new System.Drawing.Size(764, 349);
            this.tabPageManual.TabIndex = 1;
            this.tabPageManual.Text = "手动连接";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxManualSerialBaudrate);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.buttonSerialConnect);
            this.groupBox2.Controls.Add(this.comboBoxSerialName);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(7, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(751, 109);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "串口手动连接";
            // 
            // comboBoxManualSerialBaudrate
            // 
            this.comboBoxManualSerialBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManualSerialBaudrate.FormattingEnabled = true;
            this.comboBoxManualSerialBaudrate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxManualSerialBaudrate.Location = new System.Drawing.Point(85, 63);
            this.comboBoxManualSerialBaudrate.Name = "comboBoxManualSerialBaudrate";
            this.comboBoxManualSerialBaudrate.Size = new System.Drawing.Size(122, 20);
            this.comboBoxManualSerialBaudrate.TabIndex = 29;
            this.comboBoxManualSerialBaudrate.SelectedIndexChanged += new System.EventHandler(this.comboBoxManualSerialBaudrate_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(31, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 32;
            this.label3.Text = "串口：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(17, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "波特率：";
            // 
            // buttonSerialConnect
            // 
            this.buttonSerialConnect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonSerialConnect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSerialConnect.Location = new System.Drawing.Point(215, 30);
            this.buttonSerialConnect.Name = "buttonSerialConnect";
            this.buttonSerialConnect.Size = new System.Drawing.Size(73, 20);
            this.buttonSerialConnect.TabIndex = 33;
            this.buttonSerialConnect.Text = "连接";
            this.buttonSerialConnect.UseVisualStyleBackColor = true;
            this.buttonSerialConnect.Click += new System.EventHandler(this.buttonSerialConnect_Click);
            // 
            // comboBoxSerialName
            // 
            this.comboBoxSerialName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialName.FormattingEnabled = true;
            this.comboBoxSerialName.Location = new System.Drawing.Point(85, 30);
            this.comboBoxSerialName.Name = "comboBoxSerialName";
            this.comboBoxSerialName.Size = new System.Drawing.Size(122, 20);
            this.comboBoxSerialName.TabIndex = 31;
            this.comboBoxSerialName.DropDown += new System.EventHandler(this.comboBoxSerialName_DropDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxIP);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.buttonEthernetConnect);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(6, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(752, 79);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "以太网手动连接";
            // 
            // textBoxIP
            // 
            this.textBoxIP.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.textBoxIP.Location = new System.Drawing.Point(85, 33);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(122, 21);
            this.textBoxIP.TabIndex = 39;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(45, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 37;
            this.label4.Text = "IP：";
            // 
            // buttonEthernetConnect
            // 
            this.buttonEthernetConnect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonEthernetConnect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonEthernetConnect.Location = new System.Drawing.Point(215, 33);
            this.buttonEthernetConnect.Name = "buttonEthernetConnect";
            this.buttonEthernetConnect.Size = new System.Drawing.Size(73, 20);
            this.buttonEthernetConnect.TabIndex = 38;
            this.buttonEthernetConnect.Text = "连接";
            this.buttonEthernetConnect.UseVisualStyleBackColor = true;
            this.buttonEthernetConnect.Click += new System.EventHandler(this.buttonEthernetConnect_Click);
            // 
            // ConnectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(795, 398);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备连接";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConnectForm_FormClosed);
            this.Load += new System.EventHandler(this.ConnectForm_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPageAuto.ResumeLayout(false);
            this.tabPageAuto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSerial)).EndInit();
            this.tabPageManual.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageAuto;
        private System.Windows.Forms.ComboBox comboBoxSerialBaudrate;
        private System.Windows.Forms.DataGridView dataGridViewSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn INTERFACETYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ADDRESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERIALPM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERIALSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOFTWARE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PROTOCOLREV;
        private System.Windows.Forms.Button buttonDeviceConnect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonDeviceSearch;
        private System.Windows.Forms.TabPage tabPageManual;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxManualSerialBaudrate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSerialConnect;
        private System.Windows.Forms.ComboBox comboBoxSerialName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonEthernetConnect;
    }
}

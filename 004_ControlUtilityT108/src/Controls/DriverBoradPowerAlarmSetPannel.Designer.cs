namespace ControlUtility_T108.Controls
{
    partial class DriverBoradPowerAlarmSetPannel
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

        private void InitializeComponent()
        {
            this.checkBoxPowerAAlarmEn = new System.Windows.Forms.CheckBox();
            this.labelPowerAMaxVolt = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.labelMaxCurrent6 = new System.Windows.Forms.Label();
            this.checkBoxOverCurrentEn6 = new System.Windows.Forms.CheckBox();
            this.labelMaxCurrent5 = new System.Windows.Forms.Label();
            this.checkBoxOverCurrentEn5 = new System.Windows.Forms.CheckBox();
            this.labelMaxCurrent4 = new System.Windows.Forms.Label();
            this.checkBoxOverCurrentEn4 = new System.Windows.Forms.CheckBox();
            this.labelMaxCurrent3 = new System.Windows.Forms.Label();
            this.checkBoxOverCurrentEn3 = new System.Windows.Forms.CheckBox();
            this.labelMaxCurrent2 = new System.Windows.Forms.Label();
            this.checkBoxOverCurrentEn2 = new System.Windows.Forms.CheckBox();
            this.labelMaxCurrent1 = new System.Windows.Forms.Label();
            this.checkBoxOverCurrentEn1 = new System.Windows.Forms.CheckBox();
            this.labelPowerBMinVolt = new System.Windows.Forms.Label();
            this.labelPowerBMaxVolt = new System.Windows.Forms.Label();
            this.checkBoxPowerBAlarmEn = new System.Windows.Forms.CheckBox();
            this.labelPowerAMinVolt = new System.Windows.Forms.Label();
            this.figureTextBoxMaxCurrent6 = new FentaRen.FigureTextBox();
            this.figureTextBoxMaxCurrent5 = new FentaRen.FigureTextBox();
            this.figureTextBoxMaxCurrent4 = new FentaRen.FigureTextBox();
            this.figureTextBoxMaxCurrent3 = new FentaRen.FigureTextBox();
            this.figureTextBoxMaxCurrent2 = new FentaRen.FigureTextBox();
            this.figureTextBoxMaxCurrent1 = new FentaRen.FigureTextBox();
            this.figureTextBoxPowerBMinVolt = new FentaRen.FigureTextBox();
            this.figureTextBoxPowerBMaxVolt = new FentaRen.FigureTextBox();
            this.figureTextBoxPowerAMinVolt = new FentaRen.FigureTextBox();
            this.figureTextBoxPowerAMaxVolt = new FentaRen.FigureTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxPowerAAlarmEn
            // 
            this.checkBoxPowerAAlarmEn.AutoSize = true;
            this.checkBoxPowerAAlarmEn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxPowerAAlarmEn.Location = new System.Drawing.Point(264, 20);
            this.checkBoxPowerAAlarmEn.Name = "checkBoxPowerAAlarmEn";
            this.checkBoxPowerAAlarmEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPowerAAlarmEn.Size = new System.Drawing.Size(131, 21);
            this.checkBoxPowerAAlarmEn.TabIndex = 30;
            this.checkBoxPowerAAlarmEn.Tag = "1";
            this.checkBoxPowerAAlarmEn.Text = "：PowerA报警使能";
            this.checkBoxPowerAAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPowerAAlarmEn.UseVisualStyleBackColor = true;
            this.checkBoxPowerAAlarmEn.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelPowerAMaxVolt
            // 
            this.labelPowerAMaxVolt.AutoSize = true;
            this.labelPowerAMaxVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPowerAMaxVolt.Location = new System.Drawing.Point(246, 46);
            this.labelPowerAMaxVolt.Name = "labelPowerAMaxVolt";
            this.labelPowerAMaxVolt.Size = new System.Drawing.Size(128, 17);
            this.labelPowerAMaxVolt.TabIndex = 31;
            this.labelPowerAMaxVolt.Text = "PowerA最大电压(V)：";
            this.labelPowerAMaxVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.figureTextBoxMaxCurrent6);
            this.groupBox1.Controls.Add(this.labelMaxCurrent6);
            this.groupBox1.Controls.Add(this.checkBoxOverCurrentEn6);
            this.groupBox1.Controls.Add(this.figureTextBoxMaxCurrent5);
            this.groupBox1.Controls.Add(this.labelMaxCurrent5);
            this.groupBox1.Controls.Add(this.checkBoxOverCurrentEn5);
            this.groupBox1.Controls.Add(this.figureTextBoxMaxCurrent4);
            this.groupBox1.Controls.Add(this.labelMaxCurrent4);
            this.groupBox1.Controls.Add(this.checkBoxOverCurrentEn4);
            this.groupBox1.Controls.Add(this.figureTextBoxMaxCurrent3);
            this.groupBox1.Controls.Add(this.labelMaxCurrent3);
            this.groupBox1.Controls.Add(this.checkBoxOverCurrentEn3);
            this.groupBox1.Controls.Add(this.figureTextBoxMaxCurrent2);
            this.groupBox1.Controls.Add(this.labelMaxCurrent2);
            this.groupBox1.Controls.Add(this.checkBoxOverCurrentEn2);
            this.groupBox1.Controls.Add(this.figureTextBoxMaxCurrent1);
            this.groupBox1.Controls.Add(this.labelMaxCurrent1);
            this.groupBox1.Controls.Add(this.checkBoxOverCurrentEn1);
            this.groupBox1.Controls.Add(this.figureTextBoxPowerBMinVolt);
            this.groupBox1.Controls.Add(this.labelPowerBMinVolt);
            this.groupBox1.Controls.Add(this.figureTextBoxPowerBMaxVolt);
            this.groupBox1.Controls.Add(this.labelPowerBMaxVolt);
            this.groupBox1.Controls.Add(this.checkBoxPowerBAlarmEn);
            this.groupBox1.Controls.Add(this.figureTextBoxPowerAMinVolt);
            this.groupBox1.Controls.Add(this.labelPowerAMinVolt);
            this.groupBox1.Controls.Add(this.figureTextBoxPowerAMaxVolt);
            this.groupBox1.Controls.Add(this.labelPowerAMaxVolt);
            this.groupBox1.Controls.Add(this.checkBoxPowerAAlarmEn);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 343);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "驱动电压电流报警设置";
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(370, 280);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 80;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // labelMaxCurrent6
            // 
            this.labelMaxCurrent6.AutoSize = true;
            this.labelMaxCurrent6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMaxCurrent6.Location = new System.Drawing.Point(25, 299);
            this.labelMaxCurrent6.Name = "labelMaxCurrent6";
            this.labelMaxCurrent6.Size = new System.Drawing.Size(108, 17);
            this.labelMaxCurrent6.TabIndex = 59;
            this.labelMaxCurrent6.Text = "CH6最大电流(A)：";
            this.labelMaxCurrent6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxOverCurrentEn6
            // 
            this.checkBoxOverCurrentEn6.AutoSize = true;
            this.checkBoxOverCurrentEn6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxOverCurrentEn6.Location = new System.Drawing.Point(16, 272);
            this.checkBoxOverCurrentEn6.Name = "checkBoxOverCurrentEn6";
            this.checkBoxOverCurrentEn6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOverCurrentEn6.Size = new System.Drawing.Size(135, 21);
            this.checkBoxOverCurrentEn6.TabIndex = 58;
            this.checkBoxOverCurrentEn6.Tag = "8";
            this.checkBoxOverCurrentEn6.Text = "：CH6过流报警使能";
            this.checkBoxOverCurrentEn6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOverCurrentEn6.UseVisualStyleBackColor = true;
            this.checkBoxOverCurrentEn6.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelMaxCurrent5
            // 
            this.labelMaxCurrent5.AutoSize = true;
            this.labelMaxCurrent5.Location = new System.Drawing.Point(25, 249);
            this.labelMaxCurrent5.Name = "labelMaxCurrent5";
            this.labelMaxCurrent5.Size = new System.Drawing.Size(108, 17);
            this.labelMaxCurrent5.TabIndex = 56;
            this.labelMaxCurrent5.Text = "CH5最大电流(A)：";
            this.labelMaxCurrent5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxOverCurrentEn5
            // 
            this.checkBoxOverCurrentEn5.AutoSize = true;
            this.checkBoxOverCurrentEn5.Location = new System.Drawing.Point(16, 222);
            this.checkBoxOverCurrentEn5.Name = "checkBoxOverCurrentEn5";
            this.checkBoxOverCurrentEn5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOverCurrentEn5.Size = new System.Drawing.Size(135, 21);
            this.checkBoxOverCurrentEn5.TabIndex = 55;
            this.checkBoxOverCurrentEn5.Tag = "7";
            this.checkBoxOverCurrentEn5.Text = "：CH5过流报警使能";
            this.checkBoxOverCurrentEn5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOverCurrentEn5.UseVisualStyleBackColor = true;
            this.checkBoxOverCurrentEn5.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelMaxCurrent4
            // 
            this.labelMaxCurrent4.AutoSize = true;
            this.labelMaxCurrent4.Location = new System.Drawing.Point(25, 199);
            this.labelMaxCurrent4.Name = "labelMaxCurrent4";
            this.labelMaxCurrent4.Size = new System.Drawing.Size(108, 17);
            this.labelMaxCurrent4.TabIndex = 53;
            this.labelMaxCurrent4.Text = "CH4最大电流(A)：";
            this.labelMaxCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxOverCurrentEn4
            // 
            this.checkBoxOverCurrentEn4.AutoSize = true;
            this.checkBoxOverCurrentEn4.Location = new System.Drawing.Point(16, 172);
            this.checkBoxOverCurrentEn4.Name = "checkBoxOverCurrentEn4";
            this.checkBoxOverCurrentEn4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOverCurrentEn4.Size = new System.Drawing.Size(135, 21);
            this.checkBoxOverCurrentEn4.TabIndex = 52;
            this.checkBoxOverCurrentEn4.Tag = "6";
            this.checkBoxOverCurrentEn4.Text = "：CH4过流报警使能";
            this.checkBoxOverCurrentEn4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOverCurrentEn4.UseVisualStyleBackColor = true;
            this.checkBoxOverCurrentEn4.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelMaxCurrent3
            // 
            this.labelMaxCurrent3.AutoSize = true;
            this.labelMaxCurrent3.Location = new System.Drawing.Point(25, 149);
            this.labelMaxCurrent3.Name = "labelMaxCurrent3";
            this.labelMaxCurrent3.Size = new System.Drawing.Size(108, 17);
            this.labelMaxCurrent3.TabIndex = 50;
            this.labelMaxCurrent3.Text = "CH3最大电流(A)：";
            this.labelMaxCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxOverCurrentEn3
            // 
            this.checkBoxOverCurrentEn3.AutoSize = true;
            this.checkBoxOverCurrentEn3.Location = new System.Drawing.Point(16, 122);
            this.checkBoxOverCurrentEn3.Name = "checkBoxOverCurrentEn3";
            this.checkBoxOverCurrentEn3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOverCurrentEn3.Size = new System.Drawing.Size(135, 21);
            this.checkBoxOverCurrentEn3.TabIndex = 49;
            this.checkBoxOverCurrentEn3.Tag = "5";
            this.checkBoxOverCurrentEn3.Text = "：CH3过流报警使能";
            this.checkBoxOverCurrentEn3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOverCurrentEn3.UseVisualStyleBackColor = true;
            this.checkBoxOverCurrentEn3.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelMaxCurrent2
            // 
            this.labelMaxCurrent2.AutoSize = true;
            this.labelMaxCurrent2.Location = new System.Drawing.Point(25, 99);
            this.labelMaxCurrent2.Name = "labelMaxCurrent2";
            this.labelMaxCurrent2.Size = new System.Drawing.Size(108, 17);
            this.labelMaxCurrent2.TabIndex = 47;
            this.labelMaxCurrent2.Text = "CH2最大电流(A)：";
            this.labelMaxCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxOverCurrentEn2
            // 
            this.checkBoxOverCurrentEn2.AutoSize = true;
            this.checkBoxOverCurrentEn2.Location = new System.Drawing.Point(16, 72);
            this.checkBoxOverCurrentEn2.Name = "checkBoxOverCurrentEn2";
            this.checkBoxOverCurrentEn2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOverCurrentEn2.Size = new System.Drawing.Size(135, 21);
            this.checkBoxOverCurrentEn2.TabIndex = 46;
            this.checkBoxOverCurrentEn2.Tag = "4";
            this.checkBoxOverCurrentEn2.Text = "：CH2过流报警使能";
            this.checkBoxOverCurrentEn2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOverCurrentEn2.UseVisualStyleBackColor = true;
            this.checkBoxOverCurrentEn2.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelMaxCurrent1
            // 
            this.labelMaxCurrent1.AutoSize = true;
            this.labelMaxCurrent1.Location = new System.Drawing.Point(25, 49);
            this.labelMaxCurrent1.Name = "labelMaxCurrent1";
            this.labelMaxCurrent1.Size = new System.Drawing.Size(108, 17);
            this.labelMaxCurrent1.TabIndex = 44;
            this.labelMaxCurrent1.Text = "CH1最大电流(A)：";
            this.labelMaxCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxOverCurrentEn1
            // 
            this.checkBoxOverCurrentEn1.AutoSize = true;
            this.checkBoxOverCurrentEn1.Location = new System.Drawing.Point(16, 22);
            this.checkBoxOverCurrentEn1.Name = "checkBoxOverCurrentEn1";
            this.checkBoxOverCurrentEn1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxOverCurrentEn1.Size = new System.Drawing.Size(135, 21);
            this.checkBoxOverCurrentEn1.TabIndex = 43;
            this.checkBoxOverCurrentEn1.Tag = "3";
            this.checkBoxOverCurrentEn1.Text = "：CH1过流报警使能";
            this.checkBoxOverCurrentEn1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxOverCurrentEn1.UseVisualStyleBackColor = true;
            this.checkBoxOverCurrentEn1.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelPowerBMinVolt
            // 
            this.labelPowerBMinVolt.AutoSize = true;
            this.labelPowerBMinVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPowerBMinVolt.Location = new System.Drawing.Point(246, 166);
            this.labelPowerBMinVolt.Name = "labelPowerBMinVolt";
            this.labelPowerBMinVolt.Size = new System.Drawing.Size(128, 17);
            this.labelPowerBMinVolt.TabIndex = 41;
            this.labelPowerBMinVolt.Text = "PowerB最小电压(V)：";
            this.labelPowerBMinVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPowerBMaxVolt
            // 
            this.labelPowerBMaxVolt.AutoSize = true;
            this.labelPowerBMaxVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPowerBMaxVolt.Location = new System.Drawing.Point(246, 137);
            this.labelPowerBMaxVolt.Name = "labelPowerBMaxVolt";
            this.labelPowerBMaxVolt.Size = new System.Drawing.Size(128, 17);
            this.labelPowerBMaxVolt.TabIndex = 39;
            this.labelPowerBMaxVolt.Text = "PowerB最大电压(V)：";
            this.labelPowerBMaxVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxPowerBAlarmEn
            // 
            this.checkBoxPowerBAlarmEn.AutoSize = true;
            this.checkBoxPowerBAlarmEn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxPowerBAlarmEn.Location = new System.Drawing.Point(264, 111);
            this.checkBoxPowerBAlarmEn.Name = "checkBoxPowerBAlarmEn";
            this.checkBoxPowerBAlarmEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxPowerBAlarmEn.Size = new System.Drawing.Size(131, 21);
            this.checkBoxPowerBAlarmEn.TabIndex = 38;
            this.checkBoxPowerBAlarmEn.Tag = "2";
            this.checkBoxPowerBAlarmEn.Text = "：PowerB报警使能";
            this.checkBoxPowerBAlarmEn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxPowerBAlarmEn.UseVisualStyleBackColor = true;
            this.checkBoxPowerBAlarmEn.CheckedChanged += new System.EventHandler(this.checkBoxPowerAAlarmEn_CheckedChanged);
            // 
            // labelPowerAMinVolt
            // 
            this.labelPowerAMinVolt.AutoSize = true;
            this.labelPowerAMinVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelPowerAMinVolt.Location = new System.Drawing.Point(246, 75);
            this.labelPowerAMinVolt.Name = "labelPowerAMinVolt";
            this.labelPowerAMinVolt.Size = new System.Drawing.Size(128, 17);
            this.labelPowerAMinVolt.TabIndex = 36;
            this.labelPowerAMinVolt.Text = "PowerA最小电压(V)：";
            this.labelPowerAMinVolt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxMaxCurrent6
            // 
            this.figureTextBoxMaxCurrent6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.figureTextBoxMaxCurrent6.Location = new System.Drawing.Point(136, 296);
            this.figureTextBoxMaxCurrent6.MaxValue = 20D;
            this.figureTextBoxMaxCurrent6.MinValue = 0D;
            this.figureTextBoxMaxCurrent6.Name = "figureTextBoxMaxCurrent6";
            this.figureTextBoxMaxCurrent6.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxMaxCurrent6.TabIndex = 60;
            this.figureTextBoxMaxCurrent6.Tag = "Cst6MaxCurrent";
            this.figureTextBoxMaxCurrent6.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxMaxCurrent5
            // 
            this.figureTextBoxMaxCurrent5.Location = new System.Drawing.Point(136, 246);
            this.figureTextBoxMaxCurrent5.MaxValue = 20D;
            this.figureTextBoxMaxCurrent5.MinValue = 0D;
            this.figureTextBoxMaxCurrent5.Name = "figureTextBoxMaxCurrent5";
            this.figureTextBoxMaxCurrent5.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxMaxCurrent5.TabIndex = 57;
            this.figureTextBoxMaxCurrent5.Tag = "Cst5MaxCurrent";
            this.figureTextBoxMaxCurrent5.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxMaxCurrent4
            // 
            this.figureTextBoxMaxCurrent4.Location = new System.Drawing.Point(136, 196);
            this.figureTextBoxMaxCurrent4.MaxValue = 20D;
            this.figureTextBoxMaxCurrent4.MinValue = 0D;
            this.figureTextBoxMaxCurrent4.Name = "figureTextBoxMaxCurrent4";
            this.figureTextBoxMaxCurrent4.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxMaxCurrent4.TabIndex = 54;
            this.figureTextBoxMaxCurrent4.Tag = "Cst4MaxCurrent";
            this.figureTextBoxMaxCurrent4.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxMaxCurrent3
            // 
            this.figureTextBoxMaxCurrent3.Location = new System.Drawing.Point(136, 146);
            this.figureTextBoxMaxCurrent3.MaxValue = 20D;
            this.figureTextBoxMaxCurrent3.MinValue = 0D;
            this.figureTextBoxMaxCurrent3.Name = "figureTextBoxMaxCurrent3";
            this.figureTextBoxMaxCurrent3.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxMaxCurrent3.TabIndex = 51;
            this.figureTextBoxMaxCurrent3.Tag = "Cst3MaxCurrent";
            this.figureTextBoxMaxCurrent3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxMaxCurrent2
            // 
            this.figureTextBoxMaxCurrent2.Location = new System.Drawing.Point(136, 96);
            this.figureTextBoxMaxCurrent2.MaxValue = 20D;
            this.figureTextBoxMaxCurrent2.MinValue = 0D;
            this.figureTextBoxMaxCurrent2.Name = "figureTextBoxMaxCurrent2";
            this.figureTextBoxMaxCurrent2.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxMaxCurrent2.TabIndex = 48;
            this.figureTextBoxMaxCurrent2.Tag = "Cst2MaxCurrent";
            this.figureTextBoxMaxCurrent2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxMaxCurrent1
            // 
            this.figureTextBoxMaxCurrent1.Location = new System.Drawing.Point(136, 46);
            this.figureTextBoxMaxCurrent1.MaxValue = 20D;
            this.figureTextBoxMaxCurrent1.MinValue = 0D;
            this.figureTextBoxMaxCurrent1.Name = "figureTextBoxMaxCurrent1";
            this.figureTextBoxMaxCurrent1.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxMaxCurrent1.TabIndex = 45;
            this.figureTextBoxMaxCurrent1.Tag = "Cst1MaxCurrent";
            this.figureTextBoxMaxCurrent1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxPowerBMinVolt
            // 
            this.figureTextBoxPowerBMinVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.figureTextBoxPowerBMinVolt.Location = new System.Drawing.Point(379, 162);
            this.figureTextBoxPowerBMinVolt.MaxValue = 120D;
            this.figureTextBoxPowerBMinVolt.MinValue = 0D;
            this.figureTextBoxPowerBMinVolt.Name = "figureTextBoxPowerBMinVolt";
            this.figureTextBoxPowerBMinVolt.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPowerBMinVolt.TabIndex = 42;
            this.figureTextBoxPowerBMinVolt.Tag = "PowerBMinVolt";
            this.figureTextBoxPowerBMinVolt.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxPowerBMaxVolt
            // 
            this.figureTextBoxPowerBMaxVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.figureTextBoxPowerBMaxVolt.Location = new System.Drawing.Point(379, 133);
            this.figureTextBoxPowerBMaxVolt.MaxValue = 120D;
            this.figureTextBoxPowerBMaxVolt.MinValue = 0D;
            this.figureTextBoxPowerBMaxVolt.Name = "figureTextBoxPowerBMaxVolt";
            this.figureTextBoxPowerBMaxVolt.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPowerBMaxVolt.TabIndex = 40;
            this.figureTextBoxPowerBMaxVolt.Tag = "PowerBMaxVolt";
            this.figureTextBoxPowerBMaxVolt.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxPowerAMinVolt
            // 
            this.figureTextBoxPowerAMinVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.figureTextBoxPowerAMinVolt.Location = new System.Drawing.Point(379, 71);
            this.figureTextBoxPowerAMinVolt.MaxValue = 120D;
            this.figureTextBoxPowerAMinVolt.MinValue = 0D;
            this.figureTextBoxPowerAMinVolt.Name = "figureTextBoxPowerAMinVolt";
            this.figureTextBoxPowerAMinVolt.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPowerAMinVolt.TabIndex = 37;
            this.figureTextBoxPowerAMinVolt.Tag = "PowerAMinVolt";
            this.figureTextBoxPowerAMinVolt.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // figureTextBoxPowerAMaxVolt
            // 
            this.figureTextBoxPowerAMaxVolt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.figureTextBoxPowerAMaxVolt.Location = new System.Drawing.Point(379, 42);
            this.figureTextBoxPowerAMaxVolt.MaxValue = 120D;
            this.figureTextBoxPowerAMaxVolt.MinValue = 0D;
            this.figureTextBoxPowerAMaxVolt.Name = "figureTextBoxPowerAMaxVolt";
            this.figureTextBoxPowerAMaxVolt.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPowerAMaxVolt.TabIndex = 35;
            this.figureTextBoxPowerAMaxVolt.Tag = "PowerAMaxVolt";
            this.figureTextBoxPowerAMaxVolt.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // DriverBoradPowerAlarmSetPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9.07563F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "DriverBoradPowerAlarmSetPannel";
            this.Size = new System.Drawing.Size(481, 350);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxPowerAAlarmEn;
        private System.Windows.Forms.Label labelPowerAMaxVolt;
        private FentaRen.FigureTextBox figureTextBoxPowerAMaxVolt;
        private System.Windows.Forms.GroupBox groupBox1;
        private FentaRen.FigureTextBox figureTextBoxPowerAMinVolt;
        private System.Windows.Forms.Label labelPowerAMinVolt;
        private FentaRen.FigureTextBox figureTextBoxPowerBMinVolt;
        private System.Windows.Forms.Label labelPowerBMinVolt;
        private FentaRen.FigureTextBox figureTextBoxPowerBMaxVolt;
        private System.Windows.Forms.Label labelPowerBMaxVolt;
        private System.Windows.Forms.CheckBox checkBoxPowerBAlarmEn;
        private FentaRen.FigureTextBox figureTextBoxMaxCurrent1;
        private System.Windows.Forms.Label labelMaxCurrent1;
        private System.Windows.Forms.CheckBox checkBoxOverCurrentEn1;
        private FentaRen.FigureTextBox figureTextBoxMaxCurrent2;
        private System.Windows.Forms.Label labelMaxCurrent2;
        private System.Windows.Forms.CheckBox checkBoxOverCurrentEn2;
        private FentaRen.FigureTextBox figureTextBoxMaxCurrent3;
        private System.Windows.Forms.Label labelMaxCurrent3;
        private System.Windows.Forms.CheckBox checkBoxOverCurrentEn3;
        private FentaRen.FigureTextBox figureTextBoxMaxCurrent4;
        private System.Windows.Forms.Label labelMaxCurrent4;
        private System.Windows.Forms.CheckBox checkBoxOverCurrentEn4;
        private FentaRen.FigureTextBox figureTextBoxMaxCurrent5;
        private System.Windows.Forms.Label labelMaxCurrent5;
        private System.Windows.Forms.CheckBox checkBoxOverCurrentEn5;
        private FentaRen.FigureTextBox figureTextBoxMaxCurrent6;
        private System.Windows.Forms.Label labelMaxCurrent6;
        private System.Windows.Forms.CheckBox checkBoxOverCurrentEn6;
        private System.Windows.Forms.Button buttonWrite;
    }
}

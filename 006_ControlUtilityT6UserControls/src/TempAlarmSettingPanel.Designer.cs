using FentaRen;
namespace ControlUtility_T6.UserControls
{
    partial class TempAlarmSettingPanel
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxTemp15En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp14En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp13En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp12En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp11En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp10En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp9En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp8En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp7En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp6En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp5En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp4En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp3En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp2En = new System.Windows.Forms.CheckBox();
            this.checkBoxTemp1En = new System.Windows.Forms.CheckBox();
            this.figureTextBoxTemp15UpperLimit = new FentaRen.FigureTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp14UpperLimit = new FentaRen.FigureTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp13UpperLimit = new FentaRen.FigureTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp12UpperLimit = new FentaRen.FigureTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp11UpperLimit = new FentaRen.FigureTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp10UpperLimit = new FentaRen.FigureTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp9UpperLimit = new FentaRen.FigureTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp8UpperLimit = new FentaRen.FigureTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp7UpperLimit = new FentaRen.FigureTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp6UpperLimit = new FentaRen.FigureTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.figureTextBoxTempLoop = new FentaRen.FigureTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.figureTextBoxTempLowerLimit = new FentaRen.FigureTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp5UpperLimit = new FentaRen.FigureTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp4UpperLimit = new FentaRen.FigureTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp3UpperLimit = new FentaRen.FigureTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.figureTextBoxTemp2UpperLimit = new FentaRen.FigureTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.figureTextBoxTemp1UpperLimit = new FentaRen.FigureTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxTemp15En);
            this.groupBox2.Controls.Add(this.checkBoxTemp14En);
            this.groupBox2.Controls.Add(this.checkBoxTemp13En);
            this.groupBox2.Controls.Add(this.checkBoxTemp12En);
            this.groupBox2.Controls.Add(this.checkBoxTemp11En);
            this.groupBox2.Controls.Add(this.checkBoxTemp10En);
            this.groupBox2.Controls.Add(this.checkBoxTemp9En);
            this.groupBox2.Controls.Add(this.checkBoxTemp8En);
            this.groupBox2.Controls.Add(this.checkBoxTemp7En);
            this.groupBox2.Controls.Add(this.checkBoxTemp6En);
            this.groupBox2.Controls.Add(this.checkBoxTemp5En);
            this.groupBox2.Controls.Add(this.checkBoxTemp4En);
            this.groupBox2.Controls.Add(this.checkBoxTemp3En);
            this.groupBox2.Controls.Add(this.checkBoxTemp2En);
            this.groupBox2.Controls.Add(this.checkBoxTemp1En);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp15UpperLimit);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp14UpperLimit);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp13UpperLimit);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp12UpperLimit);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp11UpperLimit);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp10UpperLimit);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp9UpperLimit);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp8UpperLimit);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp7UpperLimit);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp6UpperLimit);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.figureTextBoxTempLoop);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.figureTextBoxTempLowerLimit);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp5UpperLimit);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp4UpperLimit);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp3UpperLimit);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp2UpperLimit);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.figureTextBoxTemp1UpperLimit);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Location = new System.Drawing.Point(4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(430, 412);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "温度报警参数";
            // 
            // checkBoxTemp15En
            // 
            this.checkBoxTemp15En.AutoSize = true;
            this.checkBoxTemp15En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp15En.Location = new System.Drawing.Point(9, 372);
            this.checkBoxTemp15En.Name = "checkBoxTemp15En";
            this.checkBoxTemp15En.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTemp15En.TabIndex = 146;
            this.checkBoxTemp15En.Text = "温度15报警使能:";
            this.checkBoxTemp15En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp14En
            // 
            this.checkBoxTemp14En.AutoSize = true;
            this.checkBoxTemp14En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp14En.Location = new System.Drawing.Point(9, 347);
            this.checkBoxTemp14En.Name = "checkBoxTemp14En";
            this.checkBoxTemp14En.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTemp14En.TabIndex = 145;
            this.checkBoxTemp14En.Text = "温度14报警使能:";
            this.checkBoxTemp14En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp13En
            // 
            this.checkBoxTemp13En.AutoSize = true;
            this.checkBoxTemp13En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp13En.Location = new System.Drawing.Point(9, 322);
            this.checkBoxTemp13En.Name = "checkBoxTemp13En";
            this.checkBoxTemp13En.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTemp13En.TabIndex = 144;
            this.checkBoxTemp13En.Text = "温度13报警使能:";
            this.checkBoxTemp13En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp12En
            // 
            this.checkBoxTemp12En.AutoSize = true;
            this.checkBoxTemp12En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp12En.Location = new System.Drawing.Point(9, 297);
            this.checkBoxTemp12En.Name = "checkBoxTemp12En";
            this.checkBoxTemp12En.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTemp12En.TabIndex = 143;
            this.checkBoxTemp12En.Text = "温度12报警使能:";
            this.checkBoxTemp12En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp11En
            // 
            this.checkBoxTemp11En.AutoSize = true;
            this.checkBoxTemp11En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp11En.Location = new System.Drawing.Point(9, 272);
            this.checkBoxTemp11En.Name = "checkBoxTemp11En";
            this.checkBoxTemp11En.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTemp11En.TabIndex = 142;
            this.checkBoxTemp11En.Text = "温度11报警使能:";
            this.checkBoxTemp11En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp10En
            // 
            this.checkBoxTemp10En.AutoSize = true;
            this.checkBoxTemp10En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp10En.Location = new System.Drawing.Point(9, 247);
            this.checkBoxTemp10En.Name = "checkBoxTemp10En";
            this.checkBoxTemp10En.Size = new System.Drawing.Size(114, 16);
            this.checkBoxTemp10En.TabIndex = 131;
            this.checkBoxTemp10En.Text = "温度10报警使能:";
            this.checkBoxTemp10En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp9En
            // 
            this.checkBoxTemp9En.AutoSize = true;
            this.checkBoxTemp9En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp9En.Location = new System.Drawing.Point(15, 222);
            this.checkBoxTemp9En.Name = "checkBoxTemp9En";
            this.checkBoxTemp9En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp9En.TabIndex = 130;
            this.checkBoxTemp9En.Text = "温度9报警使能:";
            this.checkBoxTemp9En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp8En
            // 
            this.checkBoxTemp8En.AutoSize = true;
            this.checkBoxTemp8En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp8En.Location = new System.Drawing.Point(15, 197);
            this.checkBoxTemp8En.Name = "checkBoxTemp8En";
            this.checkBoxTemp8En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp8En.TabIndex = 129;
            this.checkBoxTemp8En.Text = "温度8报警使能:";
            this.checkBoxTemp8En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp7En
            // 
            this.checkBoxTemp7En.AutoSize = true;
            this.checkBoxTemp7En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp7En.Location = new System.Drawing.Point(15, 172);
            this.checkBoxTemp7En.Name = "checkBoxTemp7En";
            this.checkBoxTemp7En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp7En.TabIndex = 128;
            this.checkBoxTemp7En.Text = "温度7报警使能:";
            this.checkBoxTemp7En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp6En
            // 
            this.checkBoxTemp6En.AutoSize = true;
            this.checkBoxTemp6En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp6En.Location = new System.Drawing.Point(15, 147);
            this.checkBoxTemp6En.Name = "checkBoxTemp6En";
            this.checkBoxTemp6En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp6En.TabIndex = 127;
            this.checkBoxTemp6En.Text = "温度6报警使能:";
            this.checkBoxTemp6En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp5En
            // 
            this.checkBoxTemp5En.AutoSize = true;
            this.checkBoxTemp5En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp5En.Location = new System.Drawing.Point(15, 122);
            this.checkBoxTemp5En.Name = "checkBoxTemp5En";
            this.checkBoxTemp5En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp5En.TabIndex = 107;
            this.checkBoxTemp5En.Text = "温度5报警使能:";
            this.checkBoxTemp5En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp4En
            // 
            this.checkBoxTemp4En.AutoSize = true;
            this.checkBoxTemp4En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp4En.Location = new System.Drawing.Point(15, 97);
            this.checkBoxTemp4En.Name = "checkBoxTemp4En";
            this.checkBoxTemp4En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp4En.TabIndex = 106;
            this.checkBoxTemp4En.Text = "温度4报警使能:";
            this.checkBoxTemp4En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp3En
            // 
            this.checkBoxTemp3En.AutoSize = true;
            this.checkBoxTemp3En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp3En.Location = new System.Drawing.Point(15, 72);
            this.checkBoxTemp3En.Name = "checkBoxTemp3En";
            this.checkBoxTemp3En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp3En.TabIndex = 105;
            this.checkBoxTemp3En.Text = "温度3报警使能:";
            this.checkBoxTemp3En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp2En
            // 
            this.checkBoxTemp2En.AutoSize = true;
            this.checkBoxTemp2En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp2En.Location = new System.Drawing.Point(15, 47);
            this.checkBoxTemp2En.Name = "checkBoxTemp2En";
            this.checkBoxTemp2En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp2En.TabIndex = 104;
            this.checkBoxTemp2En.Text = "温度2报警使能:";
            this.checkBoxTemp2En.UseVisualStyleBackColor = true;
            // 
            // checkBoxTemp1En
            // 
            this.checkBoxTemp1En.AutoSize = true;
            this.checkBoxTemp1En.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxTemp1En.Location = new System.Drawing.Point(15, 22);
            this.checkBoxTemp1En.Name = "checkBoxTemp1En";
            this.checkBoxTemp1En.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTemp1En.TabIndex = 103;
            this.checkBoxTemp1En.Text = "温度1报警使能:";
            this.checkBoxTemp1En.UseVisualStyleBackColor = true;
            // 
            // figureTextBoxTemp15UpperLimit
            // 
            this.figureTextBoxTemp15UpperLimit.Location = new System.Drawing.Point(214, 370);
            this.figureTextBoxTemp15UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp15UpperLimit.MinValue = 0;
            this.figureTextBoxTemp15UpperLimit.Name = "figureTextBoxTemp15UpperLimit";
            this.figureTextBoxTemp15UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp15UpperLimit.TabIndex = 156;
            this.figureTextBoxTemp15UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(129, 374);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 155;
            this.label8.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp14UpperLimit
            // 
            this.figureTextBoxTemp14UpperLimit.Location = new System.Drawing.Point(214, 345);
            this.figureTextBoxTemp14UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp14UpperLimit.MinValue = 0;
            this.figureTextBoxTemp14UpperLimit.Name = "figureTextBoxTemp14UpperLimit";
            this.figureTextBoxTemp14UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp14UpperLimit.TabIndex = 154;
            this.figureTextBoxTemp14UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(129, 349);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 12);
            this.label9.TabIndex = 153;
            this.label9.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp13UpperLimit
            // 
            this.figureTextBoxTemp13UpperLimit.Location = new System.Drawing.Point(214, 320);
            this.figureTextBoxTemp13UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp13UpperLimit.MinValue = 0;
            this.figureTextBoxTemp13UpperLimit.Name = "figureTextBoxTemp13UpperLimit";
            this.figureTextBoxTemp13UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp13UpperLimit.TabIndex = 152;
            this.figureTextBoxTemp13UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(129, 324);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 12);
            this.label10.TabIndex = 151;
            this.label10.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp12UpperLimit
            // 
            this.figureTextBoxTemp12UpperLimit.Location = new System.Drawing.Point(214, 295);
            this.figureTextBoxTemp12UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp12UpperLimit.MinValue = 0;
            this.figureTextBoxTemp12UpperLimit.Name = "figureTextBoxTemp12UpperLimit";
            this.figureTextBoxTemp12UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp12UpperLimit.TabIndex = 150;
            this.figureTextBoxTemp12UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(129, 299);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 149;
            this.label11.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp11UpperLimit
            // 
            this.figureTextBoxTemp11UpperLimit.Location = new System.Drawing.Point(214, 270);
            this.figureTextBoxTemp11UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp11UpperLimit.MinValue = 0;
            this.figureTextBoxTemp11UpperLimit.Name = "figureTextBoxTemp11UpperLimit";
            this.figureTextBoxTemp11UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp11UpperLimit.TabIndex = 148;
            this.figureTextBoxTemp11UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(129, 274);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 147;
            this.label12.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp10UpperLimit
            // 
            this.figureTextBoxTemp10UpperLimit.Location = new System.Drawing.Point(214, 245);
            this.figureTextBoxTemp10UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp10UpperLimit.MinValue = 0;
            this.figureTextBoxTemp10UpperLimit.Name = "figureTextBoxTemp10UpperLimit";
            this.figureTextBoxTemp10UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp10UpperLimit.TabIndex = 141;
            this.figureTextBoxTemp10UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(129, 249);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 12);
            this.label13.TabIndex = 140;
            this.label13.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp9UpperLimit
            // 
            this.figureTextBoxTemp9UpperLimit.Location = new System.Drawing.Point(214, 220);
            this.figureTextBoxTemp9UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp9UpperLimit.MinValue = 0;
            this.figureTextBoxTemp9UpperLimit.Name = "figureTextBoxTemp9UpperLimit";
            this.figureTextBoxTemp9UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp9UpperLimit.TabIndex = 139;
            this.figureTextBoxTemp9UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(129, 224);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 12);
            this.label14.TabIndex = 138;
            this.label14.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp8UpperLimit
            // 
            this.figureTextBoxTemp8UpperLimit.Location = new System.Drawing.Point(214, 195);
            this.figureTextBoxTemp8UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp8UpperLimit.MinValue = 0;
            this.figureTextBoxTemp8UpperLimit.Name = "figureTextBoxTemp8UpperLimit";
            this.figureTextBoxTemp8UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp8UpperLimit.TabIndex = 137;
            this.figureTextBoxTemp8UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(129, 199);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 12);
            this.label15.TabIndex = 136;
            this.label15.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp7UpperLimit
            // 
            this.figureTextBoxTemp7UpperLimit.Location = new System.Drawing.Point(214, 170);
            this.figureTextBoxTemp7UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp7UpperLimit.MinValue = 0;
            this.figureTextBoxTemp7UpperLimit.Name = "figureTextBoxTemp7UpperLimit";
            this.figureTextBoxTemp7UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp7UpperLimit.TabIndex = 135;
            this.figureTextBoxTemp7UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(129, 174);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 12);
            this.label16.TabIndex = 134;
            this.label16.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp6UpperLimit
            // 
            this.figureTextBoxTemp6UpperLimit.Location = new System.Drawing.Point(214, 145);
            this.figureTextBoxTemp6UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp6UpperLimit.MinValue = 0;
            this.figureTextBoxTemp6UpperLimit.Name = "figureTextBoxTemp6UpperLimit";
            this.figureTextBoxTemp6UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp6UpperLimit.TabIndex = 133;
            this.figureTextBoxTemp6UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(129, 149);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 12);
            this.label17.TabIndex = 132;
            this.label17.Text = "报警上限(℃):";
            // 
            // figureTextBoxTempLoop
            // 
            this.figureTextBoxTempLoop.Location = new System.Drawing.Point(356, 45);
            this.figureTextBoxTempLoop.MaxValue = 2;
            this.figureTextBoxTempLoop.MinValue = 0;
            this.figureTextBoxTempLoop.Name = "figureTextBoxTempLoop";
            this.figureTextBoxTempLoop.Size = new System.Drawing.Size(68, 21);
            this.figureTextBoxTempLoop.TabIndex = 111;
            this.figureTextBoxTempLoop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(275, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 12);
            this.label18.TabIndex = 110;
            this.label18.Text = "报警回滞(℃):";
            // 
            // figureTextBoxTempLowerLimit
            // 
            this.figureTextBoxTempLowerLimit.Location = new System.Drawing.Point(356, 20);
            this.figureTextBoxTempLowerLimit.MaxValue = 50;
            this.figureTextBoxTempLowerLimit.MinValue = -50;
            this.figureTextBoxTempLowerLimit.Name = "figureTextBoxTempLowerLimit";
            this.figureTextBoxTempLowerLimit.Size = new System.Drawing.Size(68, 21);
            this.figureTextBoxTempLowerLimit.TabIndex = 109;
            this.figureTextBoxTempLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(275, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(83, 12);
            this.label19.TabIndex = 108;
            this.label19.Text = "报警下限(℃):";
            // 
            // figureTextBoxTemp5UpperLimit
            // 
            this.figureTextBoxTemp5UpperLimit.Location = new System.Drawing.Point(214, 120);
            this.figureTextBoxTemp5UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp5UpperLimit.MinValue = 0;
            this.figureTextBoxTemp5UpperLimit.Name = "figureTextBoxTemp5UpperLimit";
            this.figureTextBoxTemp5UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp5UpperLimit.TabIndex = 102;
            this.figureTextBoxTemp5UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(129, 124);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 101;
            this.label20.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp4UpperLimit
            // 
            this.figureTextBoxTemp4UpperLimit.Location = new System.Drawing.Point(214, 95);
            this.figureTextBoxTemp4UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp4UpperLimit.MinValue = 0;
            this.figureTextBoxTemp4UpperLimit.Name = "figureTextBoxTemp4UpperLimit";
            this.figureTextBoxTemp4UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp4UpperLimit.TabIndex = 100;
            this.figureTextBoxTemp4UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(129, 99);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 12);
            this.label21.TabIndex = 99;
            this.label21.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp3UpperLimit
            // 
            this.figureTextBoxTemp3UpperLimit.Location = new System.Drawing.Point(214, 70);
            this.figureTextBoxTemp3UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp3UpperLimit.MinValue = 0;
            this.figureTextBoxTemp3UpperLimit.Name = "figureTextBoxTemp3UpperLimit";
            this.figureTextBoxTemp3UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp3UpperLimit.TabIndex = 98;
            this.figureTextBoxTemp3UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(129, 74);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 12);
            this.label22.TabIndex = 97;
            this.label22.Text = "报警上限(℃):";
            // 
            // figureTextBoxTemp2UpperLimit
            // 
            this.figureTextBoxTemp2UpperLimit.Location = new System.Drawing.Point(214, 45);
            this.figureTextBoxTemp2UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp2UpperLimit.MinValue = 0;
            this.figureTextBoxTemp2UpperLimit.Name = "figureTextBoxTemp2UpperLimit";
            this.figureTextBoxTemp2UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp2UpperLimit.TabIndex = 96;
            this.figureTextBoxTemp2UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(129, 49);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(83, 12);
            this.label28.TabIndex = 95;
            this.label28.Text = "报警上限(℃):";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(344, 363);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 29);
            this.button1.TabIndex = 8;
            this.button1.Text = "应用";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.buttonAply_Click);
            // 
            // figureTextBoxTemp1UpperLimit
            // 
            this.figureTextBoxTemp1UpperLimit.Location = new System.Drawing.Point(214, 20);
            this.figureTextBoxTemp1UpperLimit.MaxValue = 80;
            this.figureTextBoxTemp1UpperLimit.MinValue = 0;
            this.figureTextBoxTemp1UpperLimit.Name = "figureTextBoxTemp1UpperLimit";
            this.figureTextBoxTemp1UpperLimit.Size = new System.Drawing.Size(55, 21);
            this.figureTextBoxTemp1UpperLimit.TabIndex = 4;
            this.figureTextBoxTemp1UpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(129, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(83, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "报警上限(℃):";
            // 
            // TempAlarmSettingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "TempAlarmSettingPanel";
            this.Size = new System.Drawing.Size(438, 420);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxTemp15En;
        private System.Windows.Forms.CheckBox checkBoxTemp14En;
        private System.Windows.Forms.CheckBox checkBoxTemp13En;
        private System.Windows.Forms.CheckBox checkBoxTemp12En;
        private System.Windows.Forms.CheckBox checkBoxTemp11En;
        private System.Windows.Forms.CheckBox checkBoxTemp10En;
        private System.Windows.Forms.CheckBox checkBoxTemp9En;
        private System.Windows.Forms.CheckBox checkBoxTemp8En;
        private System.Windows.Forms.CheckBox checkBoxTemp7En;
        private System.Windows.Forms.CheckBox checkBoxTemp6En;
        private System.Windows.Forms.CheckBox checkBoxTemp5En;
        private System.Windows.Forms.CheckBox checkBoxTemp4En;
        private System.Windows.Forms.CheckBox checkBoxTemp3En;
        private System.Windows.Forms.CheckBox checkBoxTemp2En;
        private System.Windows.Forms.CheckBox checkBoxTemp1En;
        private FigureTextBox figureTextBoxTemp15UpperLimit;
        private System.Windows.Forms.Label label8;
        private FigureTextBox figureTextBoxTemp14UpperLimit;
        private System.Windows.Forms.Label label9;
        private FigureTextBox figureTextBoxTemp13UpperLimit;
        private System.Windows.Forms.Label label10;
        private FigureTextBox figureTextBoxTemp12UpperLimit;
        private System.Windows.Forms.Label label11;
        private FigureTextBox figureTextBoxTemp11UpperLimit;
        private System.Windows.Forms.Label label12;
        private FigureTextBox figureTextBoxTemp10UpperLimit;
        private System.Windows.Forms.Label label13;
        private FigureTextBox figureTextBoxTemp9UpperLimit;
        private System.Windows.Forms.Label label14;
        private FigureTextBox figureTextBoxTemp8UpperLimit;
        private System.Windows.Forms.Label label15;
        private FigureTextBox figureTextBoxTemp7UpperLimit;
        private System.Windows.Forms.Label label16;
        private FigureTextBox figureTextBoxTemp6UpperLimit;
        private System.Windows.Forms.Label label17;
        private FigureTextBox figureTextBoxTempLoop;
        private System.Windows.Forms.Label label18;
        private FigureTextBox figureTextBoxTempLowerLimit;
        private System.Windows.Forms.Label label19;
        private FigureTextBox figureTextBoxTemp5UpperLimit;
        private System.Windows.Forms.Label label20;
        private FigureTextBox figureTextBoxTemp4UpperLimit;
        private System.Windows.Forms.Label label21;
        private FigureTextBox figureTextBoxTemp3UpperLimit;
        private System.Windows.Forms.Label label22;
        private FigureTextBox figureTextBoxTemp2UpperLimit;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button button1;
        private FigureTextBox figureTextBoxTemp1UpperLimit;
        private System.Windows.Forms.Label label29;
    }
}

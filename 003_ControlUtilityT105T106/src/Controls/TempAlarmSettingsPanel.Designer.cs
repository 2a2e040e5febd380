namespace ControlUtility_T105_T106.Controls
{
    partial class TempAlarmSettingsPanel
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.singleParameterInputBox19 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox18 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox17 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox16 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox15 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox14 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox13 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox12 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox11 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox10 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox9 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox8 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox7 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox6 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox5 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox4 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox3 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox2 = new FentaRen.SingleParameterInputBox();
            this.singleParameterInputBox1 = new FentaRen.SingleParameterInputBox();
            this.singleBoolSetBox16 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox15 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox14 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox13 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox12 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox11 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox10 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox9 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox8 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox7 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox6 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox5 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox4 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox3 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox2 = new FentaRen.SingleBoolSetBox();
            this.singleBoolSetBox1 = new FentaRen.SingleBoolSetBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.singleParameterInputBox20 = new FentaRen.SingleParameterInputBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.singleParameterInputBox20);
            this.groupBox1.Controls.Add(this.singleParameterInputBox19);
            this.groupBox1.Controls.Add(this.singleParameterInputBox18);
            this.groupBox1.Controls.Add(this.singleParameterInputBox17);
            this.groupBox1.Controls.Add(this.singleParameterInputBox16);
            this.groupBox1.Controls.Add(this.singleParameterInputBox15);
            this.groupBox1.Controls.Add(this.singleParameterInputBox14);
            this.groupBox1.Controls.Add(this.singleParameterInputBox13);
            this.groupBox1.Controls.Add(this.singleParameterInputBox12);
            this.groupBox1.Controls.Add(this.singleParameterInputBox11);
            this.groupBox1.Controls.Add(this.singleParameterInputBox10);
            this.groupBox1.Controls.Add(this.singleParameterInputBox9);
            this.groupBox1.Controls.Add(this.singleParameterInputBox8);
            this.groupBox1.Controls.Add(this.singleParameterInputBox7);
            this.groupBox1.Controls.Add(this.singleParameterInputBox6);
            this.groupBox1.Controls.Add(this.singleParameterInputBox5);
            this.groupBox1.Controls.Add(this.singleParameterInputBox4);
            this.groupBox1.Controls.Add(this.singleParameterInputBox3);
            this.groupBox1.Controls.Add(this.singleParameterInputBox2);
            this.groupBox1.Controls.Add(this.singleParameterInputBox1);
            this.groupBox1.Controls.Add(this.singleBoolSetBox16);
            this.groupBox1.Controls.Add(this.singleBoolSetBox15);
            this.groupBox1.Controls.Add(this.singleBoolSetBox14);
            this.groupBox1.Controls.Add(this.singleBoolSetBox13);
            this.groupBox1.Controls.Add(this.singleBoolSetBox12);
            this.groupBox1.Controls.Add(this.singleBoolSetBox11);
            this.groupBox1.Controls.Add(this.singleBoolSetBox10);
            this.groupBox1.Controls.Add(this.singleBoolSetBox9);
            this.groupBox1.Controls.Add(this.singleBoolSetBox8);
            this.groupBox1.Controls.Add(this.singleBoolSetBox7);
            this.groupBox1.Controls.Add(this.singleBoolSetBox6);
            this.groupBox1.Controls.Add(this.singleBoolSetBox5);
            this.groupBox1.Controls.Add(this.singleBoolSetBox4);
            this.groupBox1.Controls.Add(this.singleBoolSetBox3);
            this.groupBox1.Controls.Add(this.singleBoolSetBox2);
            this.groupBox1.Controls.Add(this.singleBoolSetBox1);
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox1.Size = new System.Drawing.Size(493, 438);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "温度报警配置";
            // 
            // singleParameterInputBox19
            // 
            this.singleParameterInputBox19.AllowDecimal = true;
            this.singleParameterInputBox19.AllowNeg = true;
            this.singleParameterInputBox19.CommandStr = ".templs";
            this.singleParameterInputBox19.Location = new System.Drawing.Point(326, 69);
            this.singleParameterInputBox19.MaxValue = 25D;
            this.singleParameterInputBox19.MinValue = 0D;
            this.singleParameterInputBox19.Name = "singleParameterInputBox19";
            this.singleParameterInputBox19.NameWidthScale = 0.75F;
            this.singleParameterInputBox19.ParameterName = "报警下限滞回(℃):";
            this.singleParameterInputBox19.ReadCommand = null;
            this.singleParameterInputBox19.Size = new System.Drawing.Size(152, 25);
            this.singleParameterInputBox19.TabIndex = 111;
            this.singleParameterInputBox19.WriteCommand = null;
            // 
            // singleParameterInputBox18
            // 
            this.singleParameterInputBox18.AllowDecimal = true;
            this.singleParameterInputBox18.AllowNeg = true;
            this.singleParameterInputBox18.CommandStr = ".temphs";
            this.singleParameterInputBox18.Location = new System.Drawing.Point(326, 43);
            this.singleParameterInputBox18.MaxValue = 25D;
            this.singleParameterInputBox18.MinValue = 0D;
            this.singleParameterInputBox18.Name = "singleParameterInputBox18";
            this.singleParameterInputBox18.NameWidthScale = 0.75F;
            this.singleParameterInputBox18.ParameterName = "报警上限滞回(℃):";
            this.singleParameterInputBox18.ReadCommand = null;
            this.singleParameterInputBox18.Size = new System.Drawing.Size(152, 25);
            this.singleParameterInputBox18.TabIndex = 110;
            this.singleParameterInputBox18.WriteCommand = null;
            // 
            // singleParameterInputBox17
            // 
            this.singleParameterInputBox17.AllowDecimal = true;
            this.singleParameterInputBox17.AllowNeg = true;
            this.singleParameterInputBox17.CommandStr = ".templr";
            this.singleParameterInputBox17.Location = new System.Drawing.Point(326, 17);
            this.singleParameterInputBox17.MaxValue = 100D;
            this.singleParameterInputBox17.MinValue = -100D;
            this.singleParameterInputBox17.Name = "singleParameterInputBox17";
            this.singleParameterInputBox17.NameWidthScale = 0.75F;
            this.singleParameterInputBox17.ParameterName = "温度报警下限(℃):";
            this.singleParameterInputBox17.ReadCommand = null;
            this.singleParameterInputBox17.Size = new System.Drawing.Size(152, 25);
            this.singleParameterInputBox17.TabIndex = 109;
            this.singleParameterInputBox17.WriteCommand = null;
            // 
            // singleParameterInputBox16
            // 
            this.singleParameterInputBox16.AllowDecimal = true;
            this.singleParameterInputBox16.AllowNeg = true;
            this.singleParameterInputBox16.CommandStr = ".temp16hr";
            this.singleParameterInputBox16.Location = new System.Drawing.Point(147, 408);
            this.singleParameterInputBox16.MaxValue = 100D;
            this.singleParameterInputBox16.MinValue = -100D;
            this.singleParameterInputBox16.Name = "singleParameterInputBox16";
            this.singleParameterInputBox16.NameWidthScale = 0.75F;
            this.singleParameterInputBox16.ParameterName = "温度16报警上限(℃):";
            this.singleParameterInputBox16.ReadCommand = null;
            this.singleParameterInputBox16.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox16.TabIndex = 108;
            this.singleParameterInputBox16.WriteCommand = null;
            // 
            // singleParameterInputBox15
            // 
            this.singleParameterInputBox15.AllowDecimal = true;
            this.singleParameterInputBox15.AllowNeg = true;
            this.singleParameterInputBox15.CommandStr = ".temp15hr";
            this.singleParameterInputBox15.Location = new System.Drawing.Point(147, 382);
            this.singleParameterInputBox15.MaxValue = 100D;
            this.singleParameterInputBox15.MinValue = -100D;
            this.singleParameterInputBox15.Name = "singleParameterInputBox15";
            this.singleParameterInputBox15.NameWidthScale = 0.75F;
            this.singleParameterInputBox15.ParameterName = "温度15报警上限(℃):";
            this.singleParameterInputBox15.ReadCommand = null;
            this.singleParameterInputBox15.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox15.TabIndex = 107;
            this.singleParameterInputBox15.WriteCommand = null;
            // 
            // singleParameterInputBox14
            // 
            this.singleParameterInputBox14.AllowDecimal = true;
            this.singleParameterInputBox14.AllowNeg = true;
            this.singleParameterInputBox14.CommandStr = ".temp14hr";
            this.singleParameterInputBox14.Location = new System.Drawing.Point(147, 356);
            this.singleParameterInputBox14.MaxValue = 100D;
            this.singleParameterInputBox14.MinValue = -100D;
            this.singleParameterInputBox14.Name = "singleParameterInputBox14";
            this.singleParameterInputBox14.NameWidthScale = 0.75F;
            this.singleParameterInputBox14.ParameterName = "温度14报警上限(℃):";
            this.singleParameterInputBox14.ReadCommand = null;
            this.singleParameterInputBox14.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox14.TabIndex = 106;
            this.singleParameterInputBox14.WriteCommand = null;
            // 
            // singleParameterInputBox13
            // 
            this.singleParameterInputBox13.AllowDecimal = true;
            this.singleParameterInputBox13.AllowNeg = true;
            this.singleParameterInputBox13.CommandStr = ".temp13hr";
            this.singleParameterInputBox13.Location = new System.Drawing.Point(147, 330);
            this.singleParameterInputBox13.MaxValue = 100D;
            this.singleParameterInputBox13.MinValue = -100D;
            this.singleParameterInputBox13.Name = "singleParameterInputBox13";
            this.singleParameterInputBox13.NameWidthScale = 0.75F;
            this.singleParameterInputBox13.ParameterName = "温度13报警上限(℃):";
            this.singleParameterInputBox13.ReadCommand = null;
            this.singleParameterInputBox13.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox13.TabIndex = 105;
            this.singleParameterInputBox13.WriteCommand = null;
            // 
            // singleParameterInputBox12
            // 
            this.singleParameterInputBox12.AllowDecimal = true;
            this.singleParameterInputBox12.AllowNeg = true;
            this.singleParameterInputBox12.CommandStr = ".temp12hr";
            this.singleParameterInputBox12.Location = new System.Drawing.Point(147, 304);
            this.singleParameterInputBox12.MaxValue = 100D;
            this.singleParameterInputBox12.MinValue = -100D;
            this.singleParameterInputBox12.Name = "singleParameterInputBox12";
            this.singleParameterInputBox12.NameWidthScale = 0.75F;
            this.singleParameterInputBox12.ParameterName = "温度12报警上限(℃):";
            this.singleParameterInputBox12.ReadCommand = null;
            this.singleParameterInputBox12.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox12.TabIndex = 104;
            this.singleParameterInputBox12.WriteCommand = null;
            // 
            // singleParameterInputBox11
            // 
            this.singleParameterInputBox11.AllowDecimal = true;
            this.singleParameterInputBox11.AllowNeg = true;
            this.singleParameterInputBox11.CommandStr = ".temp11hr";
            this.singleParameterInputBox11.Location = new System.Drawing.Point(147, 278);
            this.singleParameterInputBox11.MaxValue = 100D;
            this.singleParameterInputBox11.MinValue = -100D;
            this.singleParameterInputBox11.Name = "singleParameterInputBox11";
            this.singleParameterInputBox11.NameWidthScale = 0.75F;
            this.singleParameterInputBox11.ParameterName = "温度11报警上限(℃):";
            this.singleParameterInputBox11.ReadCommand = null;
            this.singleParameterInputBox11.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox11.TabIndex = 103;
            this.singleParameterInputBox11.WriteCommand = null;
            // 
            // singleParameterInputBox10
            // 
            this.singleParameterInputBox10.AllowDecimal = true;
            this.singleParameterInputBox10.AllowNeg = true;
            this.singleParameterInputBox10.CommandStr = ".temp10hr";
            this.singleParameterInputBox10.Location = new System.Drawing.Point(147, 252);
            this.singleParameterInputBox10.MaxValue = 100D;
            this.singleParameterInputBox10.MinValue = -100D;
            this.singleParameterInputBox10.Name = "singleParameterInputBox10";
            this.singleParameterInputBox10.NameWidthScale = 0.75F;
            this.singleParameterInputBox10.ParameterName = "温度10报警上限(℃):";
            this.singleParameterInputBox10.ReadCommand = null;
            this.singleParameterInputBox10.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox10.TabIndex = 102;
            this.singleParameterInputBox10.WriteCommand = null;
            // 
            // singleParameterInputBox9
            // 
            this.singleParameterInputBox9.AllowDecimal = true;
            this.singleParameterInputBox9.AllowNeg = true;
            this.singleParameterInputBox9.CommandStr = ".temp9hr";
            this.singleParameterInputBox9.Location = new System.Drawing.Point(147, 226);
            this.singleParameterInputBox9.MaxValue = 100D;
            this.singleParameterInputBox9.MinValue = -100D;
            this.singleParameterInputBox9.Name = "singleParameterInputBox9";
            this.singleParameterInputBox9.NameWidthScale = 0.75F;
            this.singleParameterInputBox9.ParameterName = "温度9报警上限(℃):";
            this.singleParameterInputBox9.ReadCommand = null;
            this.singleParameterInputBox9.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox9.TabIndex = 101;
            this.singleParameterInputBox9.WriteCommand = null;
            // 
            // singleParameterInputBox8
            // 
            this.singleParameterInputBox8.AllowDecimal = true;
            this.singleParameterInputBox8.AllowNeg = true;
            this.singleParameterInputBox8.CommandStr = ".temp8hr";
            this.singleParameterInputBox8.Location = new System.Drawing.Point(147, 200);
            this.singleParameterInputBox8.MaxValue = 100D;
            this.singleParameterInputBox8.MinValue = -100D;
            this.singleParameterInputBox8.Name = "singleParameterInputBox8";
            this.singleParameterInputBox8.NameWidthScale = 0.75F;
            this.singleParameterInputBox8.ParameterName = "温度8报警上限(℃):";
            this.singleParameterInputBox8.ReadCommand = null;
            this.singleParameterInputBox8.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox8.TabIndex = 100;
            this.singleParameterInputBox8.WriteCommand = null;
            // 
            // singleParameterInputBox7
            // 
            this.singleParameterInputBox7.AllowDecimal = true;
            this.singleParameterInputBox7.AllowNeg = true;
            this.singleParameterInputBox7.CommandStr = ".temp7hr";
            this.singleParameterInputBox7.Location = new System.Drawing.Point(147, 174);
            this.singleParameterInputBox7.MaxValue = 100D;
            this.singleParameterInputBox7.MinValue = -100D;
            this.singleParameterInputBox7.Name = "singleParameterInputBox7";
            this.singleParameterInputBox7.NameWidthScale = 0.75F;
            this.singleParameterInputBox7.ParameterName = "温度7报警上限(℃):";
            this.singleParameterInputBox7.ReadCommand = null;
            this.singleParameterInputBox7.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox7.TabIndex = 99;
            this.singleParameterInputBox7.WriteCommand = null;
            // 
            // singleParameterInputBox6
            // 
            this.singleParameterInputBox6.AllowDecimal = true;
            this.singleParameterInputBox6.AllowNeg = true;
            this.singleParameterInputBox6.CommandStr = ".temp6hr";
            this.singleParameterInputBox6.Location = new System.Drawing.Point(147, 148);
            this.singleParameterInputBox6.MaxValue = 100D;
            this.singleParameterInputBox6.MinValue = -100D;
            this.singleParameterInputBox6.Name = "singleParameterInputBox6";
            this.singleParameterInputBox6.NameWidthScale = 0.75F;
            this.singleParameterInputBox6.ParameterName = "温度6报警上限(℃):";
            this.singleParameterInputBox6.ReadCommand = null;
            this.singleParameterInputBox6.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox6.TabIndex = 98;
            this.singleParameterInputBox6.WriteCommand = null;
            // 
            // singleParameterInputBox5
            // 
            this.singleParameterInputBox5.AllowDecimal = true;
            this.singleParameterInputBox5.AllowNeg = true;
            this.singleParameterInputBox5.CommandStr = ".temp5hr";
            this.singleParameterInputBox5.Location = new System.Drawing.Point(147, 122);
            this.singleParameterInputBox5.MaxValue = 100D;
            this.singleParameterInputBox5.MinValue = -100D;
            this.singleParameterInputBox5.Name = "singleParameterInputBox5";
            this.singleParameterInputBox5.NameWidthScale = 0.75F;
            this.singleParameterInputBox5.ParameterName = "温度5报警上限(℃):";
            this.singleParameterInputBox5.ReadCommand = null;
            this.singleParameterInputBox5.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox5.TabIndex = 97;
            this.singleParameterInputBox5.WriteCommand = null;
            // 
            // singleParameterInputBox4
            // 
            this.singleParameterInputBox4.AllowDecimal = true;
            this.singleParameterInputBox4.AllowNeg = true;
            this.singleParameterInputBox4.CommandStr = ".temp4hr";
            this.singleParameterInputBox4.Location = new System.Drawing.Point(147, 96);
            this.singleParameterInputBox4.MaxValue = 100D;
            this.singleParameterInputBox4.MinValue = -100D;
            this.singleParameterInputBox4.Name = "singleParameterInputBox4";
            this.singleParameterInputBox4.NameWidthScale = 0.75F;
            this.singleParameterInputBox4.ParameterName = "温度4报警上限(℃):";
            this.singleParameterInputBox4.ReadCommand = null;
            this.singleParameterInputBox4.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox4.TabIndex = 96;
            this.singleParameterInputBox4.WriteCommand = null;
            // 
            // singleParameterInputBox3
            // 
            this.singleParameterInputBox3.AllowDecimal = true;
            this.singleParameterInputBox3.AllowNeg = true;
            this.singleParameterInputBox3.CommandStr = ".temp3hr";
            this.singleParameterInputBox3.Location = new System.Drawing.Point(147, 70);
            this.singleParameterInputBox3.MaxValue = 100D;
            this.singleParameterInputBox3.MinValue = -100D;
            this.singleParameterInputBox3.Name = "singleParameterInputBox3";
            this.singleParameterInputBox3.NameWidthScale = 0.75F;
            this.singleParameterInputBox3.ParameterName = "温度3报警上限(℃):";
            this.singleParameterInputBox3.ReadCommand = null;
            this.singleParameterInputBox3.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox3.TabIndex = 95;
            this.singleParameterInputBox3.WriteCommand = null;
            // 
            // singleParameterInputBox2
            // 
            this.singleParameterInputBox2.AllowDecimal = true;
            this.singleParameterInputBox2.AllowNeg = true;
            this.singleParameterInputBox2.CommandStr = ".temp2hr";
            this.singleParameterInputBox2.Location = new System.Drawing.Point(147, 44);
            this.singleParameterInputBox2.MaxValue = 100D;
            this.singleParameterInputBox2.MinValue = -100D;
            this.singleParameterInputBox2.Name = "singleParameterInputBox2";
            this.singleParameterInputBox2.NameWidthScale = 0.75F;
            this.singleParameterInputBox2.ParameterName = "温度2报警上限(℃):";
            this.singleParameterInputBox2.ReadCommand = null;
            this.singleParameterInputBox2.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox2.TabIndex = 94;
            this.singleParameterInputBox2.WriteCommand = null;
            // 
            // singleParameterInputBox1
            // 
            this.singleParameterInputBox1.AllowDecimal = true;
            this.singleParameterInputBox1.AllowNeg = true;
            this.singleParameterInputBox1.CommandStr = ".temp1hr";
            this.singleParameterInputBox1.Location = new System.Drawing.Point(147, 18);
            this.singleParameterInputBox1.MaxValue = 100D;
            this.singleParameterInputBox1.MinValue = -100D;
            this.singleParameterInputBox1.Name = "singleParameterInputBox1";
            this.singleParameterInputBox1.NameWidthScale = 0.75F;
            this.singleParameterInputBox1.ParameterName = "温度1报警上限(℃):";
            this.singleParameterInputBox1.ReadCommand = null;
            this.singleParameterInputBox1.Size = new System.Drawing.Size(171, 25);
            this.singleParameterInputBox1.TabIndex = 93;
            this.singleParameterInputBox1.WriteCommand = null;
            // 
            // singleBoolSetBox16
            // 
            this.singleBoolSetBox16.CommandStr = ".temp16en";
            this.singleBoolSetBox16.Location = new System.Drawing.Point(13, 407);
            this.singleBoolSetBox16.Name = "singleBoolSetBox16";
            this.singleBoolSetBox16.NameWidthScale = 0.8F;
            this.singleBoolSetBox16.ParameterName = "温度16报警使能:";
            this.singleBoolSetBox16.ReadCommand = null;
            this.singleBoolSetBox16.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox16.TabIndex = 92;
            this.singleBoolSetBox16.WriteCommand = null;
            // 
            // singleBoolSetBox15
            // 
            this.singleBoolSetBox15.CommandStr = ".temp15en";
            this.singleBoolSetBox15.Location = new System.Drawing.Point(13, 381);
            this.singleBoolSetBox15.Name = "singleBoolSetBox15";
            this.singleBoolSetBox15.NameWidthScale = 0.8F;
            this.singleBoolSetBox15.ParameterName = "温度15报警使能:";
            this.singleBoolSetBox15.ReadCommand = null;
            this.singleBoolSetBox15.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox15.TabIndex = 91;
            this.singleBoolSetBox15.WriteCommand = null;
            // 
            // singleBoolSetBox14
            // 
            this.singleBoolSetBox14.CommandStr = ".temp14en";
            this.singleBoolSetBox14.Location = new System.Drawing.Point(13, 355);
            this.singleBoolSetBox14.Name = "singleBoolSetBox14";
            this.singleBoolSetBox14.NameWidthScale = 0.8F;
            this.singleBoolSetBox14.ParameterName = "温度14报警使能:";
            this.singleBoolSetBox14.ReadCommand = null;
            this.singleBoolSetBox14.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox14.TabIndex = 90;
            this.singleBoolSetBox14.WriteCommand = null;
            // 
            // singleBoolSetBox13
            // 
            this.singleBoolSetBox13.CommandStr = ".temp13en";
            this.singleBoolSetBox13.Location = new System.Drawing.Point(13, 329);
            this.singleBoolSetBox13.Name = "singleBoolSetBox13";
            this.singleBoolSetBox13.NameWidthScale = 0.8F;
            this.singleBoolSetBox13.ParameterName = "温度13报警使能:";
            this.singleBoolSetBox13.ReadCommand = null;
            this.singleBoolSetBox13.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox13.TabIndex = 89;
            this.singleBoolSetBox13.WriteCommand = null;
            // 
            // singleBoolSetBox12
            // 
            this.singleBoolSetBox12.CommandStr = ".temp12en";
            this.singleBoolSetBox12.Location = new System.Drawing.Point(13, 303);
            this.singleBoolSetBox12.Name = "singleBoolSetBox12";
            this.singleBoolSetBox12.NameWidthScale = 0.8F;
            this.singleBoolSetBox12.ParameterName = "温度12报警使能:";
            this.singleBoolSetBox12.ReadCommand = null;
            this.singleBoolSetBox12.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox12.TabIndex = 88;
            this.singleBoolSetBox12.WriteCommand = null;
            // 
            // singleBoolSetBox11
            // 
            this.singleBoolSetBox11.CommandStr = ".temp11en";
            this.singleBoolSetBox11.Location = new System.Drawing.Point(13, 277);
            this.singleBoolSetBox11.Name = "singleBoolSetBox11";
            this.singleBoolSetBox11.NameWidthScale = 0.8F;
            this.singleBoolSetBox11.ParameterName = "温度11报警使能:";
            this.singleBoolSetBox11.ReadCommand = null;
            this.singleBoolSetBox11.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox11.TabIndex = 87;
            this.singleBoolSetBox11.WriteCommand = null;
            // 
            // singleBoolSetBox10
            // 
            this.singleBoolSetBox10.CommandStr = ".temp10en";
            this.singleBoolSetBox10.Location = new System.Drawing.Point(13, 251);
            this.singleBoolSetBox10.Name = "singleBoolSetBox10";
            this.singleBoolSetBox10.NameWidthScale = 0.8F;
            this.singleBoolSetBox10.ParameterName = "温度10报警使能:";
            this.singleBoolSetBox10.ReadCommand = null;
            this.singleBoolSetBox10.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox10.TabIndex = 86;
            this.singleBoolSetBox10.WriteCommand = null;
            // 
            // singleBoolSetBox9
            // 
            this.singleBoolSetBox9.CommandStr = ".temp9en";
            this.singleBoolSetBox9.Location = new System.Drawing.Point(13, 225);
            this.singleBoolSetBox9.Name = "singleBoolSetBox9";
            this.singleBoolSetBox9.NameWidthScale = 0.8F;
            this.singleBoolSetBox9.ParameterName = "温度9报警使能:";
            this.singleBoolSetBox9.ReadCommand = null;
            this.singleBoolSetBox9.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox9.TabIndex = 85;
            this.singleBoolSetBox9.WriteCommand = null;
            // 
            // singleBoolSetBox8
            // 
            this.singleBoolSetBox8.CommandStr = ".temp8en";
            this.singleBoolSetBox8.Location = new System.Drawing.Point(13, 199);
            this.singleBoolSetBox8.Name = "singleBoolSetBox8";
            this.singleBoolSetBox8.NameWidthScale = 0.8F;
            this.singleBoolSetBox8.ParameterName = "温度8报警使能:";
            this.singleBoolSetBox8.ReadCommand = null;
            this.singleBoolSetBox8.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox8.TabIndex = 84;
            this.singleBoolSetBox8.WriteCommand = null;
            // 
            // singleBoolSetBox7
            // 
            this.singleBoolSetBox7.CommandStr = ".temp7en";
            this.singleBoolSetBox7.Location = new System.Drawing.Point(13, 173);
            this.singleBoolSetBox7.Name = "singleBoolSetBox7";
            this.singleBoolSetBox7.NameWidthScale = 0.8F;
            this.singleBoolSetBox7.ParameterName = "温度7报警使能:";
            this.singleBoolSetBox7.ReadCommand = null;
            this.singleBoolSetBox7.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox7.TabIndex = 83;
            this.singleBoolSetBox7.WriteCommand = null;
            // 
            // singleBoolSetBox6
            // 
            this.singleBoolSetBox6.CommandStr = ".temp6en";
            this.singleBoolSetBox6.Location = new System.Drawing.Point(13, 147);
            this.singleBoolSetBox6.Name = "singleBoolSetBox6";
            this.singleBoolSetBox6.NameWidthScale = 0.8F;
            this.singleBoolSetBox6.ParameterName = "温度6报警使能:";
            this.singleBoolSetBox6.ReadCommand = null;
            this.singleBoolSetBox6.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox6.TabIndex = 82;
            this.singleBoolSetBox6.WriteCommand = null;
            // 
            // singleBoolSetBox5
            // 
            this.singleBoolSetBox5.CommandStr = ".temp5en";
            this.singleBoolSetBox5.Location = new System.Drawing.Point(13, 121);
            this.singleBoolSetBox5.Name = "singleBoolSetBox5";
            this.singleBoolSetBox5.NameWidthScale = 0.8F;
            this.singleBoolSetBox5.ParameterName = "温度5报警使能:";
            this.singleBoolSetBox5.ReadCommand = null;
            this.singleBoolSetBox5.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox5.TabIndex = 81;
            this.singleBoolSetBox5.WriteCommand = null;
            // 
            // singleBoolSetBox4
            // 
            this.singleBoolSetBox4.CommandStr = ".temp4en";
            this.singleBoolSetBox4.Location = new System.Drawing.Point(13, 95);
            this.singleBoolSetBox4.Name = "singleBoolSetBox4";
            this.singleBoolSetBox4.NameWidthScale = 0.8F;
            this.singleBoolSetBox4.ParameterName = "温度4报警使能:";
            this.singleBoolSetBox4.ReadCommand = null;
            this.singleBoolSetBox4.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox4.TabIndex = 80;
            this.singleBoolSetBox4.WriteCommand = null;
            // 
            // singleBoolSetBox3
            // 
            this.singleBoolSetBox3.CommandStr = ".temp3en";
            this.singleBoolSetBox3.Location = new System.Drawing.Point(13, 69);
            this.singleBoolSetBox3.Name = "singleBoolSetBox3";
            this.singleBoolSetBox3.NameWidthScale = 0.8F;
            this.singleBoolSetBox3.ParameterName = "温度3报警使能:";
            this.singleBoolSetBox3.ReadCommand = null;
            this.singleBoolSetBox3.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox3.TabIndex = 79;
            this.singleBoolSetBox3.WriteCommand = null;
            // 
            // singleBoolSetBox2
            // 
            this.singleBoolSetBox2.CommandStr = ".temp2en";
            this.singleBoolSetBox2.Location = new System.Drawing.Point(13, 43);
            this.singleBoolSetBox2.Name = "singleBoolSetBox2";
            this.singleBoolSetBox2.NameWidthScale = 0.8F;
            this.singleBoolSetBox2.ParameterName = "温度2报警使能:";
            this.singleBoolSetBox2.ReadCommand = null;
            this.singleBoolSetBox2.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox2.TabIndex = 78;
            this.singleBoolSetBox2.WriteCommand = null;
            // 
            // singleBoolSetBox1
            // 
            this.singleBoolSetBox1.CommandStr = ".temp1en";
            this.singleBoolSetBox1.Location = new System.Drawing.Point(13, 17);
            this.singleBoolSetBox1.Name = "singleBoolSetBox1";
            this.singleBoolSetBox1.NameWidthScale = 0.8F;
            this.singleBoolSetBox1.ParameterName = "温度1报警使能:";
            this.singleBoolSetBox1.ReadCommand = null;
            this.singleBoolSetBox1.Size = new System.Drawing.Size(128, 26);
            this.singleBoolSetBox1.TabIndex = 77;
            this.singleBoolSetBox1.WriteCommand = null;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(413, 396);
            this.buttonWrite.Margin = new System.Windows.Forms.Padding(2);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(70, 35);
            this.buttonWrite.TabIndex = 76;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // singleParameterInputBox20
            // 
            this.singleParameterInputBox20.AllowDecimal = true;
            this.singleParameterInputBox20.AllowNeg = true;
            this.singleParameterInputBox20.CommandStr = ".coldstarttemp";
            this.singleParameterInputBox20.Location = new System.Drawing.Point(326, 95);
            this.singleParameterInputBox20.MaxValue = 25D;
            this.singleParameterInputBox20.MinValue = 0D;
            this.singleParameterInputBox20.Name = "singleParameterInputBox20";
            this.singleParameterInputBox20.NameWidthScale = 0.75F;
            this.singleParameterInputBox20.ParameterName = "冷启动温度(℃):";
            this.singleParameterInputBox20.ReadCommand = null;
            this.singleParameterInputBox20.Size = new System.Drawing.Size(152, 25);
            this.singleParameterInputBox20.TabIndex = 112;
            this.singleParameterInputBox20.WriteCommand = null;
            // 
            // TempAlarmSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox1);
            this.Name = "TempAlarmSettingsPanel";
            this.Size = new System.Drawing.Size(509, 454);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonWrite;
        private FentaRen.SingleBoolSetBox singleBoolSetBox1;
        private FentaRen.SingleParameterInputBox singleParameterInputBox1;
        private FentaRen.SingleBoolSetBox singleBoolSetBox16;
        private FentaRen.SingleBoolSetBox singleBoolSetBox15;
        private FentaRen.SingleBoolSetBox singleBoolSetBox14;
        private FentaRen.SingleBoolSetBox singleBoolSetBox13;
        private FentaRen.SingleBoolSetBox singleBoolSetBox12;
        private FentaRen.SingleBoolSetBox singleBoolSetBox11;
        private FentaRen.SingleBoolSetBox singleBoolSetBox10;
        private FentaRen.SingleBoolSetBox singleBoolSetBox9;
        private FentaRen.SingleBoolSetBox singleBoolSetBox8;
        private FentaRen.SingleBoolSetBox singleBoolSetBox7;
        private FentaRen.SingleBoolSetBox singleBoolSetBox6;
        private FentaRen.SingleBoolSetBox singleBoolSetBox5;
        private FentaRen.SingleBoolSetBox singleBoolSetBox4;
        private FentaRen.SingleBoolSetBox singleBoolSetBox3;
        private FentaRen.SingleBoolSetBox singleBoolSetBox2;
        private FentaRen.SingleParameterInputBox singleParameterInputBox19;
        private FentaRen.SingleParameterInputBox singleParameterInputBox18;
        private FentaRen.SingleParameterInputBox singleParameterInputBox17;
        private FentaRen.SingleParameterInputBox singleParameterInputBox16;
        private FentaRen.SingleParameterInputBox singleParameterInputBox15;
        private FentaRen.SingleParameterInputBox singleParameterInputBox14;
        private FentaRen.SingleParameterInputBox singleParameterInputBox13;
        private FentaRen.SingleParameterInputBox singleParameterInputBox12;
        private FentaRen.SingleParameterInputBox singleParameterInputBox11;
        private FentaRen.SingleParameterInputBox singleParameterInputBox10;
        private FentaRen.SingleParameterInputBox singleParameterInputBox9;
        private FentaRen.SingleParameterInputBox singleParameterInputBox8;
        private FentaRen.SingleParameterInputBox singleParameterInputBox7;
        private FentaRen.SingleParameterInputBox singleParameterInputBox6;
        private FentaRen.SingleParameterInputBox singleParameterInputBox5;
        private FentaRen.SingleParameterInputBox singleParameterInputBox4;
        private FentaRen.SingleParameterInputBox singleParameterInputBox3;
        private FentaRen.SingleParameterInputBox singleParameterInputBox2;
        private FentaRen.SingleParameterInputBox singleParameterInputBox20;

    }
}

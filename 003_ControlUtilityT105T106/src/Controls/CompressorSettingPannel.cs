/*
 * Edits the chiller controller's compressor, valve, heater, fan and alarm parameters as one
 * 50-byte block at CompressorSettingsAddr, moving it through the ReadByteArrayDelegate and
 * WriteByteArrayDelegate callbacks that the owner supplies. ReadParameter fetches the block,
 * decodes its first 34 bytes as seventeen big-endian 16-bit words into the private
 * CompressorSettings struct, and copies them into the text boxes and alarm check boxes. The Apply
 * button does the reverse: it parses every field in block order into a fresh buffer, and sends it
 * only when all fields parse. After a successful write it calls ReadParameter, so the screen shows
 * what the device holds. The owner must set both delegates and the address before either path
 * runs.
 */
namespace ControlUtility_T105_T106.Controls
{
    using CommunicationLibrary.CommunicationProtocol;
    using FentaRen;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// User control that does all its device I/O through the two public delegates, so the same
    /// panel can sit on any transport the owner wires in.
    /// </summary>
    public class CompressorSettingPannel : UserControl
    {
        /// <summary>
        /// Last block decoded by ReadParameter, in display units: scaled words are already divided
        /// by ten. The write path builds its bytes straight from the text boxes and never reads
        /// this struct.
        /// </summary>
        private CompressorSettings compressorSettings;
        private IContainer components;
        private Button buttonWrite;
        private CheckBox checkBoxOverLoadAlarmEn;
        private CheckBox checkBoxPressureAlarmEn;
        private CheckBox checkBoxWaterAlarmEn;
        private FigureTextBox figureTextBoxCompressorOffDelay;
        private FigureTextBox figureTextBoxCompressorTempPoint;
        private FigureTextBox figureTextBoxFanMaxSpeedTemp;
        private FigureTextBox figureTextBoxFanMinSpeedTemp;
        private FigureTextBox figureTextBoxFanTempPoint;
        private FigureTextBox figureTextBoxHotrodOffLoop;
        private FigureTextBox figureTextBoxHotrodOnTemp;
        private FigureTextBox figureTextBoxOverloadUpperLimit;
        private FigureTextBox figureTextBoxPressureUpperLimit;
        private FigureTextBox figureTextBoxSolValveOffLoop;
        private FigureTextBox figureTextBoxSolValveOnDelay;
        private FigureTextBox figureTextBoxSolValveOnTemp;
        private FigureTextBox figureTextBoxStartTemp;
        private FigureTextBox figureTextBoxStopTemp;
        private FigureTextBox figureTextBoxWaterFlowUpperLimit;
        private FigureTextBox figureTextBoxWarmModeFanSpeed;
        private GroupBox groupBox1;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// True only after the most recent ReadParameter call got NoError from the read delegate. A
        /// failed read sets it to false and leaves every field on screen as it was.
        /// </summary>
        private bool readStatus;
        /// <summary>
        /// Called as (address, buffer, 50). A null delegate makes ReadParameter throw
        /// NullReferenceException, so the owner must assign it before the first read or write.
        /// </summary>
        public ReadByteArray ReadByteArrayDelegate;
        /// <summary>
        /// Called once per Apply with the full 50-byte buffer. Any result other than NoError stops
        /// the read-back.
        /// </summary>
        public WriteByteArray WriteByteArrayDelegate;

        public CompressorSettingPannel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Standard designer dispose. The child controls are disposed through the Controls
        /// collection by the base class, not through components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The MinValue and MaxValue set on each FigureTextBox are the only input
        /// ranges in this file, because buttonWrite_Click checks only that the text parses.
        /// Temperatures run 0 to 50, hysteresis 0 to 5, delays 0 to 120, fan speed 0 to 100, and
        /// the two control-point selectors 1 to 9. The check boxes use RightToLeft so the caption
        /// sits left of the box. The Click handler for the Apply button is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.figureTextBoxWarmModeFanSpeed = new FigureTextBox();
            this.label6 = new Label();
            this.checkBoxOverLoadAlarmEn = new CheckBox();
            this.checkBoxWaterAlarmEn = new CheckBox();
            this.checkBoxPressureAlarmEn = new CheckBox();
            this.figureTextBoxSolValveOnDelay = new FigureTextBox();
            this.label16 = new Label();
            this.figureTextBoxPressureUpperLimit = new FigureTextBox();
            this.label15 = new Label();
            this.figureTextBoxOverloadUpperLimit = new FigureTextBox();
            this.label14 = new Label();
            this.figureTextBoxStopTemp = new FigureTextBox();
            this.figureTextBoxHotrodOffLoop = new FigureTextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.buttonWrite = new Button();
            this.figureTextBoxCompressorTempPoint = new FigureTextBox();
            this.label11 = new Label();
            this.figureTextBoxWaterFlowUpperLimit = new FigureTextBox();
            this.figureTextBoxFanMinSpeedTemp = new FigureTextBox();
            this.figureTextBoxFanMaxSpeedTemp = new FigureTextBox();
            this.figureTextBoxFanTempPoint = new FigureTextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.figureTextBoxCompressorOffDelay = new FigureTextBox();
            this.figureTextBoxHotrodOnTemp = new FigureTextBox();
            this.figureTextBoxSolValveOffLoop = new FigureTextBox();
            this.figureTextBoxSolValveOnTemp = new FigureTextBox();
            this.figureTextBoxStartTemp = new FigureTextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.figureTextBoxWarmModeFanSpeed);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.checkBoxOverLoadAlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxWaterAlarmEn);
            this.groupBox1.Controls.Add(this.checkBoxPressureAlarmEn);
            this.groupBox1.Controls.Add(this.figureTextBoxSolValveOnDelay);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.figureTextBoxPressureUpperLimit);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.figureTextBoxOverloadUpperLimit);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.figureTextBoxStopTemp);
            this.groupBox1.Controls.Add(this.figureTextBoxHotrodOffLoop);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.figureTextBoxCompressorTempPoint);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.figureTextBoxWaterFlowUpperLimit);
            this.groupBox1.Controls.Add(this.figureTextBoxFanMinSpeedTemp);
            this.groupBox1.Controls.Add(this.figureTextBoxFanMaxSpeedTemp);
            this.groupBox1.Controls.Add(this.figureTextBoxFanTempPoint);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.figureTextBoxCompressorOffDelay);
            this.groupBox1.Controls.Add(this.figureTextBoxHotrodOnTemp);
            this.groupBox1.Controls.Add(this.figureTextBoxSolValveOffLoop);
            this.groupBox1.Controls.Add(this.figureTextBoxSolValveOnTemp);
            this.groupBox1.Controls.Add(this.figureTextBoxStartTemp);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Margin = new Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(2);
            this.groupBox1.Size = new Size(453, 438);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "压缩机控制";
            this.figureTextBoxWarmModeFanSpeed.Location = new Point(149, 324);
            this.figureTextBoxWarmModeFanSpeed.Margin = new Padding(2);
            this.figureTextBoxWarmModeFanSpeed.MaxValue = 100.0;
            this.figureTextBoxWarmModeFanSpeed.MinValue = 0.0;
            this.figureTextBoxWarmModeFanSpeed.Name = "figureTextBoxWarmModeFanSpeed";
            this.figureTextBoxWarmModeFanSpeed.Size = new Size(66, 23);
            this.figureTextBoxWarmModeFanSpeed.TabIndex = 0x61;
            this.figureTextBoxWarmModeFanSpeed.Tag = "speed3";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(20, 327);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x7e, 0x11);
            this.label6.TabIndex = 0x60;
            this.label6.Text = "加热模式风扇转速(%):";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxOverLoadAlarmEn.AutoSize = true;
            this.checkBoxOverLoadAlarmEn.Location = new Point(282, 82);
            this.checkBoxOverLoadAlarmEn.Name = "checkBoxOverLoadAlarmEn";
            this.checkBoxOverLoadAlarmEn.RightToLeft = RightToLeft.Yes;
            this.checkBoxOverLoadAlarmEn.Size = new Size(111, 0x15);
            this.checkBoxOverLoadAlarmEn.TabIndex = 0x5f;
            this.checkBoxOverLoadAlarmEn.Tag = "1";
            this.checkBoxOverLoadAlarmEn.Text = "：过载报警使能";
            this.checkBoxOverLoadAlarmEn.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxOverLoadAlarmEn.UseVisualStyleBackColor = true;
            this.checkBoxWaterAlarmEn.AutoSize = true;
            this.checkBoxWaterAlarmEn.Location = new Point(270, 55);
            this.checkBoxWaterAlarmEn.Name = "checkBoxWaterAlarmEn";
            this.checkBoxWaterAlarmEn.RightToLeft = RightToLeft.Yes;
            this.checkBoxWaterAlarmEn.Size = new Size(0x7b, 0x15);
            this.checkBoxWaterAlarmEn.TabIndex = 0x5e;
            this.checkBoxWaterAlarmEn.Tag = "1";
            this.checkBoxWaterAlarmEn.Text = "：水流量报警使能";
            this.checkBoxWaterAlarmEn.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxWaterAlarmEn.UseVisualStyleBackColor = true;
            this.checkBoxPressureAlarmEn.AutoSize = true;
            this.checkBoxPressureAlarmEn.Location = new Point(282, 28);
            this.checkBoxPressureAlarmEn.Name = "checkBoxPressureAlarmEn";
            this.checkBoxPressureAlarmEn.RightToLeft = RightToLeft.Yes;
            this.checkBoxPressureAlarmEn.Size = new Size(111, 0x15);
            this.checkBoxPressureAlarmEn.TabIndex = 0x5d;
            this.checkBoxPressureAlarmEn.Tag = "1";
            this.checkBoxPressureAlarmEn.Text = "：压力报警使能";
            this.checkBoxPressureAlarmEn.TextAlign = ContentAlignment.MiddleRight;
            this.checkBoxPressureAlarmEn.UseVisualStyleBackColor = true;
            this.figureTextBoxSolValveOnDelay.Location = new Point(149, 199);
            this.figureTextBoxSolValveOnDelay.Margin = new Padding(2);
            this.figureTextBoxSolValveOnDelay.MaxValue = 120.0;
            this.figureTextBoxSolValveOnDelay.MinValue = 0.0;
            this.figureTextBoxSolValveOnDelay.Name = "figureTextBoxSolValveOnDelay";
            this.figureTextBoxSolValveOnDelay.Size = new Size(66, 0x17);
            this.figureTextBoxSolValveOnDelay.TabIndex = 0x5c;
            this.figureTextBoxSolValveOnDelay.Tag = "temp6";
            this.label16.AutoSize = true;
            this.label16.Location = new Point(36, 202);
            this.label16.Margin = new Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(110, 0x11);
            this.label16.TabIndex = 0x5b;
            this.label16.Text = "电磁阀开启延时(S):";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            this.figureTextBoxPressureUpperLimit.Location = new Point(374, 165);
            this.figureTextBoxPressureUpperLimit.Margin = new Padding(2);
            this.figureTextBoxPressureUpperLimit.MaxValue = 50.0;
            this.figureTextBoxPressureUpperLimit.MinValue = 0.0;
            this.figureTextBoxPressureUpperLimit.Name = "figureTextBoxPressureUpperLimit";
            this.figureTextBoxPressureUpperLimit.Size = new Size(66, 0x17);
            this.figureTextBoxPressureUpperLimit.TabIndex = 90;
            this.figureTextBoxPressureUpperLimit.Tag = "speed6";
            this.label15.AutoSize = true;
            this.label15.Location = new Point(256, 168);
            this.label15.Margin = new Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x75, 0x11);
            this.label15.TabIndex = 0x59;
            this.label15.Text = "压力报警上限(MPa):";
            this.figureTextBoxOverloadUpperLimit.Location = new Point(374, 138);
            this.figureTextBoxOverloadUpperLimit.Margin = new Padding(2);
            this.figureTextBoxOverloadUpperLimit.MaxValue = 50.0;
            this.figureTextBoxOverloadUpperLimit.MinValue = 0.0;
            this.figureTextBoxOverloadUpperLimit.Name = "figureTextBoxOverloadUpperLimit";
            this.figureTextBoxOverloadUpperLimit.Size = new Size(66, 0x17);
            this.figureTextBoxOverloadUpperLimit.TabIndex = 0x58;
            this.figureTextBoxOverloadUpperLimit.Tag = "speed5";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(274, 141);
            this.label14.Margin = new Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x63, 0x11);
            this.label14.TabIndex = 0x57;
            this.label14.Text = "过载报警电流(A):";
            this.figureTextBoxStopTemp.Location = new Point(149, 174);
            this.figureTextBoxStopTemp.Margin = new Padding(2);
            this.figureTextBoxStopTemp.MaxValue = 50.0;
            this.figureTextBoxStopTemp.MinValue = 0.0;
            this.figureTextBoxStopTemp.Name = "figureTextBoxStopTemp";
            this.figureTextBoxStopTemp.Size = new Size(66, 0x17);
            this.figureTextBoxStopTemp.TabIndex = 0x56;
            this.figureTextBoxStopTemp.Tag = "temp6";
            this.figureTextBoxHotrodOffLoop.Location = new Point(149, 0x95);
            this.figureTextBoxHotrodOffLoop.Margin = new Padding(2);
            this.figureTextBoxHotrodOffLoop.MaxValue = 5.0;
            this.figureTextBoxHotrodOffLoop.MinValue = 0.0;
            this.figureTextBoxHotrodOffLoop.Name = "figureTextBoxHotrodOffLoop";
            this.figureTextBoxHotrodOffLoop.Size = new Size(66, 0x17);
            this.figureTextBoxHotrodOffLoop.TabIndex = 0x55;
            this.figureTextBoxHotrodOffLoop.Tag = "temp5";
            this.label12.AutoSize = true;
            this.label12.Location = new Point(67, 177);
            this.label12.Margin = new Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x4f, 0x11);
            this.label12.TabIndex = 0x54;
            this.label12.Text = "停机温度(℃):";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(31, 0x98);
            this.label13.Margin = new Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x73, 0x11);
            this.label13.TabIndex = 0x53;
            this.label13.Text = "加热棒关闭回滞(℃):";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            this.buttonWrite.Location = new Point(378, 398);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new Size(70, 0x23);
            this.buttonWrite.TabIndex = 0x52;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new EventHandler(this.buttonWrite_Click);
            this.figureTextBoxCompressorTempPoint.Location = new Point(149, 0x18);
            this.figureTextBoxCompressorTempPoint.Margin = new Padding(2);
            this.figureTextBoxCompressorTempPoint.MaxValue = 9.0;
            this.figureTextBoxCompressorTempPoint.MinValue = 1.0;
            this.figureTextBoxCompressorTempPoint.Name = "figureTextBoxCompressorTempPoint";
            this.figureTextBoxCompressorTempPoint.Size = new Size(66, 0x17);
            this.figureTextBoxCompressorTempPoint.TabIndex = 0x15;
            this.figureTextBoxCompressorTempPoint.Tag = "vaondelay";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(39, 0x1b);
            this.label11.Margin = new Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x6b, 0x11);
            this.label11.TabIndex = 0x13;
            this.label11.Text = "压缩机控温点选择:";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            this.figureTextBoxWaterFlowUpperLimit.Location = new Point(374, 111);
            this.figureTextBoxWaterFlowUpperLimit.Margin = new Padding(2);
            this.figureTextBoxWaterFlowUpperLimit.MaxValue = 50.0;
            this.figureTextBoxWaterFlowUpperLimit.MinValue = 0.0;
            this.figureTextBoxWaterFlowUpperLimit.Name = "figureTextBoxWaterFlowUpperLimit";
            this.figureTextBoxWaterFlowUpperLimit.Size = new Size(66, 0x17);
            this.figureTextBoxWaterFlowUpperLimit.TabIndex = 0x12;
            this.figureTextBoxWaterFlowUpperLimit.Tag = "speed4";
            this.figureTextBoxFanMinSpeedTemp.Location = new Point(149, 0x12b);
            this.figureTextBoxFanMinSpeedTemp.Margin = new Padding(2);
            this.figureTextBoxFanMinSpeedTemp.MaxValue = 50.0;
            this.figureTextBoxFanMinSpeedTemp.MinValue = 0.0;
            this.figureTextBoxFanMinSpeedTemp.Name = "figureTextBoxFanMinSpeedTemp";
            this.figureTextBoxFanMinSpeedTemp.Size = new Size(66, 0x17);
            this.figureTextBoxFanMinSpeedTemp.TabIndex = 0x11;
            this.figureTextBoxFanMinSpeedTemp.Tag = "speed3";
            this.figureTextBoxFanMaxSpeedTemp.Location = new Point(149, 274);
            this.figureTextBoxFanMaxSpeedTemp.Margin = new Padding(2);
            this.figureTextBoxFanMaxSpeedTemp.MaxValue = 50.0;
            this.figureTextBoxFanMaxSpeedTemp.MinValue = 0.0;
            this.figureTextBoxFanMaxSpeedTemp.Name = "figureTextBoxFanMaxSpeedTemp";
            this.figureTextBoxFanMaxSpeedTemp.Size = new Size(66, 0x17);
            this.figureTextBoxFanMaxSpeedTemp.TabIndex = 0x10;
            this.figureTextBoxFanMaxSpeedTemp.Tag = "speed2";
            this.figureTextBoxFanTempPoint.Location = new Point(149, 249);
            this.figureTextBoxFanTempPoint.Margin = new Padding(2);
            this.figureTextBoxFanTempPoint.MaxValue = 9.0;
            this.figureTextBoxFanTempPoint.MinValue = 1.0;
            this.figureTextBoxFanTempPoint.Name = "figureTextBoxFanTempPoint";
            this.figureTextBoxFanTempPoint.Size = new Size(66, 0x17);
            this.figureTextBoxFanTempPoint.TabIndex = 15;
            this.figureTextBoxFanTempPoint.Tag = "speed1";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0xe9, 0x72);
            this.label7.Margin = new Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(140, 0x11);
            this.label7.TabIndex = 13;
            this.label7.Text = "水流量报警上限(L/MIN):";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(43, 302);
            this.label8.Margin = new Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x67, 0x11);
            this.label8.TabIndex = 12;
            this.label8.Text = "风扇怠速温度(℃):";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(43, 0x115);
            this.label9.Margin = new Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x67, 0x11);
            this.label9.TabIndex = 11;
            this.label9.Text = "风扇满转温度(℃):";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x33, 252);
            this.label10.Margin = new Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x5f, 0x11);
            this.label10.TabIndex = 10;
            this.label10.Text = "风扇控温点选择:";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            this.figureTextBoxCompressorOffDelay.Location = new Point(149, 224);
            this.figureTextBoxCompressorOffDelay.Margin = new Padding(2);
            this.figureTextBoxCompressorOffDelay.MaxValue = 120.0;
            this.figureTextBoxCompressorOffDelay.MinValue = 0.0;
            this.figureTextBoxCompressorOffDelay.Name = "figureTextBoxCompressorOffDelay";
            this.figureTextBoxCompressorOffDelay.Size = new Size(66, 0x17);
            this.figureTextBoxCompressorOffDelay.TabIndex = 9;
            this.figureTextBoxCompressorOffDelay.Tag = "temploop";
            this.figureTextBoxHotrodOnTemp.Location = new Point(149, 124);
            this.figureTextBoxHotrodOnTemp.Margin = new Padding(2);
            this.figureTextBoxHotrodOnTemp.MaxValue = 50.0;
            this.figureTextBoxHotrodOnTemp.MinValue = 0.0;
            this.figureTextBoxHotrodOnTemp.Name = "figureTextBoxHotrodOnTemp";
            this.figureTextBoxHotrodOnTemp.Size = new Size(66, 0x17);
            this.figureTextBoxHotrodOnTemp.TabIndex = 8;
            this.figureTextBoxHotrodOnTemp.Tag = "temp4";
            this.figureTextBoxSolValveOffLoop.Location = new Point(149, 99);
            this.figureTextBoxSolValveOffLoop.Margin = new Padding(2);
            this.figureTextBoxSolValveOffLoop.MaxValue = 5.0;
            this.figureTextBoxSolValveOffLoop.MinValue = 0.0;
            this.figureTextBoxSolValveOffLoop.Name = "figureTextBoxSolValveOffLoop";
            this.figureTextBoxSolValveOffLoop.Size = new Size(66, 0x17);
            this.figureTextBoxSolValveOffLoop.TabIndex = 7;
            this.figureTextBoxSolValveOffLoop.Tag = "temp3";
            this.figureTextBoxSolValveOnTemp.Location = new Point(149, 0x4a);
            this.figureTextBoxSolValveOnTemp.Margin = new Padding(2);
            this.figureTextBoxSolValveOnTemp.MaxValue = 50.0;
            this.figureTextBoxSolValveOnTemp.MinValue = 0.0;
            this.figureTextBoxSolValveOnTemp.Name = "figureTextBoxSolValveOnTemp";
            this.figureTextBoxSolValveOnTemp.Size = new Size(66, 0x17);
            this.figureTextBoxSolValveOnTemp.TabIndex = 6;
            this.figureTextBoxSolValveOnTemp.Tag = "temp2";
            this.figureTextBoxStartTemp.Location = new Point(149, 0x31);
            this.figureTextBoxStartTemp.Margin = new Padding(2);
            this.figureTextBoxStartTemp.MaxValue = 50.0;
            this.figureTextBoxStartTemp.MinValue = 0.0;
            this.figureTextBoxStartTemp.Name = "figureTextBoxStartTemp";
            this.figureTextBoxStartTemp.Size = new Size(66, 0x17);
            this.figureTextBoxStartTemp.TabIndex = 5;
            this.figureTextBoxStartTemp.Tag = "temp1";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 227);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x86, 0x11);
            this.label5.TabIndex = 4;
            this.label5.Text = "压缩机关闭保护时间(S):";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(31, 0x7f);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x73, 0x11);
            this.label4.TabIndex = 3;
            this.label4.Text = "加热棒开启温度(℃):";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(31, 102);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x73, 0x11);
            this.label3.TabIndex = 2;
            this.label3.Text = "电磁阀关闭回滞(℃):";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(31, 0x4d);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x73, 0x11);
            this.label2.TabIndex = 1;
            this.label2.Text = "电磁阀开启温度(℃):";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(67, 52);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4f, 0x11);
            this.label1.TabIndex = 0;
            this.label1.Text = "启动温度(℃):";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(0x99, 180, 0xd1);
            base.Controls.Add(this.groupBox1);
            this.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Margin = new Padding(2);
            base.Name = "CompressorSettingPannel";
            base.Size = new Size(469, 454);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reads 50 bytes, but only offsets 0 through 33 carry parameters and the rest are ignored.
        /// Each word is big-endian, with the high byte at the even offset. Scaled words are divided
        /// by 10f: for example, bytes 0x00 and 0xFB at offsets 6 and 7 give 251, shown as start
        /// temperature 25.1. Integer words (channels, alarm mask, delays, fan speed) are shown as
        /// they are. Nothing on screen changes when the read fails.
        /// </summary>
        public void ReadParameter()
        {
            byte[] data = new byte[50];
            if (this.ReadByteArrayDelegate(this.CompressorSettingsAddr, data, 50) != CommProtocolErrorCode.NoError)
            {
                this.readStatus = false;
            }
            else
            {
                this.readStatus = true;
                // data[0] << 8 puts the high byte on top, and adding data[1] fills the low byte.
                // Bytes 0x01 and 0x02 give 258.
                this.compressorSettings.CommpressorCtrlTempCh = (ushort) (data[1] + (data[0] << 8));
                this.compressorSettings.FanCtrlTempCh = (ushort) (data[3] + (data[2] << 8));
                this.compressorSettings.AlarmEn = (ushort) (data[5] + (data[4] << 8));
                // Words are decoded unsigned, so a word in the range 0 to 65535 becomes a display
                // value from 0.0 to 6553.5.
                this.compressorSettings.StartTemp = ((float) (data[7] + (data[6] << 8))) / 10f;
                this.compressorSettings.SolValveStartTemp = ((float) (data[9] + (data[8] << 8))) / 10f;
                this.compressorSettings.SolValveOffLoopTemp = ((float) (data[11] + (data[10] << 8))) / 10f;
                this.compressorSettings.HotrodStartTemp = ((float) (data[13] + (data[12] << 8))) / 10f;
                this.compressorSettings.HotrodOffLoopTemp = ((float) (data[15] + (data[14] << 8))) / 10f;
                this.compressorSettings.StopTemp = ((float) (data[0x11] + (data[0x10] << 8))) / 10f;
                // The two delays (offsets 18 and 20) and the warm-mode fan speed (offset 32) are
                // plain integers with no divide-by-ten, which matches their ushort parsing on
                // write.
                this.compressorSettings.SolValveOnDelay = (ushort) (data[0x13] + (data[0x12] << 8));
                this.compressorSettings.CompressOffDelay = (ushort) (data[0x15] + (data[20] << 8));
                this.compressorSettings.WaterFlowUpperLimit = ((float) (data[0x17] + (data[0x16] << 8))) / 10f;
                this.compressorSettings.CompressorCurrentUpperLimit = ((float) (data[0x19] + (data[0x18] << 8))) / 10f;
                this.compressorSettings.FanCtrlUpperTemp = ((float) (data[0x1b] + (data[0x1a] << 8))) / 10f;
                this.compressorSettings.FanCtrlLowerTemp = ((float) (data[0x1d] + (data[0x1c] << 8))) / 10f;
                this.compressorSettings.PressureUpperLimit = ((float) (data[0x1f] + (data[30] << 8))) / 10f;
                this.compressorSettings.WarmModeFanSpeed = (ushort) (data[0x21] + (data[0x20] << 8));
                // string.Format uses the current culture, the same one float.TryParse uses in
                // buttonWrite_Click, so a value shown here parses back on the same machine.
                this.figureTextBoxCompressorTempPoint.Text = string.Format("{0}", this.compressorSettings.CommpressorCtrlTempCh);
                this.figureTextBoxFanTempPoint.Text = string.Format("{0}", this.compressorSettings.FanCtrlTempCh);
                // AlarmEn is a bit mask: bit 0 is pressure, bit 1 is water flow, bit 2 is
                // overload. Other bits are not shown, and a write clears them because the mask is
                // rebuilt from only these three boxes.
                if ((this.compressorSettings.AlarmEn & 1) != 0)
                {
                    this.checkBoxPressureAlarmEn.Checked = true;
                }
                else
                {
                    this.checkBoxPressureAlarmEn.Checked = false;
                }
                if ((this.compressorSettings.AlarmEn & 2) != 0)
                {
                    this.checkBoxWaterAlarmEn.Checked = true;
                }
                else
                {
                    this.checkBoxWaterAlarmEn.Checked = false;
                }
                if ((this.compressorSettings.AlarmEn & 4) != 0)
                {
                    this.checkBoxOverLoadAlarmEn.Checked = true;
                }
                else
                {
                    this.checkBoxOverLoadAlarmEn.Checked = false;
                }
                // Each float is formatted with its default ToString, so 25.1f shows as "25.1" and
                // a whole value such as 30.0f shows as "30".
                this.figureTextBoxStartTemp.Text = string.Format("{0}", this.compressorSettings.StartTemp);
                this.figureTextBoxSolValveOnTemp.Text = string.Format("{0}", this.compressorSettings.SolValveStartTemp);
                this.figureTextBoxSolValveOffLoop.Text = string.Format("{0}", this.compressorSettings.SolValveOffLoopTemp);
                this.figureTextBoxHotrodOnTemp.Text = string.Format("{0}", this.compressorSettings.HotrodStartTemp);
                this.figureTextBoxHotrodOffLoop.Text = string.Format("{0}", this.compressorSettings.HotrodOffLoopTemp);
                this.figureTextBoxStopTemp.Text = string.Format("{0}", this.compressorSettings.StopTemp);
                this.figureTextBoxSolValveOnDelay.Text = string.Format("{0}", this.compressorSettings.SolValveOnDelay);
                this.figureTextBoxCompressorOffDelay.Text = string.Format("{0}", this.compressorSettings.CompressOffDelay);
                this.figureTextBoxWaterFlowUpperLimit.Text = string.Format("{0}", this.compressorSettings.WaterFlowUpperLimit);
                this.figureTextBoxOverloadUpperLimit.Text = string.Format("{0}", this.compressorSettings.CompressorCurrentUpperLimit);
                this.figureTextBoxFanMaxSpeedTemp.Text = string.Format("{0}", this.compressorSettings.FanCtrlUpperTemp);
                this.figureTextBoxFanMinSpeedTemp.Text = string.Format("{0}", this.compressorSettings.FanCtrlLowerTemp);
                this.figureTextBoxPressureUpperLimit.Text = string.Format("{0}", this.compressorSettings.PressureUpperLimit);
                this.figureTextBoxWarmModeFanSpeed.Text = string.Format("{0}", this.compressorSettings.WarmModeFanSpeed);
            }
        }

        /// <summary>
        /// Validates and encodes in the same offset order that ReadParameter decodes. Each field
        /// sits one level deeper in the if/else chain. The first field that fails to parse shows an
        /// error box, restores the arrow cursor and returns with nothing sent, so the device never
        /// gets a partial block. Offsets 34 to 49 of the buffer stay zero when it is written.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // Signed holder for the scaled temperatures. A negative reading is stored as its
            // two's-complement word, so -1.0 becomes -10, written as 0xFF and 0xF6.
            short num8;
            byte[] temp = new byte[50];
            // Every exit branch below resets the cursor to Arrow. A new branch added to the chain
            // must do the same, or the wait cursor stays on.
            this.Cursor = Cursors.WaitCursor;
            // Reused for every ushort field, and also as the accumulator for the alarm mask.
            ushort cpuTempchNum = 0;
            if (!ushort.TryParse(this.figureTextBoxCompressorTempPoint.Text, out cpuTempchNum))
            {
                MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                // High byte at the even offset and low byte after it, matching the big-endian
                // decode in ReadParameter.
                temp[0] = (byte) (cpuTempchNum >> 8);
                temp[1] = (byte) cpuTempchNum;
                if (!ushort.TryParse(this.figureTextBoxFanTempPoint.Text, out cpuTempchNum))
                {
                    MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    temp[2] = (byte) (cpuTempchNum >> 8);
                    temp[3] = (byte) cpuTempchNum;
                    // Must be cleared before the alarm bits are ORed in, because it still holds
                    // the fan control-point value.
                    cpuTempchNum = 0;
                    // All three boxes checked gives mask 7, written as 0x00 and 0x07 at offsets 4
                    // and 5.
                    if (this.checkBoxPressureAlarmEn.Checked)
                    {
                        cpuTempchNum = (ushort) (cpuTempchNum | 1);
                    }
                    if (this.checkBoxWaterAlarmEn.Checked)
                    {
                        cpuTempchNum = (ushort) (cpuTempchNum | 2);
                    }
                    if (this.checkBoxOverLoadAlarmEn.Checked)
                    {
                        cpuTempchNum = (ushort) (cpuTempchNum | 4);
                    }
                    temp[4] = (byte) (cpuTempchNum >> 8);
                    temp[5] = (byte) cpuTempchNum;
                    float tempdata = 0f;
                    if (!float.TryParse(this.figureTextBoxStartTemp.Text, out tempdata))
                    {
                        MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // Scaling to tenths with round-half-up for non-negative input: 25.14 gives
                        // 251.9, truncated to 251; 25.15 gives 252.0 (up to float error),
                        // truncated to 252. The cast truncates toward zero, so for negative input
                        // the +0.5 moves the value toward zero instead of rounding it.
                        num8 = (short) ((tempdata * 10f) + 0.5f);
                        temp[6] = (byte) (num8 >> 8);
                        temp[7] = (byte) num8;
                        if (!float.TryParse(this.figureTextBoxSolValveOnTemp.Text, out tempdata))
                        {
                            MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            num8 = (short) ((tempdata * 10f) + 0.5f);
                            temp[8] = (byte) (num8 >> 8);
                            temp[9] = (byte) num8;
                            if (!float.TryParse(this.figureTextBoxSolValveOffLoop.Text, out tempdata))
                            {
                                MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.Cursor = Cursors.Arrow;
                            }
                            else
                            {
                                num8 = (short) ((tempdata * 10f) + 0.5f);
                                temp[10] = (byte) (num8 >> 8);
                                temp[11] = (byte) num8;
                                if (!float.TryParse(this.figureTextBoxHotrodOnTemp.Text, out tempdata))
                                {
                                    MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    this.Cursor = Cursors.Arrow;
                                }
                                else
                                {
                                    num8 = (short) ((tempdata * 10f) + 0.5f);
                                    temp[12] = (byte) (num8 >> 8);
                                    temp[13] = (byte) num8;
                                    if (!float.TryParse(this.figureTextBoxHotrodOffLoop.Text, out tempdata))
                                    {
                                        MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        this.Cursor = Cursors.Arrow;
                                    }
                                    else
                                    {
                                        num8 = (short) ((tempdata * 10f) + 0.5f);
                                        // The low byte is written before the high byte here. The
                                        // order has no effect, because each byte goes to its own
                                        // fixed offset.
                                        temp[15] = (byte) num8;
                                        temp[14] = (byte) (num8 >> 8);
                                        if (!float.TryParse(this.figureTextBoxStopTemp.Text, out tempdata))
                                        {
                                            MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            this.Cursor = Cursors.Arrow;
                                        }
                                        else
                                        {
                                            num8 = (short) ((tempdata * 10f) + 0.5f);
                                            temp[0x11] = (byte) num8;
                                            temp[0x10] = (byte) (num8 >> 8);
                                            // Delays are parsed as whole numbers, so text such as
                                            // "1.5" or "-1" fails here and stops the write, even
                                            // though the read side displays them as integers.
                                            if (!ushort.TryParse(this.figureTextBoxSolValveOnDelay.Text, out cpuTempchNum))
                                            {
                                                MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                this.Cursor = Cursors.Arrow;
                                            }
                                            else
                                            {
                                                temp[0x13] = (byte) cpuTempchNum;
                                                temp[0x12] = (byte) (cpuTempchNum >> 8);
                                                // Offsets 20 and 21 carry the compressor off delay.
                                                // Like the solenoid delay, it is written as an
                                                // unscaled ushort.
                                                if (!ushort.TryParse(this.figureTextBoxCompressorOffDelay.Text, out cpuTempchNum))
                                                {
                                                    MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                    this.Cursor = Cursors.Arrow;
                                                }
                                                else
                                                {
                                                    temp[0x15] = (byte) cpuTempchNum;
                                                    temp[20] = (byte) (cpuTempchNum >> 8);
                                                    if (!float.TryParse(this.figureTextBoxWaterFlowUpperLimit.Text, out tempdata))
                                                    {
                                                        MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        this.Cursor = Cursors.Arrow;
                                                    }
                                                    else
                                                    {
                                                        // Unlike the temperatures, this limit is cast to
                                                        // ushort. For values in the box range of 0 to 50 the
                                                        // result is the same bytes as the short cast: 12.3
                                                        // becomes 123, written as 0x00 and 0x7B.
                                                        cpuTempchNum = (ushort) ((tempdata * 10f) + 0.5f);
                                                        temp[0x17] = (byte) cpuTempchNum;
                                                        temp[0x16] = (byte) (cpuTempchNum >> 8);
                                                        if (!float.TryParse(this.figureTextBoxOverloadUpperLimit.Text, out tempdata))
                                                        {
                                                            MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                            this.Cursor = Cursors.Arrow;
                                                        }
                                                        else
                                                        {
                                                            // The current limit goes to offsets 24 and 25, which
                                                            // ReadParameter decodes as
                                                            // CompressorCurrentUpperLimit.
                                                            cpuTempchNum = (ushort) ((tempdata * 10f) + 0.5f);
                                                            temp[0x19] = (byte) cpuTempchNum;
                                                            temp[0x18] = (byte) (cpuTempchNum >> 8);
                                                            if (!float.TryParse(this.figureTextBoxFanMaxSpeedTemp.Text, out tempdata))
                                                            {
                                                                MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                this.Cursor = Cursors.Arrow;
                                                            }
                                                            else
                                                            {
                                                                // Offsets 26 and 27 hold the fan full-speed
                                                                // temperature, and offsets 28 and 29 below hold the
                                                                // idle-speed temperature. The code does not check
                                                                // that one is above the other.
                                                                num8 = (short) ((tempdata * 10f) + 0.5f);
                                                                temp[0x1b] = (byte) num8;
                                                                temp[0x1a] = (byte) (num8 >> 8);
                                                                if (!float.TryParse(this.figureTextBoxFanMinSpeedTemp.Text, out tempdata))
                                                                {
                                                                    MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                    this.Cursor = Cursors.Arrow;
                                                                }
                                                                else
                                                                {
                                                                    num8 = (short) ((tempdata * 10f) + 0.5f);
                                                                    temp[0x1d] = (byte) num8;
                                                                    temp[0x1c] = (byte) (num8 >> 8);
                                                                    if (!float.TryParse(this.figureTextBoxPressureUpperLimit.Text, out tempdata))
                                                                    {
                                                                        MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                        this.Cursor = Cursors.Arrow;
                                                                    }
                                                                    else
                                                                    {
                                                                        // The pressure limit is stored in tenths of the unit
                                                                        // shown on its label, so 1.6 is written as 16.
                                                                        cpuTempchNum = (ushort) ((tempdata * 10f) + 0.5f);
                                                                        temp[0x1f] = (byte) cpuTempchNum;
                                                                        temp[30] = (byte) (cpuTempchNum >> 8);
                                                                        if (!ushort.TryParse(this.figureTextBoxWarmModeFanSpeed.Text, out cpuTempchNum))
                                                                        {
                                                                            MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                            this.Cursor = Cursors.Arrow;
                                                                        }
                                                                        else
                                                                        {
                                                                            // The last field, at offsets 32 and 33. Its value is
                                                                            // a plain percentage with no scaling.
                                                                            temp[0x21] = (byte) cpuTempchNum;
                                                                            temp[0x20] = (byte) (cpuTempchNum >> 8);
                                                                            // Sends all 50 bytes in one call, only after every
                                                                            // field has parsed.
                                                                            CommProtocolErrorCode errorcode = this.WriteByteArrayDelegate(this.CompressorSettingsAddr, temp, 50);
                                                                            if (errorcode != CommProtocolErrorCode.NoError)
                                                                            {
                                                                                // A failed write shows the same message text as a
                                                                                // parse failure, so a maintainer debugging the link
                                                                                // cannot tell the two apart from the dialog alone.
                                                                                MessageBoxEx.Show(this, "输入参数解析失败，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                                this.Cursor = Cursors.Arrow;
                                                                            }
                                                                            else
                                                                            {
                                                                                // Reading back replaces every box with the device's
                                                                                // values. This exposes any rounding, such as 25.14
                                                                                // coming back as 25.1, and any value the device did
                                                                                // not accept. The cursor is reset only after the
                                                                                // read returns.
                                                                                this.ReadParameter();
                                                                                this.Cursor = Cursors.Arrow;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Register address passed unchanged to both the read delegate and the write delegate. The
        /// read and the write always target the same block.
        /// </summary>
        public ushort CompressorSettingsAddr { get; set; }

        public bool ConnectedStatus { get; set; }

        /// <summary>
        /// Decoded image of offsets 0 to 33, one field per 16-bit word in block order. The float
        /// fields are the wire value divided by ten, and the ushort fields are the raw word.
        /// </summary>
        private struct CompressorSettings
        {
            public ushort CommpressorCtrlTempCh;
            public ushort FanCtrlTempCh;
            /// <summary>
            /// Holds the raw alarm bit mask exactly as read, including any bits beyond the three
            /// the check boxes show.
            /// </summary>
            public ushort AlarmEn;
            public float StartTemp;
            public float SolValveStartTemp;
            public float SolValveOffLoopTemp;
            public float HotrodStartTemp;
            public float HotrodOffLoopTemp;
            public float StopTemp;
            public ushort SolValveOnDelay;
            public ushort CompressOffDelay;
            public float WaterFlowUpperLimit;
            public float CompressorCurrentUpperLimit;
            public float FanCtrlUpperTemp;
            public float FanCtrlLowerTemp;
            public float PressureUpperLimit;
            public ushort WarmModeFanSpeed;
        }
    }
}

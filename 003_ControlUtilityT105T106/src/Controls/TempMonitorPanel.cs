/*
 * Shows sixteen temperature channels read from a device as one block of registers. Frensh fetches
 * 36 bytes through ReadBytesDelegate starting at TempAddr and decodes an enable mask, an alarm
 * mask and sixteen signed readings into private fields. ShowData then paints the labels and alarm
 * lamps from those cached fields on the UI thread, using ConnetedStatus to decide whether anything
 * is shown at all. Callers must run Frensh before ShowData for fresh values, since ShowData never
 * reads the device itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    public class TempMonitorPanel : UserControl
    {
        /// <summary>
        /// Frensh calls this with (TempAddr, buffer, 36) and treats any result other than NoError
        /// as a failed read; it must be assigned before Frensh runs, or the call throws.
        /// </summary>
        public ReadByteArray ReadBytesDelegate;

        /// <summary>
        /// Readings in degrees, already divided by ten; a failed read leaves the previous values
        /// here, so ShowData keeps showing them.
        /// </summary>
        private float[] tempValue = new float[16];                  // 温度值

        /// <summary>
        /// Index i is channel i+1 and matches bit i of the enable and alarm masks, so the
        /// constructor's array order must follow the channel order.
        /// </summary>
        private Label[] labelTempArray;                             // 温度数值的标签数组
        private FentaRen.AlarmLamp[] alarmLampArray;   // 报警灯数组

        public int Version { get; set; }                    // 版本号
        /// <summary>
        /// 温度信息的寄存器首地址
        /// </summary>
        public ushort TempAddr
        {
            get;
            set;
        }

        /// <summary>
        /// 收集设备联接状态
        /// </summary>
        public bool ConnetedStatus
        {
            // Set by the caller and read only by ShowData; when false every channel is greyed out
            // regardless of the cached masks.
            get;
            set;
        }

        /// <summary>
        /// 启用状态
        /// </summary>
        private ushort tempEnable;

        /// <summary>
        /// 告警状态
        /// </summary>
        private ushort tempAlarm;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TempMonitorPanel()
        {
            // Must come first, because the arrays below copy the control references and would hold
            // nulls if built earlier.
            InitializeComponent();

            labelTempArray = new Label[] { 
                labelTemp1, labelTemp2, labelTemp3,  labelTemp4,  labelTemp5,  labelTemp6,  labelTemp7,  labelTemp8,
                labelTemp9, labelTemp10, labelTemp11, labelTemp12, labelTemp13, labelTemp14, labelTemp15, labelTemp16
            };

            alarmLampArray = new FentaRen.AlarmLamp[] { 
                alarmLamp1, alarmLamp2, alarmLamp3, alarmLamp4, alarmLamp5, alarmLamp6, alarmLamp7, alarmLamp8,
                alarmLamp9, alarmLamp10, alarmLamp11, alarmLamp12, alarmLamp13, alarmLamp14, alarmLamp15, alarmLamp16
            };
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        public void ShowData()
        {
            // Invoke runs the lambda on the UI thread and waits for it, so ShowData can be called
            // from a polling thread, but it throws if the control's handle has not been created
            // yet.
            this.Invoke(
                new Action(
                    () =>
                    {
                        // 连接状态
                        if (ConnetedStatus)
                        {
                            for (int i = 0; i < 16; i++)
                            {
                                // Bit i enables channel i+1; for example tempEnable 0x0005 enables
                                // channels 1 and 3 only.
                                if ((tempEnable & (1 << i)) != 0)
                                {
                                    // Default float formatting shows 25.5 as "25.5" and 30.0 as
                                    // "30", so the number of digits varies.
                                    labelTempArray[i].Text = String.Format("{0}", tempValue[i]);
                                    labelTempArray[i].BackColor = Color.White;
                                    // The lamp follows bit i of tempAlarm only for enabled
                                    // channels; disabled ones are forced off below.
                                    alarmLampArray[i].AlarmStatus = ((tempAlarm & (1 << i)) != 0);
                                }
                                else
                                {
                                    labelTempArray[i].Text = "-";
                                    labelTempArray[i].BackColor = Color.LightGray;
                                    alarmLampArray[i].AlarmStatus = false;
                                }
                            }
                        }
                        else
                        {
                            // When disconnected, the cached values are kept but hidden, and every
                            // lamp is cleared.
                            for (int i = 0; i < 16; i++)
                            {
                                labelTempArray[i].Text = "-";
                                labelTempArray[i].BackColor = Color.LightGray;
                                alarmLampArray[i].AlarmStatus = false;
                            }
                        }
                    }
                )
            );
        }

        /// <summary>
        /// 收刷数据
        /// </summary>
        /// <returns>正确返回true</returns>
        public bool Frensh()
        {
            // 36 bytes = enable word (2) + alarm word (2) + sixteen readings of 2 bytes each, all
            // high byte first.
            byte[] data = new byte[36];
            // On failure no field is touched and false is returned, so stale masks and values
            // remain.
            if (ReadBytesDelegate(TempAddr, data, 36) == CommProtocolErrorCode.NoError)
            {
                // High byte first: data[0]=0x00 and data[1]=0x05 give 5.
                tempEnable = (ushort)((data[0] << 8) + data[1]);
                tempAlarm = (ushort)((data[2] << 8) + data[3]);

                for (int i = 0; i < 16; i++)
                {
                    // The short cast makes the value signed: bytes 0xFF,0x9C give 65436, which
                    // becomes -100, so -10.0 degrees; bytes 0x01,0x00 give 256, so 25.6 degrees.
                    tempValue[i] = ((short)((data[4 + i * 2] << 8) + data[5 + i * 2])) / 10.0f;
                }

                return true;
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Child controls in Controls are disposed by base.Dispose; only the components
            // container is handled here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.labelTemp6 = new System.Windows.Forms.Label();
            this.labelTemp6Str = new System.Windows.Forms.Label();
            this.labelTemp9 = new System.Windows.Forms.Label();
            this.labelTemp9Str = new System.Windows.Forms.Label();
            this.labelTemp8 = new System.Windows.Forms.Label();
            this.labelTemp7 = new System.Windows.Forms.Label();
            this.labelTemp5 = new System.Windows.Forms.Label();
            this.labelTemp4 = new System.Windows.Forms.Label();
            this.labelTemp3 = new System.Windows.Forms.Label();
            this.labelTemp2 = new System.Windows.Forms.Label();
            this.labelTemp1 = new System.Windows.Forms.Label();
            this.labelTemp8Str = new System.Windows.Forms.Label();
            this.labelTemp7Str = new System.Windows.Forms.Label();
            this.labelTemp5Str = new System.Windows.Forms.Label();
            this.labelTemp4Str = new System.Windows.Forms.Label();
            this.labelTemp3Str = new System.Windows.Forms.Label();
            this.labelTemp2Str = new System.Windows.Forms.Label();
            this.labelTemp1Str = new System.Windows.Forms.Label();
            this.labelTemp10 = new System.Windows.Forms.Label();
            this.labelTemp10Str = new System.Windows.Forms.Label();
            this.labelTemp11 = new System.Windows.Forms.Label();
            this.labelTemp11Str = new System.Windows.Forms.Label();
            this.labelTemp16 = new System.Windows.Forms.Label();
            this.labelTemp16Str = new System.Windows.Forms.Label();
            this.labelTemp15 = new System.Windows.Forms.Label();
            this.labelTemp15Str = new System.Windows.Forms.Label();
            this.labelTemp14 = new System.Windows.Forms.Label();
            this.labelTemp14Str = new System.Windows.Forms.Label();
            this.labelTemp13 = new System.Windows.Forms.Label();
            this.labelTemp12 = new System.Windows.Forms.Label();
            this.labelTemp13Str = new System.Windows.Forms.Label();
            this.labelTemp12Str = new System.Windows.Forms.Label();
            this.alarmLamp16 = new FentaRen.AlarmLamp();
            this.alarmLamp15 = new FentaRen.AlarmLamp();
            this.alarmLamp14 = new FentaRen.AlarmLamp();
            this.alarmLamp13 = new FentaRen.AlarmLamp();
            this.alarmLamp12 = new FentaRen.AlarmLamp();
            this.alarmLamp11 = new FentaRen.AlarmLamp();
            this.alarmLamp10 = new FentaRen.AlarmLamp();
            this.alarmLamp9 = new FentaRen.AlarmLamp();
            this.alarmLamp8 = new FentaRen.AlarmLamp();
            this.alarmLamp7 = new FentaRen.AlarmLamp();
            this.alarmLamp6 = new FentaRen.AlarmLamp();
            this.alarmLamp5 = new FentaRen.AlarmLamp();
            this.alarmLamp4 = new FentaRen.AlarmLamp();
            this.alarmLamp3 = new FentaRen.AlarmLamp();
            this.alarmLamp2 = new FentaRen.AlarmLamp();
            this.alarmLamp1 = new FentaRen.AlarmLamp();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.alarmLamp16);
            this.groupBox.Controls.Add(this.labelTemp16);
            this.groupBox.Controls.Add(this.labelTemp16Str);
            this.groupBox.Controls.Add(this.alarmLamp15);
            this.groupBox.Controls.Add(this.labelTemp15);
            this.groupBox.Controls.Add(this.labelTemp15Str);
            this.groupBox.Controls.Add(this.alarmLamp14);
            this.groupBox.Controls.Add(this.alarmLamp13);
            this.groupBox.Controls.Add(this.alarmLamp12);
            this.groupBox.Controls.Add(this.labelTemp14);
            this.groupBox.Controls.Add(this.labelTemp14Str);
            this.groupBox.Controls.Add(this.labelTemp13);
            this.groupBox.Controls.Add(this.labelTemp12);
            this.groupBox.Controls.Add(this.labelTemp13Str);
            this.groupBox.Controls.Add(this.labelTemp12Str);
            this.groupBox.Controls.Add(this.alarmLamp11);
            this.groupBox.Controls.Add(this.labelTemp11);
            this.groupBox.Controls.Add(this.labelTemp11Str);
            this.groupBox.Controls.Add(this.alarmLamp10);
            this.groupBox.Controls.Add(this.labelTemp10);
            this.groupBox.Controls.Add(this.labelTemp10Str);
            this.groupBox.Controls.Add(this.alarmLamp9);
            this.groupBox.Controls.Add(this.alarmLamp8);
            this.groupBox.Controls.Add(this.alarmLamp7);
            this.groupBox.Controls.Add(this.alarmLamp6);
            this.groupBox.Controls.Add(this.alarmLamp5);
            this.groupBox.Controls.Add(this.alarmLamp4);
            this.groupBox.Controls.Add(this.alarmLamp3);
            this.groupBox.Controls.Add(this.alarmLamp2);
            this.groupBox.Controls.Add(this.alarmLamp1);
            this.groupBox.Controls.Add(this.labelTemp6);
            this.groupBox.Controls.Add(this.labelTemp6Str);
            this.groupBox.Controls.Add(this.labelTemp9);
            this.groupBox.Controls.Add(this.labelTemp9Str);
            this.groupBox.Controls.Add(this.labelTemp8);
            this.groupBox.Controls.Add(this.labelTemp7);
            this.groupBox.Controls.Add(this.labelTemp5);
            this.groupBox.Controls.Add(this.labelTemp4);
            this.groupBox.Controls.Add(this.labelTemp3);
            this.groupBox.Controls.Add(this.labelTemp2);
            this.groupBox.Controls.Add(this.labelTemp1);
            this.groupBox.Controls.Add(this.labelTemp8Str);
            this.groupBox.Controls.Add(this.labelTemp7Str);
            this.groupBox.Controls.Add(this.labelTemp5Str);
            this.groupBox.Controls.Add(this.labelTemp4Str);
            this.groupBox.Controls.Add(this.labelTemp3Str);
            this.groupBox.Controls.Add(this.labelTemp2Str);
            this.groupBox.Controls.Add(this.labelTemp1Str);
            this.groupBox.Location = new System.Drawing.Point(8, 8);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(180, 438);
            this.groupBox.TabIndex = 31;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "温度监控";
            // 
            // labelTemp6
            // 
            this.labelTemp6.BackColor = System.Drawing.Color.White;
            this.labelTemp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp6.Location = new System.Drawing.Point(82, 148);
            this.labelTemp6.Name = "labelTemp6";
            this.labelTemp6.Size = new System.Drawing.Size(60, 20);
            this.labelTemp6.TabIndex = 22;
            this.labelTemp6.Text = "-";
            this.labelTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp6Str
            // 
            this.labelTemp6Str.AutoSize = true;
            this.labelTemp6Str.Location = new System.Drawing.Point(14, 152);
            this.labelTemp6Str.Name = "labelTemp6Str";
            this.labelTemp6Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp6Str.TabIndex = 12;
            this.labelTemp6Str.Text = "温度6(℃)：";
            // 
            // labelTemp9
            // 
            this.labelTemp9.BackColor = System.Drawing.Color.White;
            this.labelTemp9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp9.Location = new System.Drawing.Point(82, 226);
            this.labelTemp9.Name = "labelTemp9";
            this.labelTemp9.Size = new System.Drawing.Size(60, 20);
            this.labelTemp9.TabIndex = 26;
            this.labelTemp9.Text = "-";
            this.labelTemp9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp9Str
            // 
            this.labelTemp9Str.AutoSize = true;
            this.labelTemp9Str.Location = new System.Drawing.Point(14, 230);
            this.labelTemp9Str.Name = "labelTemp9Str";
            this.labelTemp9Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp9Str.TabIndex = 25;
            this.labelTemp9Str.Text = "温度9(℃)：";
            // 
            // labelTemp8
            // 
            this.labelTemp8.BackColor = System.Drawing.Color.White;
            this.labelTemp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp8.Location = new System.Drawing.Point(82, 200);
            this.labelTemp8.Name = "labelTemp8";
            this.labelTemp8.Size = new System.Drawing.Size(60, 20);
            this.labelTemp8.TabIndex = 24;
            this.labelTemp8.Text = "-";
            this.labelTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp7
            // 
            this.labelTemp7.BackColor = System.Drawing.Color.White;
            this.labelTemp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp7.Location = new System.Drawing.Point(82, 174);
            this.labelTemp7.Name = "labelTemp7";
            this.labelTemp7.Size = new System.Drawing.Size(60, 20);
            this.labelTemp7.TabIndex = 23;
            this.labelTemp7.Text = "-";
            this.labelTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp5
            // 
            this.labelTemp5.BackColor = System.Drawing.Color.White;
            this.labelTemp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp5.Location = new System.Drawing.Point(82, 122);
            this.labelTemp5.Name = "labelTemp5";
            this.labelTemp5.Size = new System.Drawing.Size(60, 20);
            this.labelTemp5.TabIndex = 21;
            this.labelTemp5.Text = "-";
            this.labelTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp4
            // 
            this.labelTemp4.BackColor = System.Drawing.Color.White;
            this.labelTemp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp4.Location = new System.Drawing.Point(82, 96);
            this.labelTemp4.Name = "labelTemp4";
            this.labelTemp4.Size = new System.Drawing.Size(60, 20);
            this.labelTemp4.TabIndex = 20;
            this.labelTemp4.Text = "-";
            this.labelTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp3
            // 
            this.labelTemp3.BackColor = System.Drawing.Color.White;
            this.labelTemp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp3.Location = new System.Drawing.Point(82, 70);
            this.labelTemp3.Name = "labelTemp3";
            this.labelTemp3.Size = new System.Drawing.Size(60, 20);
            this.labelTemp3.TabIndex = 19;
            this.labelTemp3.Text = "-";
            this.labelTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp2
            // 
            this.labelTemp2.BackColor = System.Drawing.Color.White;
            this.labelTemp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp2.Location = new System.Drawing.Point(82, 44);
            this.labelTemp2.Name = "labelTemp2";
            this.labelTemp2.Size = new System.Drawing.Size(60, 20);
            this.labelTemp2.TabIndex = 18;
            this.labelTemp2.Text = "-";
            this.labelTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp1
            // 
            this.labelTemp1.BackColor = System.Drawing.Color.White;
            this.labelTemp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp1.Location = new System.Drawing.Point(82, 18);
            this.labelTemp1.Name = "labelTemp1";
            this.labelTemp1.Size = new System.Drawing.Size(60, 20);
            this.labelTemp1.TabIndex = 17;
            this.labelTemp1.Text = "-";
            this.labelTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp8Str
            // 
            this.labelTemp8Str.AutoSize = true;
            this.labelTemp8Str.Location = new System.Drawing.Point(14, 204);
            this.labelTemp8Str.Name = "labelTemp8Str";
            this.labelTemp8Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp8Str.TabIndex = 16;
            this.labelTemp8Str.Text = "温度8(℃)：";
            // 
            // labelTemp7Str
            // 
            this.labelTemp7Str.AutoSize = true;
            this.labelTemp7Str.Location = new System.Drawing.Point(14, 178);
            this.labelTemp7Str.Name = "labelTemp7Str";
            this.labelTemp7Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp7Str.TabIndex = 14;
            this.labelTemp7Str.Text = "温度7(℃)：";
            // 
            // labelTemp5Str
            // 
            this.labelTemp5Str.AutoSize = true;
            this.labelTemp5Str.Location = new System.Drawing.Point(14, 126);
            this.labelTemp5Str.Name = "labelTemp5Str";
            this.labelTemp5Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp5Str.TabIndex = 10;
            this.labelTemp5Str.Text = "温度5(℃)：";
            // 
            // labelTemp4Str
            // 
            this.labelTemp4Str.AutoSize = true;
            this.labelTemp4Str.Location = new System.Drawing.Point(14, 100);
            this.labelTemp4Str.Name = "labelTemp4Str";
            this.labelTemp4Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp4Str.TabIndex = 4;
            this.labelTemp4Str.Text = "温度4(℃)：";
            // 
            // labelTemp3Str
            // 
            this.labelTemp3Str.AutoSize = true;
            this.labelTemp3Str.Location = new System.Drawing.Point(14, 74);
            this.labelTemp3Str.Name = "labelTemp3Str";
            this.labelTemp3Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp3Str.TabIndex = 3;
            this.labelTemp3Str.Text = "温度3(℃)：";
            // 
            // labelTemp2Str
            // 
            this.labelTemp2Str.AutoSize = true;
            this.labelTemp2Str.Location = new System.Drawing.Point(14, 48);
            this.labelTemp2Str.Name = "labelTemp2Str";
            this.labelTemp2Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp2Str.TabIndex = 2;
            this.labelTemp2Str.Text = "温度2(℃)：";
            // 
            // labelTemp1Str
            // 
            this.labelTemp1Str.AutoSize = true;
            this.labelTemp1Str.Location = new System.Drawing.Point(14, 22);
            this.labelTemp1Str.Name = "labelTemp1Str";
            this.labelTemp1Str.Size = new System.Drawing.Size(71, 12);
            this.labelTemp1Str.TabIndex = 1;
            this.labelTemp1Str.Text = "温度1(℃)：";
            // 
            // labelTemp10
            // 
            this.labelTemp10.BackColor = System.Drawing.Color.White;
            this.labelTemp10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp10.Location = new System.Drawing.Point(82, 252);
            this.labelTemp10.Name = "labelTemp10";
            this.labelTemp10.Size = new System.Drawing.Size(60, 20);
            this.labelTemp10.TabIndex = 37;
            this.labelTemp10.Text = "-";
            this.labelTemp10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp10Str
            // 
            this.labelTemp10Str.AutoSize = true;
            this.labelTemp10Str.Location = new System.Drawing.Point(8, 256);
            this.labelTemp10Str.Name = "labelTemp10Str";
            this.labelTemp10Str.Size = new System.Drawing.Size(77, 12);
            this.labelTemp10Str.TabIndex = 36;
            this.labelTemp10Str.Text = "温度10(℃)：";
            // 
            // labelTemp11
            // 
            this.labelTemp11.BackColor = System.Drawing.Color.White;
            this.labelTemp11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp11.Location = new System.Drawing.Point(82, 278);
            this.labelTemp11.Name = "labelTemp11";
            this.labelTemp11.Size = new System.Drawing.Size(60, 20);
            this.labelTemp11.TabIndex = 40;
            this.labelTemp11.Text = "-";
            this.labelTemp11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp11Str
            // 
            this.labelTemp11Str.AutoSize = true;
            this.labelTemp11Str.Location = new System.Drawing.Point(8, 282);
            this.labelTemp11Str.Name = "labelTemp11Str";
            this.labelTemp11Str.Size = new System.Drawing.Size(77, 12);
            this.labelTemp11Str.TabIndex = 39;
            this.labelTemp11Str.Text = "温度11(℃)：";
            // 
            // labelTemp16
            // 
            this.labelTemp16.BackColor = System.Drawing.Color.White;
            this.labelTemp16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp16.Location = new System.Drawing.Point(82, 408);
            this.labelTemp16.Name = "labelTemp16";
            this.labelTemp16.Size = new System.Drawing.Size(60, 20);
            this.labelTemp16.TabIndex = 55;
            this.labelTemp16.Text = "-";
            this.labelTemp16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp16Str
            // 
            this.labelTemp16Str.AutoSize = true;
            this.labelTemp16Str.Location = new System.Drawing.Point(8, 412);
            this.labelTemp16Str.Name = "labelTemp16Str";
            this.labelTemp16Str.Size = new System.Drawing.Size(77, 12);
            this.labelTemp16Str.TabIndex = 54;
            this.labelTemp16Str.Text = "温度16(℃)：";
            // 
            // labelTemp15
            // 
            this.labelTemp15.BackColor = System.Drawing.Color.White;
            this.labelTemp15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp15.Location = new System.Drawing.Point(82, 382);
            this.labelTemp15.Name = "labelTemp15";
            this.labelTemp15.Size = new System.Drawing.Size(60, 20);
            this.labelTemp15.TabIndex = 52;
            this.labelTemp15.Text = "-";
            this.labelTemp15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp15Str
            // 
            this.labelTemp15Str.AutoSize = true;
            this.labelTemp15Str.Location = new System.Drawing.Point(8, 386);
            this.labelTemp15Str.Name = "labelTemp15Str";
            this.labelTemp15Str.Size = new System.Drawing.Size(77, 12);
            this.labelTemp15Str.TabIndex = 51;
            this.labelTemp15Str.Text = "温度15(℃)：";
            // 
            // labelTemp14
            // 
            this.labelTemp14.BackColor = System.Drawing.Color.White;
            this.labelTemp14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp14.Location = new System.Drawing.Point(82, 356);
            this.labelTemp14.Name = "labelTemp14";
            this.labelTemp14.Size = new System.Drawing.Size(60, 20);
            this.labelTemp14.TabIndex = 47;
            this.labelTemp14.Text = "-";
            this.labelTemp14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp14Str
            // 
            this.labelTemp14Str.AutoSize = true;
            this.labelTemp14Str.Location = new System.Drawing.Point(8, 360);
            this.labelTemp14Str.Name = "labelTemp14Str";
            this.labelTemp14Str.Size = new System.Drawing.Size(77, 12);
            this.labelTemp14Str.TabIndex = 46;
            this.labelTemp14Str.Text = "温度14(℃)：";
            // 
            // labelTemp13
            // 
            this.labelTemp13.BackColor = System.Drawing.Color.White;
            this.labelTemp13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp13.Location = new System.Drawing.Point(82, 330);
            this.labelTemp13.Name = "labelTemp13";
            this.labelTemp13.Size = new System.Drawing.Size(60, 20);
            this.labelTemp13.TabIndex = 45;
            this.labelTemp13.Text = "-";
            this.labelTemp13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp12
            // 
            this.labelTemp12.BackColor = System.Drawing.Color.White;
            this.labelTemp12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTemp12.Location = new System.Drawing.Point(82, 304);
            this.labelTemp12.Name = "labelTemp12";
            this.labelTemp12.Size = new System.Drawing.Size(60, 20);
            this.labelTemp12.TabIndex = 44;
            this.labelTemp12.Text = "-";
            this.labelTemp12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTemp13Str
            // 
            this.labelTemp13Str.AutoSize = true;
            this.labelTemp13Str.Location = new System.Drawing.Point(8, 334);
            this.labelTemp13Str.Name = "labelTemp13Str";
            this.labelTemp13Str.Size = new System.Drawing.Size(77, 12);
            this.labelTemp13Str.TabIndex = 43;
            this.labelTemp13Str.Text = "温度13(℃)：";
            // 
            // labelTemp12Str
            // 
            this.labelTemp12Str.AutoSize = true;
            this.labelTemp12Str.Location = new System.Drawing.Point(8, 308);
            this.labelTemp12Str.Name = "labelTemp12Str";
            this.labelTemp12Str.Size = new System.Drawing.Size(77, 12);
            this.labelTemp12Str.TabIndex = 42;
            this.labelTemp12Str.Text = "温度12(℃)：";
            // 
            // alarmLamp16
            // 
            this.alarmLamp16.AlarmStatus = false;
            this.alarmLamp16.Location = new System.Drawing.Point(145, 406);
            this.alarmLamp16.Name = "alarmLamp16";
            this.alarmLamp16.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp16.TabIndex = 56;
            // 
            // alarmLamp15
            // 
            this.alarmLamp15.AlarmStatus = false;
            this.alarmLamp15.Location = new System.Drawing.Point(145, 380);
            this.alarmLamp15.Name = "alarmLamp15";
            this.alarmLamp15.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp15.TabIndex = 53;
            // 
            // alarmLamp14
            // 
            this.alarmLamp14.AlarmStatus = false;
            this.alarmLamp14.Location = new System.Drawing.Point(145, 354);
            this.alarmLamp14.Name = "alarmLamp14";
            this.alarmLamp14.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp14.TabIndex = 50;
            // 
            // alarmLamp13
            // 
            this.alarmLamp13.AlarmStatus = false;
            this.alarmLamp13.Location = new System.Drawing.Point(145, 328);
            this.alarmLamp13.Name = "alarmLamp13";
            this.alarmLamp13.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp13.TabIndex = 49;
            // 
            // alarmLamp12
            // 
            this.alarmLamp12.AlarmStatus = false;
            this.alarmLamp12.Location = new System.Drawing.Point(145, 302);
            this.alarmLamp12.Name = "alarmLamp12";
            this.alarmLamp12.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp12.TabIndex = 48;
            // 
            // alarmLamp11
            // 
            this.alarmLamp11.AlarmStatus = false;
            this.alarmLamp11.Location = new System.Drawing.Point(145, 276);
            this.alarmLamp11.Name = "alarmLamp11";
            this.alarmLamp11.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp11.TabIndex = 41;
            // 
            // alarmLamp10
            // 
            this.alarmLamp10.AlarmStatus = false;
            this.alarmLamp10.Location = new System.Drawing.Point(145, 250);
            this.alarmLamp10.Name = "alarmLamp10";
            this.alarmLamp10.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp10.TabIndex = 38;
            // 
            // alarmLamp9
            // 
            this.alarmLamp9.AlarmStatus = false;
            this.alarmLamp9.Location = new System.Drawing.Point(145, 224);
            this.alarmLamp9.Name = "alarmLamp9";
            this.alarmLamp9.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp9.TabIndex = 35;
            // 
            // alarmLamp8
            // 
            this.alarmLamp8.AlarmStatus = false;
            this.alarmLamp8.Location = new System.Drawing.Point(145, 198);
            this.alarmLamp8.Name = "alarmLamp8";
            this.alarmLamp8.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp8.TabIndex = 34;
            // 
            // alarmLamp7
            // 
            this.alarmLamp7.AlarmStatus = false;
            this.alarmLamp7.Location = new System.Drawing.Point(145, 172);
            this.alarmLamp7.Name = "alarmLamp7";
            this.alarmLamp7.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp7.TabIndex = 33;
            // 
            // alarmLamp6
            // 
            this.alarmLamp6.AlarmStatus = false;
            this.alarmLamp6.Location = new System.Drawing.Point(145, 146);
            this.alarmLamp6.Name = "alarmLamp6";
            this.alarmLamp6.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp6.TabIndex = 32;
            // 
            // alarmLamp5
            // 
            this.alarmLamp5.AlarmStatus = false;
            this.alarmLamp5.Location = new System.Drawing.Point(145, 120);
            this.alarmLamp5.Name = "alarmLamp5";
            this.alarmLamp5.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp5.TabIndex = 31;
            // 
            // alarmLamp4
            // 
            this.alarmLamp4.AlarmStatus = false;
            this.alarmLamp4.Location = new System.Drawing.Point(145, 94);
            this.alarmLamp4.Name = "alarmLamp4";
            this.alarmLamp4.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp4.TabIndex = 30;
            // 
            // alarmLamp3
            // 
            this.alarmLamp3.AlarmStatus = false;
            this.alarmLamp3.Location = new System.Drawing.Point(145, 68);
            this.alarmLamp3.Name = "alarmLamp3";
            this.alarmLamp3.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp3.TabIndex = 29;
            // 
            // alarmLamp2
            // 
            this.alarmLamp2.AlarmStatus = false;
            this.alarmLamp2.Location = new System.Drawing.Point(145, 42);
            this.alarmLamp2.Name = "alarmLamp2";
            this.alarmLamp2.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp2.TabIndex = 28;
            // 
            // alarmLamp1
            // 
            this.alarmLamp1.AlarmStatus = false;
            this.alarmLamp1.Location = new System.Drawing.Point(145, 16);
            this.alarmLamp1.Name = "alarmLamp1";
            this.alarmLamp1.Size = new System.Drawing.Size(24, 24);
            this.alarmLamp1.TabIndex = 27;
            // 
            // TempMonitorPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(153, 180, 209);
            this.Controls.Add(this.groupBox);
            this.Name = "TempMonitorPanel";
            this.Size = new System.Drawing.Size(196, 454);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox;
        /// <summary>
        /// The numbered labels show values and are gathered into labelTempArray; the Str labels
        /// hold the fixed channel captions and are never changed after InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label labelTemp6;
        private System.Windows.Forms.Label labelTemp6Str;
        private System.Windows.Forms.Label labelTemp9;
        private System.Windows.Forms.Label labelTemp9Str;
        private System.Windows.Forms.Label labelTemp8;
        private System.Windows.Forms.Label labelTemp7;
        private System.Windows.Forms.Label labelTemp5;
        private System.Windows.Forms.Label labelTemp4;
        private System.Windows.Forms.Label labelTemp3;
        private System.Windows.Forms.Label labelTemp2;
        private System.Windows.Forms.Label labelTemp1;
        private System.Windows.Forms.Label labelTemp8Str;
        private System.Windows.Forms.Label labelTemp7Str;
        private System.Windows.Forms.Label labelTemp5Str;
        private System.Windows.Forms.Label labelTemp4Str;
        private System.Windows.Forms.Label labelTemp3Str;
        private System.Windows.Forms.Label labelTemp2Str;
        private System.Windows.Forms.Label labelTemp1Str;
        private FentaRen.AlarmLamp alarmLamp11;
        private System.Windows.Forms.Label labelTemp11;
        private System.Windows.Forms.Label labelTemp11Str;
        private FentaRen.AlarmLamp alarmLamp10;
        private System.Windows.Forms.Label labelTemp10;
        private System.Windows.Forms.Label labelTemp10Str;
        private FentaRen.AlarmLamp alarmLamp9;
        private FentaRen.AlarmLamp alarmLamp8;
        private FentaRen.AlarmLamp alarmLamp7;
        private FentaRen.AlarmLamp alarmLamp6;
        private FentaRen.AlarmLamp alarmLamp5;
        private FentaRen.AlarmLamp alarmLamp4;
        private FentaRen.AlarmLamp alarmLamp3;
        private FentaRen.AlarmLamp alarmLamp2;
        private FentaRen.AlarmLamp alarmLamp1;
        private FentaRen.AlarmLamp alarmLamp16;
        private System.Windows.Forms.Label labelTemp16;
        private System.Windows.Forms.Label labelTemp16Str;
        private FentaRen.AlarmLamp alarmLamp15;
        private System.Windows.Forms.Label labelTemp15;
        private System.Windows.Forms.Label labelTemp15Str;
        private FentaRen.AlarmLamp alarmLamp14;
        private FentaRen.AlarmLamp alarmLamp13;
        private FentaRen.AlarmLamp alarmLamp12;
        private System.Windows.Forms.Label labelTemp14;
        private System.Windows.Forms.Label labelTemp14Str;
        private System.Windows.Forms.Label labelTemp13;
        private System.Windows.Forms.Label labelTemp12;
        private System.Windows.Forms.Label labelTemp13Str;
        private System.Windows.Forms.Label labelTemp12Str;
    }
}

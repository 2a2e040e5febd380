/*
 * Reads the seed source's 24-byte status block from device address 0x1D00, unpacks it into twelve
 * 16-bit readings and shows them as scaled label text and alarm lamps. The read override only
 * fills the shared seedRunnings struct, and the refresh override only reads it, so the labels
 * always show the values from the most recent successful read. Before any successful read they
 * show zeros. A failed read leaves the struct unchanged. InitializeComponent must have built the
 * labels and lamps before a refresh writes to them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary;

namespace ControlUtility_T6.UserControls
{
    public class SeedMonitorPanel : FentaRen.AlbeLioUserControl
    {
        /// <summary>
        /// Fields are in the same order as the device block. Field n is decoded from bytes 2n and
        /// 2n+1, so reordering fields here means reordering the decode lines too.
        /// </summary>
        private struct SeedRunnings
        {
            public UInt16 ConCommErrCout;
            public UInt16 TotalCommErrCount;
            public UInt16 TotalCommCount;
            public UInt16 DfbCurrent;
            public UInt16 DfbTemp;
            public UInt16 RadioPower1;
            public UInt16 RadioPower2;
            public UInt16 AlarmFlag;
            public UInt16 BackLightVolt;
            public UInt16 NoiseVolt;
            public UInt16 NoiseCurrent;
            public UInt16 NoiseTemp;
        }

        /// <summary>
        /// Shared between the read and refresh overrides. As a struct field it starts with all
        /// values zero.
        /// </summary>
        SeedRunnings seedRunnings;

        public SeedMonitorPanel()
            : base()
        {
            // Creates every label and lamp that the refresh override writes to.
            InitializeComponent();
        }

        /// <summary>
        /// Returns false on any communication result other than Normal. In that case it returns
        /// before decoding, so seedRunnings keeps its previous values rather than partial ones.
        /// </summary>
        protected override bool _ReadStaus()
        {
            // 24 bytes is twelve readings of two bytes each. The buffer's length is also the byte
            // count requested from the device.
            Byte[] LaserInfo = new Byte[24];

            if (CommInterface.Read(DevAddr, 0x1D00, LaserInfo,(ushort) LaserInfo.Length) != CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCode.NoError) return false;
            // Each value is big-endian, high byte first. For example, bytes 0x01 and 0x2C give 256
            // + 44 = 300. The largest sum is 0xFFFF, so the UInt16 cast loses nothing.
            seedRunnings.ConCommErrCout = (UInt16)((LaserInfo[ 0] << 8) + LaserInfo[ 1]);
            seedRunnings.TotalCommErrCount = (UInt16)((LaserInfo[ 2] << 8) + LaserInfo[ 3]);
            seedRunnings.TotalCommCount = (UInt16)((LaserInfo[ 4] << 8) + LaserInfo[ 5]);
            seedRunnings.DfbCurrent = (UInt16)((LaserInfo[ 6] << 8) + LaserInfo[ 7]);
            seedRunnings.DfbTemp = (UInt16)((LaserInfo[ 8] << 8) + LaserInfo[ 9]);
            seedRunnings.RadioPower1 = (UInt16)((LaserInfo[10] << 8) + LaserInfo[11]);
            seedRunnings.RadioPower2 = (UInt16)((LaserInfo[12] << 8) + LaserInfo[13]);
            seedRunnings.AlarmFlag = (UInt16)((LaserInfo[14] << 8) + LaserInfo[15]);
            seedRunnings.BackLightVolt = (UInt16)((LaserInfo[16] << 8) + LaserInfo[17]);
            seedRunnings.NoiseVolt = (UInt16)((LaserInfo[18] << 8) + LaserInfo[19]);
            seedRunnings.NoiseCurrent = (UInt16)((LaserInfo[20] << 8) + LaserInfo[21]);
            seedRunnings.NoiseTemp = (UInt16)((LaserInfo[22] << 8) + LaserInfo[23]);

            return true;
        }

        /// <summary>
        /// Counts and DFB current are shown as raw integers. Other readings are divided by a fixed
        /// factor before display. The "{0}" format uses the current culture's decimal separator.
        /// </summary>
        protected override void _FrenshStatusUI()
        {
            labelConCommErrCout.Text = String.Format("{0}", seedRunnings.ConCommErrCout);
            labelTotalCommErrCount.Text = String.Format("{0}", seedRunnings.TotalCommErrCount);
            labelTotalCommCount.Text = String.Format("{0}", seedRunnings.TotalCommCount);
            labelDfbCurrent.Text = String.Format("{0}", seedRunnings.DfbCurrent);
            // Divided by 100, so a raw 2534 displays as 25.34. RF power, backlight voltage and
            // noise voltage use the same scale.
            labelDfbTemp.Text = String.Format("{0}", seedRunnings.DfbTemp / 100.0f);
            labelRadioPower1.Text = String.Format("{0}", seedRunnings.RadioPower1 / 100.0f);
            labelRadioPower2.Text = String.Format("{0}", seedRunnings.RadioPower2 / 100.0f);
            labelBackLightVolt.Text = String.Format("{0}", seedRunnings.BackLightVolt / 100.0f);
            labelNoiseVolt.Text = String.Format("{0}", seedRunnings.NoiseVolt / 100.0f);
            // The noise current is cast to float without scaling, so it shows the raw count.
            labelNoiseCurrent.Text = String.Format("{0}", (float)seedRunnings.NoiseCurrent);
            // The noise temperature is divided by 10 instead of 100, so a raw 253 displays as
            // 25.3.
            labelNoiseTemp.Text = String.Format("{0}",seedRunnings.NoiseTemp/10.0f);

            // Each lamp follows one bit of AlarmFlag: bit 9 for DFB current, bit 8 for DFB
            // temperature, bits 4 to 0 for communication, RF power, noise voltage, noise current
            // and noise temperature. Other bits are ignored. For example, 0x0208 lights only the
            // DFB current and RF power lamps.
            alarmLampDfbCurrent.AlarmStatus = ((seedRunnings.AlarmFlag & 0x0200) != 0);
            alarmLampDfbTemp.AlarmStatus =    ((seedRunnings.AlarmFlag & 0x0100) != 0);
            alarmLampComm.AlarmStatus =       ((seedRunnings.AlarmFlag & 0x0010) != 0);
            alarmLampRadioPower.AlarmStatus = ((seedRunnings.AlarmFlag & 0x0008) != 0);
            alarmLampNoiseVolt.AlarmStatus =  ((seedRunnings.AlarmFlag & 0x0004) != 0);
            alarmLampNoiseCurrent.AlarmStatus =((seedRunnings.AlarmFlag & 0x0002) != 0);
            alarmLampNoiseTemp.AlarmStatus =  ((seedRunnings.AlarmFlag & 0x0001) != 0);

            // Called after this panel's own labels and lamps are updated.
            base._FrenshStatusUI();
        }

        #region 组件设计器生成的代码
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
            // Runs whether disposing is true or false, so the base class always gets its own
            // cleanup.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.alarmLampNoiseVolt = new FentaRen.AlarmLamp();
            this.alarmLampNoiseCurrent = new FentaRen.AlarmLamp();
            this.alarmLampNoiseTemp = new FentaRen.AlarmLamp();
            this.alarmLampRadioPower = new FentaRen.AlarmLamp();
            this.alarmLampComm = new FentaRen.AlarmLamp();
            this.alarmLampDfbTemp = new FentaRen.AlarmLamp();
            this.alarmLampDfbCurrent = new FentaRen.AlarmLamp();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelNoiseTemp = new System.Windows.Forms.Label();
            this.labelNoiseCurrent = new System.Windows.Forms.Label();
            this.labelNoiseVolt = new System.Windows.Forms.Label();
            this.labelBackLightVolt = new System.Windows.Forms.Label();
            this.labelRadioPower2 = new System.Windows.Forms.Label();
            this.labelRadioPower1 = new System.Windows.Forms.Label();
            this.labelDfbTemp = new System.Windows.Forms.Label();
            this.labelDfbCurrent = new System.Windows.Forms.Label();
            this.labelTotalCommCount = new System.Windows.Forms.Label();
            this.labelTotalCommErrCount = new System.Windows.Forms.Label();
            this.labelConCommErrCout = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.alarmLampNoiseVolt);
            this.groupBox.Controls.Add(this.alarmLampNoiseCurrent);
            this.groupBox.Controls.Add(this.alarmLampNoiseTemp);
            this.groupBox.Controls.Add(this.alarmLampRadioPower);
            this.groupBox.Controls.Add(this.alarmLampComm);
            this.groupBox.Controls.Add(this.alarmLampDfbTemp);
            this.groupBox.Controls.Add(this.alarmLampDfbCurrent);
            this.groupBox.Controls.Add(this.label26);
            this.groupBox.Controls.Add(this.label25);
            this.groupBox.Controls.Add(this.label24);
            this.groupBox.Controls.Add(this.label23);
            this.groupBox.Controls.Add(this.label22);
            this.groupBox.Controls.Add(this.label21);
            this.groupBox.Controls.Add(this.label20);
            this.groupBox.Controls.Add(this.labelNoiseTemp);
            this.groupBox.Controls.Add(this.labelNoiseCurrent);
            this.groupBox.Controls.Add(this.labelNoiseVolt);
            this.groupBox.Controls.Add(this.labelBackLightVolt);
            this.groupBox.Controls.Add(this.labelRadioPower2);
            this.groupBox.Controls.Add(this.labelRadioPower1);
            this.groupBox.Controls.Add(this.labelDfbTemp);
            this.groupBox.Controls.Add(this.labelDfbCurrent);
            this.groupBox.Controls.Add(this.labelTotalCommCount);
            this.groupBox.Controls.Add(this.labelTotalCommErrCount);
            this.groupBox.Controls.Add(this.labelConCommErrCout);
            this.groupBox.Controls.Add(this.label19);
            this.groupBox.Controls.Add(this.label17);
            this.groupBox.Controls.Add(this.label15);
            this.groupBox.Controls.Add(this.label10);
            this.groupBox.Controls.Add(this.label8);
            this.groupBox.Controls.Add(this.label6);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.label12);
            this.groupBox.Controls.Add(this.label13);
            this.groupBox.Controls.Add(this.label14);
            this.groupBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox.Location = new System.Drawing.Point(4, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(218, 412);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "种子源监控";
            // 
            // alarmLampNoiseVolt
            // 
            this.alarmLampNoiseVolt.AlarmStatus = false;
            this.alarmLampNoiseVolt.Location = new System.Drawing.Point(177, 293);
            this.alarmLampNoiseVolt.Name = "alarmLampNoiseVolt";
            this.alarmLampNoiseVolt.Size = new System.Drawing.Size(24, 24);
            this.alarmLampNoiseVolt.TabIndex = 85;
            // 
            // alarmLampNoiseCurrent
            // 
            this.alarmLampNoiseCurrent.AlarmStatus = false;
            this.alarmLampNoiseCurrent.Location = new System.Drawing.Point(177, 323);
            this.alarmLampNoiseCurrent.Name = "alarmLampNoiseCurrent";
            this.alarmLampNoiseCurrent.Size = new System.Drawing.Size(24, 24);
            this.alarmLampNoiseCurrent.TabIndex = 87;
            // 
            // alarmLampNoiseTemp
            // 
            this.alarmLampNoiseTemp.AlarmStatus = false;
            this.alarmLampNoiseTemp.Location = new System.Drawing.Point(177, 354);
            this.alarmLampNoiseTemp.Name = "alarmLampNoiseTemp";
            this.alarmLampNoiseTemp.Size = new System.Drawing.Size(24, 24);
            this.alarmLampNoiseTemp.TabIndex = 89;
            // 
            // alarmLampRadioPower
            // 
            this.alarmLampRadioPower.AlarmStatus = false;
            this.alarmLampRadioPower.Location = new System.Drawing.Point(72, 383);
            this.alarmLampRadioPower.Name = "alarmLampRadioPower";
            this.alarmLampRadioPower.Size = new System.Drawing.Size(24, 24);
            this.alarmLampRadioPower.TabIndex = 84;
            // 
            // alarmLampComm
            // 
            this.alarmLampComm.AlarmStatus = false;
            this.alarmLampComm.Location = new System.Drawing.Point(72, 354);
            this.alarmLampComm.Name = "alarmLampComm";
            this.alarmLampComm.Size = new System.Drawing.Size(24, 24);
            this.alarmLampComm.TabIndex = 81;
            // 
            // alarmLampDfbTemp
            // 
            this.alarmLampDfbTemp.AlarmStatus = false;
            this.alarmLampDfbTemp.Location = new System.Drawing.Point(72, 323);
            this.alarmLampDfbTemp.Name = "alarmLampDfbTemp";
            this.alarmLampDfbTemp.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDfbTemp.TabIndex = 78;
            // 
            // alarmLampDfbCurrent
            // 
            this.alarmLampDfbCurrent.AlarmStatus = false;
            this.alarmLampDfbCurrent.Location = new System.Drawing.Point(72, 293);
            this.alarmLampDfbCurrent.Name = "alarmLampDfbCurrent";
            this.alarmLampDfbCurrent.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDfbCurrent.TabIndex = 77;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(105, 359);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 12);
            this.label26.TabIndex = 90;
            this.label26.Text = "噪声源温度:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(105, 328);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 12);
            this.label25.TabIndex = 88;
            this.label25.Text = "噪声源电流:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(105, 298);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 12);
            this.label24.TabIndex = 86;
            this.label24.Text = "噪声源电压:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 388);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 12);
            this.label23.TabIndex = 83;
            this.label23.Text = "射频功率:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 359);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 82;
            this.label22.Text = "通信状态:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 328);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 80;
            this.label21.Text = "DFB温度:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 298);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 79;
            this.label20.Text = "DFB电流:";
            // 
            // labelNoiseTemp
            // 
            this.labelNoiseTemp.BackColor = System.Drawing.Color.White;
            this.labelNoiseTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNoiseTemp.Location = new System.Drawing.Point(120, 266);
            this.labelNoiseTemp.Name = "labelNoiseTemp";
            this.labelNoiseTemp.Size = new System.Drawing.Size(76, 20);
            this.labelNoiseTemp.TabIndex = 76;
            this.labelNoiseTemp.Text = "-";
            this.labelNoiseTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNoiseCurrent
            // 
            this.labelNoiseCurrent.BackColor = System.Drawing.Color.White;
            this.labelNoiseCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNoiseCurrent.Location = new System.Drawing.Point(120, 241);
            this.labelNoiseCurrent.Name = "labelNoiseCurrent";
            this.labelNoiseCurrent.Size = new System.Drawing.Size(76, 20);
            this.labelNoiseCurrent.TabIndex = 74;
            this.labelNoiseCurrent.Text = "-";
            this.labelNoiseCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNoiseVolt
            // 
            this.labelNoiseVolt.BackColor = System.Drawing.Color.White;
            this.labelNoiseVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNoiseVolt.Location = new System.Drawing.Point(120, 216);
            this.labelNoiseVolt.Name = "labelNoiseVolt";
            this.labelNoiseVolt.Size = new System.Drawing.Size(76, 20);
            this.labelNoiseVolt.TabIndex = 72;
            this.labelNoiseVolt.Text = "-";
            this.labelNoiseVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBackLightVolt
            // 
            this.labelBackLightVolt.BackColor = System.Drawing.Color.White;
            this.labelBackLightVolt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBackLightVolt.Location = new System.Drawing.Point(120, 191);
            this.labelBackLightVolt.Name = "labelBackLightVolt";
            this.labelBackLightVolt.Size = new System.Drawing.Size(76, 20);
            this.labelBackLightVolt.TabIndex = 70;
            this.labelBackLightVolt.Text = "-";
            this.labelBackLightVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRadioPower2
            // 
            this.labelRadioPower2.BackColor = System.Drawing.Color.White;
            this.labelRadioPower2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRadioPower2.Location = new System.Drawing.Point(120, 166);
            this.labelRadioPower2.Name = "labelRadioPower2";
            this.labelRadioPower2.Size = new System.Drawing.Size(76, 20);
            this.labelRadioPower2.TabIndex = 68;
            this.labelRadioPower2.Text = "-";
            this.labelRadioPower2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelRadioPower1
            // 
            this.labelRadioPower1.BackColor = System.Drawing.Color.White;
            this.labelRadioPower1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRadioPower1.Location = new System.Drawing.Point(120, 141);
            this.labelRadioPower1.Name = "labelRadioPower1";
            this.labelRadioPower1.Size = new System.Drawing.Size(76, 20);
            this.labelRadioPower1.TabIndex = 66;
            this.labelRadioPower1.Text = "-";
            this.labelRadioPower1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDfbTemp
            // 
            this.labelDfbTemp.BackColor = System.Drawing.Color.White;
            this.labelDfbTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDfbTemp.Location = new System.Drawing.Point(120, 116);
            this.labelDfbTemp.Name = "labelDfbTemp";
            this.labelDfbTemp.Size = new System.Drawing.Size(76, 20);
            this.labelDfbTemp.TabIndex = 64;
            this.labelDfbTemp.Text = "-";
            this.labelDfbTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDfbCurrent
            // 
            this.labelDfbCurrent.BackColor = System.Drawing.Color.White;
            this.labelDfbCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDfbCurrent.Location = new System.Drawing.Point(120, 91);
            this.labelDfbCurrent.Name = "labelDfbCurrent";
            this.labelDfbCurrent.Size = new System.Drawing.Size(76, 20);
            this.labelDfbCurrent.TabIndex = 62;
            this.labelDfbCurrent.Text = "-";
            this.labelDfbCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount
            // 
            this.labelTotalCommCount.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTotalCommCount.Location = new System.Drawing.Point(120, 66);
            this.labelTotalCommCount.Name = "labelTotalCommCount";
            this.labelTotalCommCount.Size = new System.Drawing.Size(76, 20);
            this.labelTotalCommCount.TabIndex = 60;
            this.labelTotalCommCount.Text = "-";
            this.labelTotalCommCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommErrCount
            // 
            this.labelTotalCommErrCount.BackColor = System.Drawing.Color.White;
            this.labelTotalCommErrCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTotalCommErrCount.Location = new System.Drawing.Point(120, 41);
            this.labelTotalCommErrCount.Name = "labelTotalCommErrCount";
            this.labelTotalCommErrCount.Size = new System.Drawing.Size(76, 20);
            this.labelTotalCommErrCount.TabIndex = 59;
            this.labelTotalCommErrCount.Text = "-";
            this.labelTotalCommErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout
            // 
            this.labelConCommErrCout.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelConCommErrCout.Location = new System.Drawing.Point(120, 16);
            this.labelConCommErrCout.Name = "labelConCommErrCout";
            this.labelConCommErrCout.Size = new System.Drawing.Size(76, 20);
            this.labelConCommErrCout.TabIndex = 58;
            this.labelConCommErrCout.Text = "-";
            this.labelConCommErrCout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 270);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 12);
            this.label19.TabIndex = 75;
            this.label19.Text = "噪声源温度(℃)：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 245);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 12);
            this.label17.TabIndex = 73;
            this.label17.Text = "噪声源电流(mA)：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(23, 220);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 12);
            this.label15.TabIndex = 71;
            this.label15.Text = "噪声源电压(V)：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 12);
            this.label10.TabIndex = 69;
            this.label10.Text = "背光检测电压(V)：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 67;
            this.label8.Text = "射频功率2(dbm)：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 65;
            this.label6.Text = "射频功率1(dbm)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 63;
            this.label4.Text = "DFB温度(℃)：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "DFB电流(mA)：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(44, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 57;
            this.label12.Text = "总通信计数：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(44, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 56;
            this.label13.Text = "总通信错误：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(58, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 55;
            this.label14.Text = "通信错误：";
            // 
            // SeedMonitorPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "SeedMonitorPanel";
            this.Size = new System.Drawing.Size(226, 420);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox;
        private FentaRen.AlarmLamp alarmLampDfbTemp;
        private FentaRen.AlarmLamp alarmLampDfbCurrent;
        private System.Windows.Forms.Label labelNoiseTemp;
        private System.Windows.Forms.Label labelNoiseCurrent;
        private System.Windows.Forms.Label labelNoiseVolt;
        private System.Windows.Forms.Label labelBackLightVolt;
        private System.Windows.Forms.Label labelRadioPower2;
        private System.Windows.Forms.Label labelRadioPower1;
        private System.Windows.Forms.Label labelDfbTemp;
        private System.Windows.Forms.Label labelDfbCurrent;
        private System.Windows.Forms.Label labelTotalCommCount;
        private System.Windows.Forms.Label labelTotalCommErrCount;
        private System.Windows.Forms.Label labelConCommErrCout;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private FentaRen.AlarmLamp alarmLampNoiseVolt;
        private FentaRen.AlarmLamp alarmLampNoiseCurrent;
        private FentaRen.AlarmLamp alarmLampNoiseTemp;
        private FentaRen.AlarmLamp alarmLampRadioPower;
        private FentaRen.AlarmLamp alarmLampComm;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;

    }
}

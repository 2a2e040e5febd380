/*
 * Reads a 28-byte block of alarm parameters from the device at address 9983, decodes it into
 * cached per-channel fields, and shows those fields in the panel's controls. Apply packs the
 * controls back into the same byte layout, writes the block in one call, then calls ReadInitData.
 * _ReadInitData fills the cached fields and _FrenshInitUI only copies them into the controls, so
 * the display is current only after a successful read. All multi-byte values are big-endian
 * unsigned 16-bit counts in steps of 0.1.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Channel index i (0 to 3) refers to the same channel in the cached arrays, the control
    /// arrays, bit i of byte 0 and the buffer offsets used on read and write.
    /// </summary>
    public class PreDriverAlarmSetting : AlbeLioUserControl
    {
        #region 成员变量
        /// <summary>
        /// Over-current alarm switches, one per channel; element i comes from bit i of buffer byte
        /// 0.
        /// </summary>
        private bool[] currentAlarmEns = new bool[4];
        /// <summary>
        /// Over-current thresholds in 0.1 steps, decoded from bytes 1 to 8 (two bytes per channel).
        /// </summary>
        private float[] currentHrs = new float[4];
        /// <summary>
        /// Current offsets, each from a single byte (bytes 17 to 20), so the decoded range is 0.0
        /// to 25.5.
        /// </summary>
        private float[] currentOffsets = new float[4];
        /// <summary>
        /// Full-scale ADC currents in 0.1 steps, decoded from bytes 9 to 16.
        /// </summary>
        private float[] fullAdcCurrents = new float[4];

        /// <summary>
        /// Voltage alarm switch, taken only from bit 0 of byte 21.
        /// </summary>
        private bool voltAlarm;
        private float voltHr;
        private float voltLr;
        private float fullAdcVolt;

        /// <summary>
        /// These arrays let the read, display and apply loops index controls by channel instead of
        /// naming each one.
        /// </summary>
        private CheckBox[] currentAlarmEnCheckBoxs;
        private FigureTextBox[] currentOverThreFigureTextBoxs;
        private FigureTextBox[] fullAdcCurrentFigureTextBoxs;
        private FigureTextBox[] currentOffsetFigureTextBoxs;
        #endregion

        #region 构造析构函数
        public PreDriverAlarmSetting()
        {
            InitializeComponent();

            // Array order must follow channel order 1 to 4; a swapped entry would show or write
            // another channel's value.
            currentAlarmEnCheckBoxs = new CheckBox[4] { checkBoxCurrentAlarmEn1, checkBoxCurrentAlarmEn2, checkBoxCurrentAlarmEn3, checkBoxCurrentAlarmEn4 };
            currentOverThreFigureTextBoxs = new FigureTextBox[4] { figureTextBoxCurrentOverThre1, figureTextBoxCurrentOverThre2, figureTextBoxCurrentOverThre3, figureTextBoxCurrentOverThre4 };
            fullAdcCurrentFigureTextBoxs = new FigureTextBox[4] { figureTextBoxFullAdcCurrent1, figureTextBoxFullAdcCurrent2, figureTextBoxFullAdcCurrent3, figureTextBoxFullAdcCurrent4 };
            currentOffsetFigureTextBoxs = new FigureTextBox[4] { figureTextBoxCurrentOffset1, figureTextBoxCurrentOffset2, figureTextBoxCurrentOffset3, figureTextBoxCurrentOffset4 };
        }
        #endregion

        #region 函数
        protected override bool _ReadInitData()
        {
            // Layout: byte 0 switch bits, 1-8 thresholds, 9-16 full ADC currents, 17-20 offsets,
            // 21 voltage switch, 22-23 full ADC voltage, 24-25 high limit, 26-27 low limit.
            byte[] buf = new byte[28];
            // The read is tried up to three times; if all three fail the method returns false and
            // the cached fields keep their previous values.
            if (CommInterface.Read(this.DevAddr, (ushort)9983, buf, 28) != CommProtocolErrorCode.NoError)
            {
                if (CommInterface.Read(this.DevAddr, (ushort)9983, buf, 28) != CommProtocolErrorCode.NoError)
                {
                    if (CommInterface.Read(this.DevAddr, (ushort)9983, buf, 28) != CommProtocolErrorCode.NoError)
                    {
                        return false;
                    }
                }
            }
            currentAlarmEns[0] = (buf[0] & 0x01) != 0;
            currentAlarmEns[1] = (buf[0] & 0x02) != 0;
            currentAlarmEns[2] = (buf[0] & 0x04) != 0;
            currentAlarmEns[3] = (buf[0] & 0x08) != 0;
            for (int i = 0; i < 4; ++i)
            {
                // High byte first, then scaled: bytes 0x00 and 0xFA give 250, which becomes 25.0.
                currentHrs[i] = (ushort)((buf[1 + i * 2] << 8) + buf[2 + i * 2]) * 0.1F;
                fullAdcCurrents[i] = (ushort)((buf[9 + i * 2] << 8) + buf[10 + i * 2]) * 0.1F;
                // Only one byte per channel, so no shift: a raw 120 becomes 12.0.
                currentOffsets[i] = buf[17 + i] * 0.1F;
            }
            voltAlarm = (buf[21] & 0x01) != 0;
            // The voltage values are stored in the order full ADC, high limit, low limit, which is
            // not the order the controls are laid out.
            fullAdcVolt = (ushort)((buf[22] << 8) + buf[23]) * 0.1F;
            voltHr = (ushort)((buf[24] << 8) + buf[25]) * 0.1F;
            voltLr = (ushort)((buf[26] << 8) + buf[27]) * 0.1F;
            return true;
        }

        /// <summary>
        /// Formats with one decimal place, matching the 0.1 resolution of the stored values.
        /// </summary>
        protected override void _FrenshInitUI()
        {
            for (int i = 0; i < 4; ++i)
            {
                currentAlarmEnCheckBoxs[i].Checked = currentAlarmEns[i];
                currentOverThreFigureTextBoxs[i].Text = currentHrs[i].ToString("0.0");
                fullAdcCurrentFigureTextBoxs[i].Text = fullAdcCurrents[i].ToString("0.0");
                currentOffsetFigureTextBoxs[i].Text = currentOffsets[i].ToString("0.0");
            }
            checkBoxVoltAlarm.Checked = voltAlarm;
            figureTextBoxVoltLr.Text = voltLr.ToString("0.0");
            figureTextBoxVoltHr.Text = voltHr.ToString("0.0");
            figureTextBoxFullAdcVolt.Text = fullAdcVolt.ToString("0.0");
        }

        /// <summary>
        /// Each field is parsed and packed in turn; the first field that fails to parse shows its
        /// own message and returns, so nothing is written and the fields already packed are
        /// discarded.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            byte[] buf = new byte[28];
            float val;
            ushort v;
            // Byte 0 starts at zero so only the checked channels' bits end up set.
            buf[0] = 0;
            buf[0] |= (byte)(checkBoxCurrentAlarmEn1.Checked ? 0x01 : 0x00);
            buf[0] |= (byte)(checkBoxCurrentAlarmEn2.Checked ? 0x02 : 0x00);
            buf[0] |= (byte)(checkBoxCurrentAlarmEn3.Checked ? 0x04 : 0x00);
            buf[0] |= (byte)(checkBoxCurrentAlarmEn4.Checked ? 0x08 : 0x00);
            for (int i = 0; i < 4; ++i)
            {
                try
                {
                    val = float.Parse(currentOverThreFigureTextBoxs[i].Text);
                    // Multiplying by 10 and casting truncates: "12.34" becomes 123.4, then 123,
                    // which reads back as 12.3.
                    val *= 10;
                    v = checked((ushort)val);
                    // Split into high byte then low byte, the same order _ReadInitData recombines.
                    buf[1 + i * 2] = (byte)(v >> 8);
                    buf[2 + i * 2] = (byte)(v & 0xFF);
                }
                catch
                {
                    MessageBoxEx.Show(Parent, "过流报警阈值参数解析失败, 请检查后重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    val = float.Parse(fullAdcCurrentFigureTextBoxs[i].Text);
                    val *= 10;
                    v = checked((ushort)val);
                    buf[9 + i * 2] = (byte)(v >> 8);
                    buf[10 + i * 2] = (byte)(v & 0xFF);
                }
                catch
                {
                    MessageBoxEx.Show(Parent, "满ADC电流参数解析失败, 请检查后重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    val = float.Parse(currentOffsetFigureTextBoxs[i].Text);
                    val *= 10;
                    // The offset is stored in a single byte, so it has no high byte, unlike the
                    // other values.
                    buf[17 + i] = (byte)val;
                }
                catch
                {
                    MessageBoxEx.Show(Parent, "电流偏置参数解析失败, 请检查后重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Only bit 0 is ever set here; the other bits of byte 21 are written as zero.
            buf[21] = (checkBoxVoltAlarm.Checked ? (byte)(1) : (byte)(0));
            try
            {
                val = float.Parse(figureTextBoxFullAdcVolt.Text);
                val *= 10;
                v = checked((ushort)val);
                buf[22] = (byte)(v >> 8);
                buf[23] = (byte)(v & 0xFF);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "满ADC电压值参数解析失败, 请检查后重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The high limit goes to bytes 24-25 and the low limit to 26-27, the same
                // positions _ReadInitData decodes them from.
                val = float.Parse(figureTextBoxVoltHr.Text);
                val *= 10;
                v = checked((ushort)val);
                buf[24] = (byte)(v >> 8);
                buf[25] = (byte)(v & 0xFF);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "过压报警参数解析失败, 请检查后重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                val = float.Parse(figureTextBoxVoltLr.Text);
                val *= 10;
                v = checked((ushort)val);
                buf[26] = (byte)(v >> 8);
                buf[27] = (byte)(v & 0xFF);
            }
            catch
            {
                MessageBoxEx.Show(Parent, "低压报警参数解析失败, 请检查后重试!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CommProtocolErrorCode ret;
            // All 28 bytes go in one write, so every parameter is sent even if only one control
            // changed.
            ret = CommInterface.Write(this.DevAddr, (ushort)9983, buf, 28);
            if (ret != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(Parent, "参数写入失败：" + CommProtocolErrorCodeParse.ToString(ret), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs whether or not the write succeeded, so the panel is refreshed from the device
            // after every Apply that reaches the write.
            ReadInitData();
        }

        #endregion

        #region "通用"函数
        /// <summary>
        /// Disposes the components container only when called with disposing true, then defers to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计的代码

        /// <summary>
        /// Builds the group box of four channel rows plus the voltage row, and sets MinValue and
        /// MaxValue on each FigureTextBox: 0 to 100 for thresholds and voltage limits, 0 to 20 for
        /// full ADC values, 0 to 25 for offsets.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.figureTextBoxFullAdcVolt = new FentaRen.FigureTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.figureTextBoxVoltHr = new FentaRen.FigureTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.figureTextBoxVoltLr = new FentaRen.FigureTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.figureTextBoxCurrentOffset4 = new FentaRen.FigureTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.figureTextBoxFullAdcCurrent4 = new FentaRen.FigureTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.figureTextBoxCurrentOverThre4 = new FentaRen.FigureTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBoxCurrentAlarmEn4 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxCurrentOffset3 = new FentaRen.FigureTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.figureTextBoxFullAdcCurrent3 = new FentaRen.FigureTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.figureTextBoxCurrentOverThre3 = new FentaRen.FigureTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxCurrentAlarmEn3 = new System.Windows.Forms.CheckBox();
            this.figureTextBoxCurrentOffset2 = new FentaRen.FigureTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.figureTextBoxFullAdcCurrent2 = new FentaRen.FigureTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.figureTextBoxCurrentOverThre2 = new FentaRen.FigureTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.figureTextBoxCurrentOffset1 = new FentaRen.FigureTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.figureTextBoxFullAdcCurrent1 = new FentaRen.FigureTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.checkBoxVoltAlarm = new System.Windows.Forms.CheckBox();
            this.figureTextBoxCurrentOverThre1 = new FentaRen.FigureTextBox();
            this.checkBoxCurrentAlarmEn2 = new System.Windows.Forms.CheckBox();
            this.checkBoxCurrentAlarmEn1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.figureTextBoxFullAdcVolt);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.figureTextBoxVoltHr);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.figureTextBoxVoltLr);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOffset4);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.figureTextBoxFullAdcCurrent4);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOverThre4);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.checkBoxCurrentAlarmEn4);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOffset3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.figureTextBoxFullAdcCurrent3);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOverThre3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.checkBoxCurrentAlarmEn3);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOffset2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.figureTextBoxFullAdcCurrent2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOverThre2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOffset1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.figureTextBoxFullAdcCurrent1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Controls.Add(this.checkBoxVoltAlarm);
            this.groupBox1.Controls.Add(this.figureTextBoxCurrentOverThre1);
            this.groupBox1.Controls.Add(this.checkBoxCurrentAlarmEn2);
            this.groupBox1.Controls.Add(this.checkBoxCurrentAlarmEn1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 158);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "前级驱动板设置";
            // 
            // figureTextBoxFullAdcVolt
            // 
            this.figureTextBoxFullAdcVolt.Location = new System.Drawing.Point(374, 107);
            this.figureTextBoxFullAdcVolt.MaxValue = 20D;
            this.figureTextBoxFullAdcVolt.MinValue = 0D;
            this.figureTextBoxFullAdcVolt.Name = "figureTextBoxFullAdcVolt";
            this.figureTextBoxFullAdcVolt.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxFullAdcVolt.TabIndex = 105;
            this.figureTextBoxFullAdcVolt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(293, 111);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 12);
            this.label15.TabIndex = 104;
            this.label15.Text = "满ADC电压(V):";
            // 
            // figureTextBoxVoltHr
            // 
            this.figureTextBoxVoltHr.Location = new System.Drawing.Point(229, 132);
            this.figureTextBoxVoltHr.MaxValue = 100D;
            this.figureTextBoxVoltHr.MinValue = 0D;
            this.figureTextBoxVoltHr.Name = "figureTextBoxVoltHr";
            this.figureTextBoxVoltHr.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxVoltHr.TabIndex = 103;
            this.figureTextBoxVoltHr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(129, 136);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 12);
            this.label14.TabIndex = 102;
            this.label14.Text = "过压报警阈值(V):";
            // 
            // figureTextBoxVoltLr
            // 
            this.figureTextBoxVoltLr.Location = new System.Drawing.Point(229, 107);
            this.figureTextBoxVoltLr.MaxValue = 100D;
            this.figureTextBoxVoltLr.MinValue = 0D;
            this.figureTextBoxVoltLr.Name = "figureTextBoxVoltLr";
            this.figureTextBoxVoltLr.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxVoltLr.TabIndex = 101;
            this.figureTextBoxVoltLr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(129, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 12);
            this.label13.TabIndex = 100;
            this.label13.Text = "低压报警阈值(V):";
            // 
            // figureTextBoxCurrentOffset4
            // 
            this.figureTextBoxCurrentOffset4.Location = new System.Drawing.Point(521, 83);
            this.figureTextBoxCurrentOffset4.MaxValue = 25D;
            this.figureTextBoxCurrentOffset4.MinValue = 0D;
            this.figureTextBoxCurrentOffset4.Name = "figureTextBoxCurrentOffset4";
            this.figureTextBoxCurrentOffset4.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOffset4.TabIndex = 99;
            this.figureTextBoxCurrentOffset4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(442, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 98;
            this.label10.Text = "电流偏置(A):";
            // 
            // figureTextBoxFullAdcCurrent4
            // 
            this.figureTextBoxFullAdcCurrent4.Location = new System.Drawing.Point(374, 83);
            this.figureTextBoxFullAdcCurrent4.MaxValue = 20D;
            this.figureTextBoxFullAdcCurrent4.MinValue = 0D;
            this.figureTextBoxFullAdcCurrent4.Name = "figureTextBoxFullAdcCurrent4";
            this.figureTextBoxFullAdcCurrent4.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxFullAdcCurrent4.TabIndex = 97;
            this.figureTextBoxFullAdcCurrent4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(293, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 96;
            this.label11.Text = "满ADC电流(A):";
            // 
            // figureTextBoxCurrentOverThre4
            // 
            this.figureTextBoxCurrentOverThre4.Location = new System.Drawing.Point(229, 83);
            this.figureTextBoxCurrentOverThre4.MaxValue = 100D;
            this.figureTextBoxCurrentOverThre4.MinValue = 0D;
            this.figureTextBoxCurrentOverThre4.Name = "figureTextBoxCurrentOverThre4";
            this.figureTextBoxCurrentOverThre4.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOverThre4.TabIndex = 95;
            this.figureTextBoxCurrentOverThre4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(129, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 94;
            this.label12.Text = "过流报警阈值(A):";
            // 
            // checkBoxCurrentAlarmEn4
            // 
            this.checkBoxCurrentAlarmEn4.AutoSize = true;
            this.checkBoxCurrentAlarmEn4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCurrentAlarmEn4.Location = new System.Drawing.Point(19, 85);
            this.checkBoxCurrentAlarmEn4.Name = "checkBoxCurrentAlarmEn4";
            this.checkBoxCurrentAlarmEn4.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCurrentAlarmEn4.TabIndex = 93;
            this.checkBoxCurrentAlarmEn4.Text = "过流报警使能:";
            this.checkBoxCurrentAlarmEn4.UseVisualStyleBackColor = true;
            // 
            // figureTextBoxCurrentOffset3
            // 
            this.figureTextBoxCurrentOffset3.Location = new System.Drawing.Point(521, 60);
            this.figureTextBoxCurrentOffset3.MaxValue = 25D;
            this.figureTextBoxCurrentOffset3.MinValue = 0D;
            this.figureTextBoxCurrentOffset3.Name = "figureTextBoxCurrentOffset3";
            this.figureTextBoxCurrentOffset3.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOffset3.TabIndex = 92;
            this.figureTextBoxCurrentOffset3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(442, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 91;
            this.label7.Text = "电流偏置(A):";
            // 
            // figureTextBoxFullAdcCurrent3
            // 
            this.figureTextBoxFullAdcCurrent3.Location = new System.Drawing.Point(374, 60);
            this.figureTextBoxFullAdcCurrent3.MaxValue = 20D;
            this.figureTextBoxFullAdcCurrent3.MinValue = 0D;
            this.figureTextBoxFullAdcCurrent3.Name = "figureTextBoxFullAdcCurrent3";
            this.figureTextBoxFullAdcCurrent3.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxFullAdcCurrent3.TabIndex = 90;
            this.figureTextBoxFullAdcCurrent3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(293, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 89;
            this.label8.Text = "满ADC电流(A):";
            // 
            // figureTextBoxCurrentOverThre3
            // 
            this.figureTextBoxCurrentOverThre3.Location = new System.Drawing.Point(229, 60);
            this.figureTextBoxCurrentOverThre3.MaxValue = 100D;
            this.figureTextBoxCurrentOverThre3.MinValue = 0D;
            this.figureTextBoxCurrentOverThre3.Name = "figureTextBoxCurrentOverThre3";
            this.figureTextBoxCurrentOverThre3.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOverThre3.TabIndex = 88;
            this.figureTextBoxCurrentOverThre3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(129, 64);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 87;
            this.label9.Text = "过流报警阈值(A):";
            // 
            // checkBoxCurrentAlarmEn3
            // 
            this.checkBoxCurrentAlarmEn3.AutoSize = true;
            this.checkBoxCurrentAlarmEn3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCurrentAlarmEn3.Location = new System.Drawing.Point(19, 62);
            this.checkBoxCurrentAlarmEn3.Name = "checkBoxCurrentAlarmEn3";
            this.checkBoxCurrentAlarmEn3.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCurrentAlarmEn3.TabIndex = 86;
            this.checkBoxCurrentAlarmEn3.Text = "过流报警使能:";
            this.checkBoxCurrentAlarmEn3.UseVisualStyleBackColor = true;
            // 
            // figureTextBoxCurrentOffset2
            // 
            this.figureTextBoxCurrentOffset2.Location = new System.Drawing.Point(521, 37);
            this.figureTextBoxCurrentOffset2.MaxValue = 25D;
            this.figureTextBoxCurrentOffset2.MinValue = 0D;
            this.figureTextBoxCurrentOffset2.Name = "figureTextBoxCurrentOffset2";
            this.figureTextBoxCurrentOffset2.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOffset2.TabIndex = 85;
            this.figureTextBoxCurrentOffset2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(442, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 84;
            this.label4.Text = "电流偏置(A):";
            // 
            // figureTextBoxFullAdcCurrent2
            // 
            this.figureTextBoxFullAdcCurrent2.Location = new System.Drawing.Point(374, 37);
            this.figureTextBoxFullAdcCurrent2.MaxValue = 20D;
            this.figureTextBoxFullAdcCurrent2.MinValue = 0D;
            this.figureTextBoxFullAdcCurrent2.Name = "figureTextBoxFullAdcCurrent2";
            this.figureTextBoxFullAdcCurrent2.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxFullAdcCurrent2.TabIndex = 83;
            this.figureTextBoxFullAdcCurrent2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(293, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 82;
            this.label5.Text = "满ADC电流(A):";
            // 
            // figureTextBoxCurrentOverThre2
            // 
            this.figureTextBoxCurrentOverThre2.Location = new System.Drawing.Point(229, 37);
            this.figureTextBoxCurrentOverThre2.MaxValue = 100D;
            this.figureTextBoxCurrentOverThre2.MinValue = 0D;
            this.figureTextBoxCurrentOverThre2.Name = "figureTextBoxCurrentOverThre2";
            this.figureTextBoxCurrentOverThre2.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOverThre2.TabIndex = 81;
            this.figureTextBoxCurrentOverThre2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(129, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 80;
            this.label6.Text = "过流报警阈值(A):";
            // 
            // figureTextBoxCurrentOffset1
            // 
            this.figureTextBoxCurrentOffset1.Location = new System.Drawing.Point(521, 14);
            this.figureTextBoxCurrentOffset1.MaxValue = 25D;
            this.figureTextBoxCurrentOffset1.MinValue = 0D;
            this.figureTextBoxCurrentOffset1.Name = "figureTextBoxCurrentOffset1";
            this.figureTextBoxCurrentOffset1.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOffset1.TabIndex = 79;
            this.figureTextBoxCurrentOffset1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(442, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 78;
            this.label3.Text = "电流偏置(A):";
            // 
            // figureTextBoxFullAdcCurrent1
            // 
            this.figureTextBoxFullAdcCurrent1.Location = new System.Drawing.Point(374, 14);
            this.figureTextBoxFullAdcCurrent1.MaxValue = 20D;
            this.figureTextBoxFullAdcCurrent1.MinValue = 0D;
            this.figureTextBoxFullAdcCurrent1.Name = "figureTextBoxFullAdcCurrent1";
            this.figureTextBoxFullAdcCurrent1.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxFullAdcCurrent1.TabIndex = 77;
            this.figureTextBoxFullAdcCurrent1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 76;
            this.label2.Text = "满ADC电流(A):";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(502, 125);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 75;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // checkBoxVoltAlarm
            // 
            this.checkBoxVoltAlarm.AutoSize = true;
            this.checkBoxVoltAlarm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxVoltAlarm.Location = new System.Drawing.Point(19, 109);
            this.checkBoxVoltAlarm.Name = "checkBoxVoltAlarm";
            this.checkBoxVoltAlarm.Size = new System.Drawing.Size(102, 16);
            this.checkBoxVoltAlarm.TabIndex = 74;
            this.checkBoxVoltAlarm.Text = "电压报警使能:";
            this.checkBoxVoltAlarm.UseVisualStyleBackColor = true;
            // 
            // figureTextBoxCurrentOverThre1
            // 
            this.figureTextBoxCurrentOverThre1.Location = new System.Drawing.Point(229, 14);
            this.figureTextBoxCurrentOverThre1.MaxValue = 100D;
            this.figureTextBoxCurrentOverThre1.MinValue = 0D;
            this.figureTextBoxCurrentOverThre1.Name = "figureTextBoxCurrentOverThre1";
            this.figureTextBoxCurrentOverThre1.Size = new System.Drawing.Size(56, 21);
            this.figureTextBoxCurrentOverThre1.TabIndex = 70;
            this.figureTextBoxCurrentOverThre1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxCurrentAlarmEn2
            // 
            this.checkBoxCurrentAlarmEn2.AutoSize = true;
            this.checkBoxCurrentAlarmEn2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCurrentAlarmEn2.Location = new System.Drawing.Point(19, 39);
            this.checkBoxCurrentAlarmEn2.Name = "checkBoxCurrentAlarmEn2";
            this.checkBoxCurrentAlarmEn2.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCurrentAlarmEn2.TabIndex = 67;
            this.checkBoxCurrentAlarmEn2.Text = "过流报警使能:";
            this.checkBoxCurrentAlarmEn2.UseVisualStyleBackColor = true;
            // 
            // checkBoxCurrentAlarmEn1
            // 
            this.checkBoxCurrentAlarmEn1.AutoSize = true;
            this.checkBoxCurrentAlarmEn1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCurrentAlarmEn1.Location = new System.Drawing.Point(19, 16);
            this.checkBoxCurrentAlarmEn1.Name = "checkBoxCurrentAlarmEn1";
            this.checkBoxCurrentAlarmEn1.Size = new System.Drawing.Size(102, 16);
            this.checkBoxCurrentAlarmEn1.TabIndex = 66;
            this.checkBoxCurrentAlarmEn1.Text = "过流报警使能:";
            this.checkBoxCurrentAlarmEn1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(129, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 58;
            this.label1.Text = "过流报警阈值(A):";
            // 
            // PreDriverAlarmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PreDriverAlarmSetting";
            this.Size = new System.Drawing.Size(598, 164);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Fields for the controls created in InitializeComponent; the constructor groups the
        /// per-channel ones into arrays.
        /// </summary>
        private FentaRen.FigureTextBox figureTextBoxCurrentOverThre1;
        private System.Windows.Forms.CheckBox checkBoxCurrentAlarmEn2;
        private System.Windows.Forms.CheckBox checkBoxCurrentAlarmEn1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxVoltAlarm;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Label label3;
        private FentaRen.FigureTextBox figureTextBoxFullAdcCurrent1;
        private System.Windows.Forms.Label label2;
        private FentaRen.FigureTextBox figureTextBoxFullAdcVolt;
        private System.Windows.Forms.Label label15;
        private FentaRen.FigureTextBox figureTextBoxVoltHr;
        private System.Windows.Forms.Label label14;
        private FentaRen.FigureTextBox figureTextBoxVoltLr;
        private System.Windows.Forms.Label label13;
        private FentaRen.FigureTextBox figureTextBoxCurrentOffset4;
        private System.Windows.Forms.Label label10;
        private FentaRen.FigureTextBox figureTextBoxFullAdcCurrent4;
        private System.Windows.Forms.Label label11;
        private FentaRen.FigureTextBox figureTextBoxCurrentOverThre4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBoxCurrentAlarmEn4;
        private FentaRen.FigureTextBox figureTextBoxCurrentOffset3;
        private System.Windows.Forms.Label label7;
        private FentaRen.FigureTextBox figureTextBoxFullAdcCurrent3;
        private System.Windows.Forms.Label label8;
        private FentaRen.FigureTextBox figureTextBoxCurrentOverThre3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxCurrentAlarmEn3;
        private FentaRen.FigureTextBox figureTextBoxCurrentOffset2;
        private System.Windows.Forms.Label label4;
        private FentaRen.FigureTextBox figureTextBoxFullAdcCurrent2;
        private System.Windows.Forms.Label label5;
        private FentaRen.FigureTextBox figureTextBoxCurrentOverThre2;
        private System.Windows.Forms.Label label6;
        private FentaRen.FigureTextBox figureTextBoxCurrentOffset1;

        #endregion
    }
}

/*
 * Shows and edits a laser source's settings through CommandSystem, which must be assigned before
 * any read, write or click handler runs. ReadInitData pulls pulse width, power, frequency and the
 * MO, PA and Red states from the device into private fields. FrenshInitData then copies those
 * fields into the controls, so it belongs after a successful ReadInitData. SetInterfaceMode
 * enables inputs one by one from a bit mask, while Enable and Disable clear the text boxes and
 * switch the whole panel. The Apply button and the three switch handlers write values back and
 * show any device error in a message box.
 */
using System;
using System.Windows.Forms;

using FentaRen;

namespace ControlUtility_T1.UserControls
{
    /// <summary>
    /// State is held twice, in the cache fields below and in the controls, and the two agree only
    /// right after FrenshInitData.
    /// </summary>
    public class InnerControlSettingPannel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 主项对象
        /// </summary>
        public CommunicationLibrary.CommandSystem.CommandSystem CommandSystem { set; get; }

        /// <summary>
        /// Switch states from the last read: a device reply of "1" is kept as true (the switch
        /// shows on) and anything else as false, matching the click handlers, where Status true is
        /// the state reached after writing "1".
        /// </summary>
        private bool mo;
        private bool pa;
        private bool red;
        private GroupBox groupBox1;
        private Label label1;
        private FigureTextBox figureTextBoxPower;
        private FigureTextBox figureTextBoxFreq;
        private FigureTextBox figureTextBoxWidthPulse;
        private Label label3;
        private Label label2;
        private Button buttonApply;
        private SwitchButton switchButtonMo;
        private Label label5;
        private SwitchButton switchButtonPa;
        private Label label4;
        private Label label6;
        private SwitchButton switchButtonRed;

        /// <summary>
        /// Raw reply strings, kept unparsed so FrenshInitData shows them exactly as received;
        /// refreshing before any read blanks the text boxes.
        /// </summary>
        private string widthPulse = "";
        private string freq = "";
        private string power = "";
        public InnerControlSettingPannel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forces all three switches to true before greying out the panel, so after a later Enable
        /// they still read true until FrenshInitData runs.
        /// </summary>
        public void Disable()
        {
            figureTextBoxWidthPulse.Text = "";
            figureTextBoxPower.Text = "";
            figureTextBoxFreq.Text = "";

            switchButtonMo.Status = true;
            switchButtonPa.Status = true;
            switchButtonRed.Status = true;
            Enabled = false;
        }

        /// <summary>
        /// Leaves the switch states as Disable or the last refresh set them.
        /// </summary>
        public void Enable()
        {
            figureTextBoxWidthPulse.Text = "";
            figureTextBoxPower.Text = "";
            figureTextBoxFreq.Text = "";

            Enabled = true;
        }

        /// <summary>
        /// Each parameter gets up to three attempts: the || chain stops at the first successful
        /// read, and only a third failure returns false. Reads stop at the first parameter that
        /// fails every attempt, so fields read before it hold new values and later ones keep old
        /// ones; err is discarded. For example, if .fq fails three times, widthPulse and power are
        /// updated, freq holds what the last failed call put in its out argument, and mo, pa and
        /// red are unchanged.
        /// </summary>
        public bool ReadInitData()
        {
            string str;
            string err;
            //读取光源参数
            if (!(CommandSystem.ReadParameter(".wf", out widthPulse, out err) ||
                CommandSystem.ReadParameter(".wf", out widthPulse, out err) ||
                CommandSystem.ReadParameter(".wf", out widthPulse, out err)))
            {
                return false;
            }
            if (!(CommandSystem.ReadParameter(".pw", out power, out err) ||
                CommandSystem.ReadParameter(".pw", out power, out err) ||
                CommandSystem.ReadParameter(".pw", out power, out err)))
            {
                return false;
            }
            if (!(CommandSystem.ReadParameter(".fq", out freq, out err) ||
                CommandSystem.ReadParameter(".fq", out freq, out err) ||
                CommandSystem.ReadParameter(".fq", out freq, out err)))
            {
                return false;
            }
            if (!(CommandSystem.ReadParameter(".mo", out str, out err) ||
                CommandSystem.ReadParameter(".mo", out str, out err) ||
                CommandSystem.ReadParameter(".mo", out str, out err)))
            {
                return false;
            }
            else
            {
                if (str == "1")
                {
                    mo = true;
                }
                else
                {
                    mo = false;
                }
            }
            if (!(CommandSystem.ReadParameter(".pa", out str, out err) ||
                CommandSystem.ReadParameter(".pa", out str, out err) ||
                CommandSystem.ReadParameter(".pa", out str, out err)))
            {
                return false;
            }
            else
            {
                if (str == "1")
                {
                    pa = true;
                }
                else
                {
                    pa = false;
                }
            }

            if (!(CommandSystem.ReadParameter(".redset", out str, out err) ||
                CommandSystem.ReadParameter(".redset", out str, out err) ||
                CommandSystem.ReadParameter(".redset", out str, out err)))
            {
                return false;
            }
            else
            {
                if (str == "1")
                {
                    red = true;
                }
                else
                {
                    red = false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the cache into the controls without contacting the device, so after a failed
        /// ReadInitData it shows stale or partly updated values.
        /// </summary>
        public void FrenshInitData()
        {
            figureTextBoxWidthPulse.Text = widthPulse;
            figureTextBoxPower.Text = power;
            figureTextBoxFreq.Text = freq;
            switchButtonPa.Status = pa;
            switchButtonMo.Status = mo;
            switchButtonRed.Status = red;
        }

        /// <summary>
        /// Each of the low six bits enables one control and a cleared bit disables it: 0x01 pulse
        /// width, 0x02 frequency, 0x04 power, 0x08 MO, 0x10 PA, 0x20 Red. For example 0x05 enables
        /// pulse width and power and disables the other four; 0x3F enables all six, and bits 0x40
        /// and 0x80 are ignored.
        /// </summary>
        public void SetInterfaceMode(byte interfaceSet)
        {
            if ((interfaceSet & 0x01) != 0)
            {
                figureTextBoxWidthPulse.Enabled = true;
            }
            else
            {
                figureTextBoxWidthPulse.Enabled = false;
            }
            if ((interfaceSet & 0x02) != 0)
            {
                figureTextBoxFreq.Enabled = true;
            }
            else
            {
                figureTextBoxFreq.Enabled = false;
            }
            if ((interfaceSet & 0x04) != 0)
            {
                figureTextBoxPower.Enabled = true;
            }
            else
            {
                figureTextBoxPower.Enabled = false;
            }
            if ((interfaceSet & 0x08) != 0)
            {
                switchButtonMo.Enabled = true;
            }
            else
            {
                switchButtonMo.Enabled = false;
            }
            if ((interfaceSet & 0x10) != 0)
            {
                switchButtonPa.Enabled = true;
            }
            else
            {
                switchButtonPa.Enabled = false;
            }
            if ((interfaceSet & 0x20) != 0)
            {
                switchButtonRed.Enabled = true;
            }
            else
            {
                switchButtonRed.Enabled = false;
            }
        }
        /// <summary>
        /// Sends the text boxes' contents unchanged as .wf, .pw and .fq commands, in that order and
        /// once each with no retry. The first failure shows its message and stops, leaving earlier
        /// writes applied on the device; the cached fields are never updated here.
        /// InitializeComponent gives the boxes MinValue/MaxValue of 1–999, 1–100000 and 1–100.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            string command;
            string err;

            command = string.Format(".wf {0}", figureTextBoxWidthPulse.Text);
            if (!CommandSystem.WriteParameter(command, out err))
            {
                MessageBox.Show("脉宽应用失败：" + err);
                return;
            }

            command = string.Format(".pw {0}", figureTextBoxPower.Text);
            if (!CommandSystem.WriteParameter(command, out err))
            {
                MessageBox.Show("功率应用失败：" + err);
                return;
            }

            command = string.Format(".fq {0}", figureTextBoxFreq.Text);
            if (!CommandSystem.WriteParameter(command, out err))
            {
                MessageBox.Show("频率应用失败：" + err);
                return;
            }
        }

        /// <summary>
        /// Status true sends "1" and becomes false; Status false sends "0" and becomes true. The
        /// button changes only after a successful write, so on failure it keeps its previous state.
        /// </summary>
        private void switchButtonMo_Click(object sender, EventArgs e)
        {
            string error;
            if (switchButtonMo.Status == true)
            {
                if (!CommandSystem.WriteParameter(".mo 0", out error))
                {
                    MessageBox.Show("MO设置失败：" + error);
                    return;
                }
                else
                {
                    switchButtonMo.Status = false;
                    return;
                }
            }
            else
            {
                if (!CommandSystem.WriteParameter(".mo 1", out error))
                {
                    MessageBox.Show("MO设置失败：" + error);
                    return;
                }
                else
                {
                    switchButtonMo.Status = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same toggle rule as the MO switch, using the .pa command.
        /// </summary>
        private void switchButtonPa_Click(object sender, EventArgs e)
        {
            string error;
            if (switchButtonPa.Status == true)
            {
                if (!CommandSystem.WriteParameter(".pa 0", out error))
                {
                    MessageBox.Show("PA设置失败：" + error);
                    return;
                }
                else
                {
                    switchButtonPa.Status = false;
                    return;
                }
            }
            else
            {
                if (!CommandSystem.WriteParameter(".pa 1", out error))
                {
                    MessageBox.Show("PA设置失败：" + error);
                    return;
                }
                else
                {
                    switchButtonPa.Status = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same toggle rule as the MO switch, using the .redset command.
        /// </summary>
        private void switchButtonRed_Click(object sender, EventArgs e)
        {
            string error;
            if (switchButtonRed.Status == true)
            {
                if (!CommandSystem.WriteParameter(".redset 0", out error))
                {
                    MessageBox.Show("引导光设置失败：" + error);
                    return;
                }
                else
                {
                    switchButtonRed.Status = false;
                    return;
                }
            }
            else
            {
                if (!CommandSystem.WriteParameter(".redset 1", out error))
                {
                    MessageBox.Show("引导光设置失败：" + error);
                    return;
                }
                else
                {
                    switchButtonRed.Status = true;
                    return;
                }
            }
        }

        #region 组件设计器生成的代码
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
            // components is released only on an explicit Dispose, but base.Dispose runs in both
            // cases so the control's own resources are still freed.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.switchButtonRed = new FentaRen.SwitchButton();
            this.label5 = new System.Windows.Forms.Label();
            this.switchButtonPa = new FentaRen.SwitchButton();
            this.label4 = new System.Windows.Forms.Label();
            this.switchButtonMo = new FentaRen.SwitchButton();
            this.figureTextBoxPower = new FentaRen.FigureTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.figureTextBoxFreq = new FentaRen.FigureTextBox();
            this.figureTextBoxWidthPulse = new FentaRen.FigureTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonApply);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.switchButtonRed);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.switchButtonPa);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.switchButtonMo);
            this.groupBox1.Controls.Add(this.figureTextBoxPower);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.figureTextBoxFreq);
            this.groupBox1.Controls.Add(this.figureTextBoxWidthPulse);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 102);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "激光器控制";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(155, 17);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(31, 78);
            this.buttonApply.TabIndex = 6;
            this.buttonApply.Text = "应用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(191, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "Red:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // switchButtonRed
            // 
            this.switchButtonRed.Location = new System.Drawing.Point(221, 71);
            this.switchButtonRed.Name = "switchButtonRed";
            this.switchButtonRed.Size = new System.Drawing.Size(50, 20);
            this.switchButtonRed.Status = false;
            this.switchButtonRed.TabIndex = 13;
            this.switchButtonRed.Text = "switchButton3";
            this.switchButtonRed.UseVisualStyleBackColor = true;
            this.switchButtonRed.Click += new System.EventHandler(this.switchButtonRed_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(198, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "PA:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // switchButtonPa
            // 
            this.switchButtonPa.Location = new System.Drawing.Point(221, 46);
            this.switchButtonPa.Name = "switchButtonPa";
            this.switchButtonPa.Size = new System.Drawing.Size(50, 20);
            this.switchButtonPa.Status = false;
            this.switchButtonPa.TabIndex = 11;
            this.switchButtonPa.Text = "switchButton2";
            this.switchButtonPa.UseVisualStyleBackColor = true;
            this.switchButtonPa.Click += new System.EventHandler(this.switchButtonPa_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(198, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "MO:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // switchButtonMo
            // 
            this.switchButtonMo.Location = new System.Drawing.Point(221, 21);
            this.switchButtonMo.Name = "switchButtonMo";
            this.switchButtonMo.Size = new System.Drawing.Size(50, 20);
            this.switchButtonMo.Status = false;
            this.switchButtonMo.TabIndex = 9;
            this.switchButtonMo.Text = "switchButton1";
            this.switchButtonMo.UseVisualStyleBackColor = true;
            this.switchButtonMo.Click += new System.EventHandler(this.switchButtonMo_Click);
            // 
            // figureTextBoxPower
            // 
            this.figureTextBoxPower.Location = new System.Drawing.Point(74, 71);
            this.figureTextBoxPower.MaxValue = 100;
            this.figureTextBoxPower.MinValue = 1;
            this.figureTextBoxPower.Name = "figureTextBoxPower";
            this.figureTextBoxPower.Size = new System.Drawing.Size(76, 21);
            this.figureTextBoxPower.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "功率(%):";
            // 
            // figureTextBoxFreq
            // 
            this.figureTextBoxFreq.Location = new System.Drawing.Point(74, 46);
            this.figureTextBoxFreq.MaxValue = 100000;
            this.figureTextBoxFreq.MinValue = 1;
            this.figureTextBoxFreq.Name = "figureTextBoxFreq";
            this.figureTextBoxFreq.Size = new System.Drawing.Size(76, 21);
            this.figureTextBoxFreq.TabIndex = 4;
            // 
            // figureTextBoxWidthPulse
            // 
            this.figureTextBoxWidthPulse.Location = new System.Drawing.Point(74, 21);
            this.figureTextBoxWidthPulse.MaxValue = 999;
            this.figureTextBoxWidthPulse.MinValue = 1;
            this.figureTextBoxWidthPulse.Name = "figureTextBoxWidthPulse";
            this.figureTextBoxWidthPulse.Size = new System.Drawing.Size(76, 21);
            this.figureTextBoxWidthPulse.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "频率(kHz):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "脉宽(ns):";
            // 
            // InnerControlSettingPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "InnerControlSettingPannel";
            this.Size = new System.Drawing.Size(286, 110);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}

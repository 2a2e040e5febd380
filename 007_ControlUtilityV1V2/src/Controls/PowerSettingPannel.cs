/*
 * Shows five device parameters in numeric boxes and writes edited values back to the device, using
 * two delegates the host supplies. ReadParameter fills each box and keeps a baseline string per
 * parameter. The shared TextChanged handler compares a box's text with its baseline and colours
 * the box yellow when they differ and white when they match. The Apply button sends one command
 * per parameter in a fixed order, and after each successful write it moves that baseline to the
 * written text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlUtility_V1_V2.Controls
{
	public class PowerSettingPannel : System.Windows.Forms.UserControl
	{

        /// <summary>
        /// The host must assign both delegates before ReadParameter is called or Apply is clicked,
        /// because they are invoked with no null check.
        /// </summary>
        public WriteParameter WriteParameterDelegate = null;
        public ReadParameter ReadParameterDelegate = null;

		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private FentaRen.FigureTextBox figureTextBoxPowerRes;
        private System.Windows.Forms.Label label4;
        private Button buttonWrite;
        private FentaRen.FigureTextBox figureTextBoxPowerBias;
        private Label label2;
        private FentaRen.FigureTextBox figureTextBoxSimmer;
        private Label label1;
        private FentaRen.FigureTextBox figureTextBoxRedVolt;
        private System.Windows.Forms.Label label3;
        private FentaRen.FigureTextBox figureTextBoxStartTemp;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// These baselines hold the last value read from or successfully written to the device for
        /// each box, and TextChanged compares against them. An empty string means the read failed
        /// or nothing has been read yet.
        /// </summary>
        private string powerResStr = "";
        private string powerBiasStr = "";
        private string simmerStr = "";
        private string redVoltStr = "";
        private string startTempStr = "";
        
        public PowerSettingPannel()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Each of the five reads is independent, so one failure does not stop the rest, and errInf
        /// is ignored. The delegate's out argument sets the baseline field before the box's Text is
        /// set. When Text then raises TextChanged, the comparison finds a match and the box turns
        /// white.
        /// </summary>
        public void ReadParameter()
        {
            string errInf;

            if (true == ReadParameterDelegate(".pwres", out powerResStr, out errInf))
            {
                figureTextBoxPowerRes.Text = powerResStr;
            }
            else
            {
                // On failure the baseline and the box are both cleared so that they still agree
                // and the empty box is not marked as edited.
                powerResStr = "";
                figureTextBoxPowerRes.Text = "";
            }

            if (true == ReadParameterDelegate(".pwth", out powerBiasStr, out errInf))
            {
                figureTextBoxPowerBias.Text = powerBiasStr;
            }           
            else
            {
                powerBiasStr = "";
                figureTextBoxPowerBias.Text = "";
            }
            if (true == ReadParameterDelegate(".simmer", out simmerStr, out errInf))
            {
                figureTextBoxSimmer.Text = simmerStr;
            }
            else
            {
                simmerStr = "";
                figureTextBoxSimmer.Text = "";
            }
            if (true == ReadParameterDelegate(".redvolt", out redVoltStr, out errInf))
            {
                figureTextBoxRedVolt.Text = redVoltStr;
            }
            else
            {
                redVoltStr = "";
                figureTextBoxRedVolt.Text = "";
            }
            if (true == ReadParameterDelegate(".starttemp", out startTempStr, out errInf))
            {
                figureTextBoxStartTemp.Text = startTempStr;
            }
            else
            {
                startTempStr = "";
                figureTextBoxStartTemp.Text = "";
            }
        }

        /// <summary>
        /// Writes in the order pwres, pwth, simmer, redvolt, starttemp and stops at the first
        /// rejected write. Parameters already written stay applied and white, while the failed one
        /// and any after it stay yellow. Every exit path restores the arrow cursor.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // For example, box text "512" becomes the command ".pwres 512". The text is sent as
            // typed, with no parsing here.
            string writeCommand = String.Format(".pwres {0}", figureTextBoxPowerRes.Text);
            string errorInf;

            if (false == WriteParameterDelegate(writeCommand, out errorInf))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + errorInf);
                return;
            }
            else
            {
                // The baseline moves only after a successful write. BackColor is reset directly
                // because the text itself does not change, so TextChanged does not fire to do it.
                powerResStr = figureTextBoxPowerRes.Text;
                figureTextBoxPowerRes.BackColor = Color.White;
            }

            writeCommand = String.Format(".pwth {0}", figureTextBoxPowerBias.Text);

            if (false == WriteParameterDelegate(writeCommand, out errorInf))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + errorInf);
                return;
            }
            else
            {
                powerBiasStr = figureTextBoxPowerBias.Text;
                figureTextBoxPowerBias.BackColor = Color.White;
            }

            writeCommand = String.Format(".simmer {0}", figureTextBoxSimmer.Text);

            if (false == WriteParameterDelegate(writeCommand, out errorInf))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + errorInf);
                return;
            }
            else
            {
                simmerStr = figureTextBoxSimmer.Text;
                figureTextBoxSimmer.BackColor = Color.White;
            }

            writeCommand = String.Format(".redvolt {0}", figureTextBoxRedVolt.Text);
            if (false == WriteParameterDelegate(writeCommand, out errorInf))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + errorInf);
                return;
            }
            else
            {
                redVoltStr = figureTextBoxRedVolt.Text;
                figureTextBoxRedVolt.BackColor = Color.White;
            }

            writeCommand = String.Format(".starttemp {0}", figureTextBoxStartTemp.Text);
            if (false == WriteParameterDelegate(writeCommand, out errorInf))
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show("参数设置失败：" + errorInf);
                return;
            }
            else
            {
                startTempStr = figureTextBoxStartTemp.Text;
                figureTextBoxStartTemp.BackColor = Color.White;
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Handles TextChanged for all five boxes and picks the baseline by the Tag string set in
        /// InitializeComponent. A Tag that matches no case is compared against an empty baseline.
        /// For example, with baseline "512", typing "513" turns the box yellow and typing "512"
        /// again turns it white.
        /// </summary>
        private void figureTextBoxPowerRes_TextChanged(object sender, EventArgs e)
        {
            FentaRen.FigureTextBox figureTextBox = (FentaRen.FigureTextBox)sender;

            string tmpString = "";
            switch ((string)figureTextBox.Tag)
            { 
                case "PowerRes":
                    tmpString = powerResStr;
                    break;
                case "PowerBias":
                    tmpString = powerBiasStr;
                    break;
                case "Simmer":
                    tmpString = simmerStr;
                    break;
                case "RedVolt":
                    tmpString = redVoltStr;
                    break;
                case "StartTemp":
                    tmpString = startTempStr;
                    break;
            }

            // String.Compare returns 0 only when the two strings are equal, and the comparison is
            // case-sensitive.
            if(0 == String.Compare(tmpString, figureTextBox.Text))
            {
                figureTextBox.BackColor = Color.White;
            }
            else
            {
                figureTextBox.BackColor = Color.Yellow;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on an explicit Dispose call, and not when the
            // object is finalized.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.figureTextBoxStartTemp = new FentaRen.FigureTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.figureTextBoxRedVolt = new FentaRen.FigureTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.figureTextBoxSimmer = new FentaRen.FigureTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.figureTextBoxPowerBias = new FentaRen.FigureTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.figureTextBoxPowerRes = new FentaRen.FigureTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.figureTextBoxStartTemp);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.figureTextBoxRedVolt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.figureTextBoxSimmer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.figureTextBoxPowerBias);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.buttonWrite);
            this.groupBox1.Controls.Add(this.figureTextBoxPowerRes);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(9, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功率微调";
            // 
            // figureTextBoxStartTemp
            // 
            this.figureTextBoxStartTemp.Location = new System.Drawing.Point(78, 142);
            this.figureTextBoxStartTemp.MaxValue = 100;
            this.figureTextBoxStartTemp.MinValue = -50;
            this.figureTextBoxStartTemp.Name = "figureTextBoxStartTemp";
            this.figureTextBoxStartTemp.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxStartTemp.TabIndex = 50;
            this.figureTextBoxStartTemp.Tag = "StartTemp";
            this.figureTextBoxStartTemp.TextChanged += new System.EventHandler(this.figureTextBoxPowerRes_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 49;
            this.label5.Text = "启动温度：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxRedVolt
            // 
            this.figureTextBoxRedVolt.Location = new System.Drawing.Point(78, 113);
            this.figureTextBoxRedVolt.MaxValue = 3300;
            this.figureTextBoxRedVolt.MinValue = 0;
            this.figureTextBoxRedVolt.Name = "figureTextBoxRedVolt";
            this.figureTextBoxRedVolt.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxRedVolt.TabIndex = 48;
            this.figureTextBoxRedVolt.Tag = "RedVolt";
            this.figureTextBoxRedVolt.TextChanged += new System.EventHandler(this.figureTextBoxPowerRes_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 47;
            this.label3.Text = "红光电压：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxSimmer
            // 
            this.figureTextBoxSimmer.Location = new System.Drawing.Point(78, 84);
            this.figureTextBoxSimmer.MaxValue = 3300;
            this.figureTextBoxSimmer.MinValue = 0;
            this.figureTextBoxSimmer.Name = "figureTextBoxSimmer";
            this.figureTextBoxSimmer.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxSimmer.TabIndex = 46;
            this.figureTextBoxSimmer.Tag = "Simmer";
            this.figureTextBoxSimmer.TextChanged += new System.EventHandler(this.figureTextBoxPowerRes_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 17);
            this.label1.TabIndex = 45;
            this.label1.Text = "Simmer：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // figureTextBoxPowerBias
            // 
            this.figureTextBoxPowerBias.Location = new System.Drawing.Point(78, 55);
            this.figureTextBoxPowerBias.MaxValue = 3300;
            this.figureTextBoxPowerBias.MinValue = 0;
            this.figureTextBoxPowerBias.Name = "figureTextBoxPowerBias";
            this.figureTextBoxPowerBias.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPowerBias.TabIndex = 44;
            this.figureTextBoxPowerBias.Tag = "PowerBias";
            this.figureTextBoxPowerBias.TextChanged += new System.EventHandler(this.figureTextBoxPowerRes_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 43;
            this.label2.Text = "输出偏置：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(61, 280);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonWrite.TabIndex = 42;
            this.buttonWrite.Text = "应用";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // figureTextBoxPowerRes
            // 
            this.figureTextBoxPowerRes.Location = new System.Drawing.Point(78, 26);
            this.figureTextBoxPowerRes.MaxValue = 1024;
            this.figureTextBoxPowerRes.MinValue = 0;
            this.figureTextBoxPowerRes.Name = "figureTextBoxPowerRes";
            this.figureTextBoxPowerRes.Size = new System.Drawing.Size(66, 23);
            this.figureTextBoxPowerRes.TabIndex = 38;
            this.figureTextBoxPowerRes.Tag = "PowerRes";
            this.figureTextBoxPowerRes.TextChanged += new System.EventHandler(this.figureTextBoxPowerRes_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 17);
            this.label4.TabIndex = 37;
            this.label4.Text = "电位器微调：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PowerSettingPannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PowerSettingPannel";
            this.Size = new System.Drawing.Size(170, 336);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
    }
}

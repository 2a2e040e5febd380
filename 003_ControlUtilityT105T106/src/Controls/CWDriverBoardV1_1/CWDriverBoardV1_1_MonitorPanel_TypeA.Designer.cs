using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlUtility_T105_T106.Controls.CWDriverBoardV1_1
{
    public partial class CWDriverBoardV1_1_MonitorPanel_TypeA
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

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
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.alarmLampDriverCurrent6Err = new FentaRen.AlarmLamp();
            this.alarmLampDriverCurrent5Err = new FentaRen.AlarmLamp();
            this.alarmLampDriverCurrent4Err = new FentaRen.AlarmLamp();
            this.alarmLampDriverCurrent3Err = new FentaRen.AlarmLamp();
            this.alarmLampDriverCurrent2Err = new FentaRen.AlarmLamp();
            this.alarmLampDriverCurrent1Err = new FentaRen.AlarmLamp();
            this.alarmLampDriverVolt2Err = new FentaRen.AlarmLamp();
            this.alarmLampDriverVolt1Err = new FentaRen.AlarmLamp();
            this.alarmLampCommErr = new FentaRen.AlarmLamp();
            this.labelDriverCurrent6 = new System.Windows.Forms.Label();
            this.labelDriverCurrent5 = new System.Windows.Forms.Label();
            this.labelDriverCurrent4 = new System.Windows.Forms.Label();
            this.labelDriverCurrent3 = new System.Windows.Forms.Label();
            this.labelDriverCurrent2 = new System.Windows.Forms.Label();
            this.labelDriverVolt2 = new System.Windows.Forms.Label();
            this.labelDriverVolt1 = new System.Windows.Forms.Label();
            this.labelDriverCurrent1 = new System.Windows.Forms.Label();
            this.labelTotalCommCount = new System.Windows.Forms.Label();
            this.labelTotalCommErrCount = new System.Windows.Forms.Label();
            this.labelConCommErrCout = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.alarmLampDriverCurrent6Err);
            this.groupBox.Controls.Add(this.alarmLampDriverCurrent5Err);
            this.groupBox.Controls.Add(this.alarmLampDriverCurrent4Err);
            this.groupBox.Controls.Add(this.alarmLampDriverCurrent3Err);
            this.groupBox.Controls.Add(this.alarmLampDriverCurrent2Err);
            this.groupBox.Controls.Add(this.alarmLampDriverCurrent1Err);
            this.groupBox.Controls.Add(this.alarmLampDriverVolt2Err);
            this.groupBox.Controls.Add(this.alarmLampDriverVolt1Err);
            this.groupBox.Controls.Add(this.alarmLampCommErr);
            this.groupBox.Controls.Add(this.labelDriverCurrent6);
            this.groupBox.Controls.Add(this.labelDriverCurrent5);
            this.groupBox.Controls.Add(this.labelDriverCurrent4);
            this.groupBox.Controls.Add(this.labelDriverCurrent3);
            this.groupBox.Controls.Add(this.labelDriverCurrent2);
            this.groupBox.Controls.Add(this.labelDriverVolt2);
            this.groupBox.Controls.Add(this.labelDriverVolt1);
            this.groupBox.Controls.Add(this.labelDriverCurrent1);
            this.groupBox.Controls.Add(this.labelTotalCommCount);
            this.groupBox.Controls.Add(this.labelTotalCommErrCount);
            this.groupBox.Controls.Add(this.labelConCommErrCout);
            this.groupBox.Controls.Add(this.label22);
            this.groupBox.Controls.Add(this.label21);
            this.groupBox.Controls.Add(this.label19);
            this.groupBox.Controls.Add(this.label10);
            this.groupBox.Controls.Add(this.label7);
            this.groupBox.Controls.Add(this.label6);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label12);
            this.groupBox.Controls.Add(this.label13);
            this.groupBox.Controls.Add(this.label14);
            this.groupBox.Location = new System.Drawing.Point(8, 8);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(200, 438);
            this.groupBox.TabIndex = 31;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "驱动监控";
            // 
            // alarmLampDriverCurrent6Err
            // 
            this.alarmLampDriverCurrent6Err.AlarmStatus = false;
            this.alarmLampDriverCurrent6Err.Location = new System.Drawing.Point(166, 284);
            this.alarmLampDriverCurrent6Err.Name = "alarmLampDriverCurrent6Err";
            this.alarmLampDriverCurrent6Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverCurrent6Err.TabIndex = 64;
            // 
            // alarmLampDriverCurrent5Err
            // 
            this.alarmLampDriverCurrent5Err.AlarmStatus = false;
            this.alarmLampDriverCurrent5Err.Location = new System.Drawing.Point(166, 258);
            this.alarmLampDriverCurrent5Err.Name = "alarmLampDriverCurrent5Err";
            this.alarmLampDriverCurrent5Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverCurrent5Err.TabIndex = 63;
            // 
            // alarmLampDriverCurrent4Err
            // 
            this.alarmLampDriverCurrent4Err.AlarmStatus = false;
            this.alarmLampDriverCurrent4Err.Location = new System.Drawing.Point(166, 232);
            this.alarmLampDriverCurrent4Err.Name = "alarmLampDriverCurrent4Err";
            this.alarmLampDriverCurrent4Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverCurrent4Err.TabIndex = 62;
            // 
            // alarmLampDriverCurrent3Err
            // 
            this.alarmLampDriverCurrent3Err.AlarmStatus = false;
            this.alarmLampDriverCurrent3Err.Location = new System.Drawing.Point(166, 206);
            this.alarmLampDriverCurrent3Err.Name = "alarmLampDriverCurrent3Err";
            this.alarmLampDriverCurrent3Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverCurrent3Err.TabIndex = 61;
            // 
            // alarmLampDriverCurrent2Err
            // 
            this.alarmLampDriverCurrent2Err.AlarmStatus = false;
            this.alarmLampDriverCurrent2Err.Location = new System.Drawing.Point(166, 180);
            this.alarmLampDriverCurrent2Err.Name = "alarmLampDriverCurrent2Err";
            this.alarmLampDriverCurrent2Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverCurrent2Err.TabIndex = 60;
            // 
            // alarmLampDriverCurrent1Err
            // 
            this.alarmLampDriverCurrent1Err.AlarmStatus = false;
            this.alarmLampDriverCurrent1Err.Location = new System.Drawing.Point(166, 154);
            this.alarmLampDriverCurrent1Err.Name = "alarmLampDriverCurrent1Err";
            this.alarmLampDriverCurrent1Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverCurrent1Err.TabIndex = 59;
            // 
            // alarmLampDriverVolt2Err
            // 
            this.alarmLampDriverVolt2Err.AlarmStatus = false;
            this.alarmLampDriverVolt2Err.Location = new System.Drawing.Point(166, 128);
            this.alarmLampDriverVolt2Err.Name = "alarmLampDriverVolt2Err";
            this.alarmLampDriverVolt2Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverVolt2Err.TabIndex = 58;
            // 
            // alarmLampDriverVolt1Err
            // 
            this.alarmLampDriverVolt1Err.AlarmStatus = false;
            this.alarmLampDriverVolt1Err.Location = new System.Drawing.Point(166, 102);
            this.alarmLampDriverVolt1Err.Name = "alarmLampDriverVolt1Err";
            this.alarmLampDriverVolt1Err.Size = new System.Drawing.Size(24, 24);
            this.alarmLampDriverVolt1Err.TabIndex = 57;
            // 
            // alarmLampCommErr
            // 
            this.alarmLampCommErr.AlarmStatus = false;
            this.alarmLampCommErr.Location = new System.Drawing.Point(166, 24);
            this.alarmLampCommErr.Name = "alarmLampCommErr";
            this.alarmLampCommErr.Size = new System.Drawing.Size(24, 24);
            this.alarmLampCommErr.TabIndex = 54;
            // 
            // labelDriverCurrent6
            // 
            this.labelDriverCurrent6.BackColor = System.Drawing.Color.White;
            this.labelDriverCurrent6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverCurrent6.Location = new System.Drawing.Point(84, 286);
            this.labelDriverCurrent6.Name = "labelDriverCurrent6";
            this.labelDriverCurrent6.Size = new System.Drawing.Size(76, 20);
            this.labelDriverCurrent6.TabIndex = 53;
            this.labelDriverCurrent6.Text = "-";
            this.labelDriverCurrent6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverCurrent5
            // 
            this.labelDriverCurrent5.BackColor = System.Drawing.Color.White;
            this.labelDriverCurrent5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverCurrent5.Location = new System.Drawing.Point(84, 260);
            this.labelDriverCurrent5.Name = "labelDriverCurrent5";
            this.labelDriverCurrent5.Size = new System.Drawing.Size(76, 20);
            this.labelDriverCurrent5.TabIndex = 51;
            this.labelDriverCurrent5.Text = "-";
            this.labelDriverCurrent5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverCurrent4
            // 
            this.labelDriverCurrent4.BackColor = System.Drawing.Color.White;
            this.labelDriverCurrent4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverCurrent4.Location = new System.Drawing.Point(84, 234);
            this.labelDriverCurrent4.Name = "labelDriverCurrent4";
            this.labelDriverCurrent4.Size = new System.Drawing.Size(76, 20);
            this.labelDriverCurrent4.TabIndex = 49;
            this.labelDriverCurrent4.Text = "-";
            this.labelDriverCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverCurrent3
            // 
            this.labelDriverCurrent3.BackColor = System.Drawing.Color.White;
            this.labelDriverCurrent3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverCurrent3.Location = new System.Drawing.Point(84, 208);
            this.labelDriverCurrent3.Name = "labelDriverCurrent3";
            this.labelDriverCurrent3.Size = new System.Drawing.Size(76, 20);
            this.labelDriverCurrent3.TabIndex = 47;
            this.labelDriverCurrent3.Text = "-";
            this.labelDriverCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverCurrent2
            // 
            this.labelDriverCurrent2.BackColor = System.Drawing.Color.White;
            this.labelDriverCurrent2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverCurrent2.Location = new System.Drawing.Point(84, 182);
            this.labelDriverCurrent2.Name = "labelDriverCurrent2";
            this.labelDriverCurrent2.Size = new System.Drawing.Size(76, 20);
            this.labelDriverCurrent2.TabIndex = 45;
            this.labelDriverCurrent2.Text = "-";
            this.labelDriverCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverVolt2
            // 
            this.labelDriverVolt2.BackColor = System.Drawing.Color.White;
            this.labelDriverVolt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverVolt2.Location = new System.Drawing.Point(84, 130);
            this.labelDriverVolt2.Name = "labelDriverVolt2";
            this.labelDriverVolt2.Size = new System.Drawing.Size(76, 20);
            this.labelDriverVolt2.TabIndex = 43;
            this.labelDriverVolt2.Text = "-";
            this.labelDriverVolt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverVolt1
            // 
            this.labelDriverVolt1.BackColor = System.Drawing.Color.White;
            this.labelDriverVolt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverVolt1.Location = new System.Drawing.Point(84, 104);
            this.labelDriverVolt1.Name = "labelDriverVolt1";
            this.labelDriverVolt1.Size = new System.Drawing.Size(76, 20);
            this.labelDriverVolt1.TabIndex = 42;
            this.labelDriverVolt1.Text = "-";
            this.labelDriverVolt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDriverCurrent1
            // 
            this.labelDriverCurrent1.BackColor = System.Drawing.Color.White;
            this.labelDriverCurrent1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDriverCurrent1.Location = new System.Drawing.Point(84, 156);
            this.labelDriverCurrent1.Name = "labelDriverCurrent1";
            this.labelDriverCurrent1.Size = new System.Drawing.Size(76, 20);
            this.labelDriverCurrent1.TabIndex = 42;
            this.labelDriverCurrent1.Text = "-";
            this.labelDriverCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommCount
            // 
            this.labelTotalCommCount.BackColor = System.Drawing.Color.White;
            this.labelTotalCommCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTotalCommCount.Location = new System.Drawing.Point(84, 78);
            this.labelTotalCommCount.Name = "labelTotalCommCount";
            this.labelTotalCommCount.Size = new System.Drawing.Size(76, 20);
            this.labelTotalCommCount.TabIndex = 40;
            this.labelTotalCommCount.Text = "-";
            this.labelTotalCommCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTotalCommErrCount
            // 
            this.labelTotalCommErrCount.BackColor = System.Drawing.Color.White;
            this.labelTotalCommErrCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTotalCommErrCount.Location = new System.Drawing.Point(84, 52);
            this.labelTotalCommErrCount.Name = "labelTotalCommErrCount";
            this.labelTotalCommErrCount.Size = new System.Drawing.Size(76, 20);
            this.labelTotalCommErrCount.TabIndex = 39;
            this.labelTotalCommErrCount.Text = "-";
            this.labelTotalCommErrCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConCommErrCout
            // 
            this.labelConCommErrCout.BackColor = System.Drawing.Color.White;
            this.labelConCommErrCout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelConCommErrCout.Location = new System.Drawing.Point(84, 26);
            this.labelConCommErrCout.Name = "labelConCommErrCout";
            this.labelConCommErrCout.Size = new System.Drawing.Size(76, 20);
            this.labelConCommErrCout.TabIndex = 38;
            this.labelConCommErrCout.Text = "-";
            this.labelConCommErrCout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(22, 290);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 52;
            this.label22.Text = "电流6(A)：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(22, 264);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 50;
            this.label21.Text = "电流5(A)：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(22, 238);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 48;
            this.label19.Text = "电流4(A)：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 212);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 46;
            this.label10.Text = "电流3(A)：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 44;
            this.label7.Text = "电流2(A)：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "电流1(A)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "电压2(V)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "电压1(V)：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "总通信计数：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "总通信错误：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "通信错误：";
            // 
            // CWDriverBoardV1_1_MonitorPanel_TypeA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.Controls.Add(this.groupBox);
            this.Name = "CWDriverBoardV1_1_MonitorPanel_TypeA";
            this.Size = new System.Drawing.Size(216, 454);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox;
        private FentaRen.AlarmLamp alarmLampDriverCurrent6Err;
        private FentaRen.AlarmLamp alarmLampDriverCurrent5Err;
        private FentaRen.AlarmLamp alarmLampDriverCurrent4Err;
        private FentaRen.AlarmLamp alarmLampDriverCurrent3Err;
        private FentaRen.AlarmLamp alarmLampDriverCurrent2Err;
        private FentaRen.AlarmLamp alarmLampDriverCurrent1Err;
        private FentaRen.AlarmLamp alarmLampDriverVolt2Err;
        private FentaRen.AlarmLamp alarmLampDriverVolt1Err;
        private FentaRen.AlarmLamp alarmLampCommErr;
        private System.Windows.Forms.Label labelDriverCurrent6;
        private System.Windows.Forms.Label labelDriverCurrent5;
        private System.Windows.Forms.Label labelDriverCurrent4;
        private System.Windows.Forms.Label labelDriverCurrent3;
        private System.Windows.Forms.Label labelDriverCurrent2;
        private System.Windows.Forms.Label labelDriverVolt2;
        private System.Windows.Forms.Label labelDriverVolt1;
        private System.Windows.Forms.Label labelDriverCurrent1;
        private System.Windows.Forms.Label labelTotalCommCount;
        private System.Windows.Forms.Label labelTotalCommErrCount;
        private System.Windows.Forms.Label labelConCommErrCout;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
    }
}

namespace ControlUtility_T1.UserControls
{
    partial class FPGADebugPanel
    {
        private System.ComponentModel.IContainer components = null;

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
            this.textBoxAddr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.textBoxNumber1 = new System.Windows.Forms.TextBox();
            this.labelAddr1 = new System.Windows.Forms.Label();
            this.textBoxNumber2 = new System.Windows.Forms.TextBox();
            this.textBoxNumber3 = new System.Windows.Forms.TextBox();
            this.textBoxNumber4 = new System.Windows.Forms.TextBox();
            this.textBoxNumber5 = new System.Windows.Forms.TextBox();
            this.textBoxNumber6 = new System.Windows.Forms.TextBox();
            this.textBoxNumber7 = new System.Windows.Forms.TextBox();
            this.textBoxNumber8 = new System.Windows.Forms.TextBox();
            this.panelDisplay = new System.Windows.Forms.Panel();
            this.labelAddr8 = new System.Windows.Forms.Label();
            this.textBoxNumber64 = new System.Windows.Forms.TextBox();
            this.textBoxNumber57 = new System.Windows.Forms.TextBox();
            this.textBoxNumber63 = new System.Windows.Forms.TextBox();
            this.textBoxNumber58 = new System.Windows.Forms.TextBox();
            this.textBoxNumber62 = new System.Windows.Forms.TextBox();
            this.textBoxNumber59 = new System.Windows.Forms.TextBox();
            this.textBoxNumber61 = new System.Windows.Forms.TextBox();
            this.textBoxNumber60 = new System.Windows.Forms.TextBox();
            this.labelAddr7 = new System.Windows.Forms.Label();
            this.textBoxNumber56 = new System.Windows.Forms.TextBox();
            this.textBoxNumber49 = new System.Windows.Forms.TextBox();
            this.textBoxNumber55 = new System.Windows.Forms.TextBox();
            this.textBoxNumber50 = new System.Windows.Forms.TextBox();
            this.textBoxNumber54 = new System.Windows.Forms.TextBox();
            this.textBoxNumber51 = new System.Windows.Forms.TextBox();
            this.textBoxNumber53 = new System.Windows.Forms.TextBox();
            this.textBoxNumber52 = new System.Windows.Forms.TextBox();
            this.labelAddr6 = new System.Windows.Forms.Label();
            this.textBoxNumber48 = new System.Windows.Forms.TextBox();
            this.textBoxNumber41 = new System.Windows.Forms.TextBox();
            this.textBoxNumber47 = new System.Windows.Forms.TextBox();
            this.textBoxNumber42 = new System.Windows.Forms.TextBox();
            this.textBoxNumber46 = new System.Windows.Forms.TextBox();
            this.textBoxNumber43 = new System.Windows.Forms.TextBox();
            this.textBoxNumber45 = new System.Windows.Forms.TextBox();
            this.textBoxNumber44 = new System.Windows.Forms.TextBox();
            this.labelAddr5 = new System.Windows.Forms.Label();
            this.textBoxNumber40 = new System.Windows.Forms.TextBox();
            this.textBoxNumber33 = new System.Windows.Forms.TextBox();
            this.textBoxNumber39 = new System.Windows.Forms.TextBox();
            this.textBoxNumber34 = new System.Windows.Forms.TextBox();
            this.textBoxNumber38 = new System.Windows.Forms.TextBox();
            this.textBoxNumber35 = new System.Windows.Forms.TextBox();
            this.textBoxNumber37 = new System.Windows.Forms.TextBox();
            this.textBoxNumber36 = new System.Windows.Forms.TextBox();
            this.labelAddr4 = new System.Windows.Forms.Label();
            this.textBoxNumber32 = new System.Windows.Forms.TextBox();
            this.textBoxNumber25 = new System.Windows.Forms.TextBox();
            this.textBoxNumber31 = new System.Windows.Forms.TextBox();
            this.textBoxNumber26 = new System.Windows.Forms.TextBox();
            this.textBoxNumber30 = new System.Windows.Forms.TextBox();
            this.textBoxNumber27 = new System.Windows.Forms.TextBox();
            this.textBoxNumber29 = new System.Windows.Forms.TextBox();
            this.textBoxNumber28 = new System.Windows.Forms.TextBox();
            this.labelAddr3 = new System.Windows.Forms.Label();
            this.textBoxNumber24 = new System.Windows.Forms.TextBox();
            this.textBoxNumber17 = new System.Windows.Forms.TextBox();
            this.textBoxNumber23 = new System.Windows.Forms.TextBox();
            this.textBoxNumber18 = new System.Windows.Forms.TextBox();
            this.textBoxNumber22 = new System.Windows.Forms.TextBox();
            this.textBoxNumber19 = new System.Windows.Forms.TextBox();
            this.textBoxNumber21 = new System.Windows.Forms.TextBox();
            this.textBoxNumber20 = new System.Windows.Forms.TextBox();
            this.labelAddr2 = new System.Windows.Forms.Label();
            this.textBoxNumber16 = new System.Windows.Forms.TextBox();
            this.textBoxNumber9 = new System.Windows.Forms.TextBox();
            this.textBoxNumber15 = new System.Windows.Forms.TextBox();
            this.textBoxNumber10 = new System.Windows.Forms.TextBox();
            this.textBoxNumber14 = new System.Windows.Forms.TextBox();
            this.textBoxNumber11 = new System.Windows.Forms.TextBox();
            this.textBoxNumber13 = new System.Windows.Forms.TextBox();
            this.textBoxNumber12 = new System.Windows.Forms.TextBox();
            this.comboBoxDateType = new System.Windows.Forms.ComboBox();
            this.comboBoxScale = new System.Windows.Forms.ComboBox();
            this.panelDisplay.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxAddr
            // 
            this.textBoxAddr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxAddr.Location = new System.Drawing.Point(92, 25);
            this.textBoxAddr.Name = "textBoxAddr";
            this.textBoxAddr.Size = new System.Drawing.Size(782, 23);
            this.textBoxAddr.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(29, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "RAM地址：";
            // 
            // buttonRead
            // 
            this.buttonRead.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonRead.Location = new System.Drawing.Point(1040, 24);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(66, 23);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "读取";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // textBoxNumber1
            // 
            this.textBoxNumber1.BackColor = System.Drawing.Color.White;
            this.textBoxNumber1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber1.Location = new System.Drawing.Point(76, 22);
            this.textBoxNumber1.Name = "textBoxNumber1";
            this.textBoxNumber1.ReadOnly = true;
            this.textBoxNumber1.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber1.TabIndex = 3;
            this.textBoxNumber1.Text = "0";
            this.textBoxNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAddr1
            // 
            this.labelAddr1.AutoSize = true;
            this.labelAddr1.Location = new System.Drawing.Point(27, 23);
            this.labelAddr1.Name = "labelAddr1";
            this.labelAddr1.Size = new System.Drawing.Size(28, 14);
            this.labelAddr1.TabIndex = 4;
            this.labelAddr1.Text = "0：";
            this.labelAddr1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber2
            // 
            this.textBoxNumber2.BackColor = System.Drawing.Color.White;
            this.textBoxNumber2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber2.Location = new System.Drawing.Point(205, 22);
            this.textBoxNumber2.Name = "textBoxNumber2";
            this.textBoxNumber2.ReadOnly = true;
            this.textBoxNumber2.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber2.TabIndex = 5;
            this.textBoxNumber2.Text = "0";
            this.textBoxNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber3
            // 
            this.textBoxNumber3.BackColor = System.Drawing.Color.White;
            this.textBoxNumber3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber3.Location = new System.Drawing.Point(334, 22);
            this.textBoxNumber3.Name = "textBoxNumber3";
            this.textBoxNumber3.ReadOnly = true;
            this.textBoxNumber3.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber3.TabIndex = 6;
            this.textBoxNumber3.Text = "0";
            this.textBoxNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber4
            // 
            this.textBoxNumber4.BackColor = System.Drawing.Color.White;
            this.textBoxNumber4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber4.Location = new System.Drawing.Point(463, 22);
            this.textBoxNumber4.Name = "textBoxNumber4";
            this.textBoxNumber4.ReadOnly = true;
            this.textBoxNumber4.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber4.TabIndex = 7;
            this.textBoxNumber4.Text = "0";
            this.textBoxNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber5
            // 
            this.textBoxNumber5.BackColor = System.Drawing.Color.White;
            this.textBoxNumber5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber5.Location = new System.Drawing.Point(592, 22);
            this.textBoxNumber5.Name = "textBoxNumber5";
            this.textBoxNumber5.ReadOnly = true;
            this.textBoxNumber5.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber5.TabIndex = 8;
            this.textBoxNumber5.Text = "0";
            this.textBoxNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber6
            // 
            this.textBoxNumber6.BackColor = System.Drawing.Color.White;
            this.textBoxNumber6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber6.Location = new System.Drawing.Point(721, 22);
            this.textBoxNumber6.Name = "textBoxNumber6";
            this.textBoxNumber6.ReadOnly = true;
            this.textBoxNumber6.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber6.TabIndex = 9;
            this.textBoxNumber6.Text = "0";
            this.textBoxNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber7
            // 
            this.textBoxNumber7.BackColor = System.Drawing.Color.White;
            this.textBoxNumber7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber7.Location = new System.Drawing.Point(850, 22);
            this.textBoxNumber7.Name = "textBoxNumber7";
            this.textBoxNumber7.ReadOnly = true;
            this.textBoxNumber7.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber7.TabIndex = 10;
            this.textBoxNumber7.Text = "0";
            this.textBoxNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber8
            // 
            this.textBoxNumber8.BackColor = System.Drawing.Color.White;
            this.textBoxNumber8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber8.Location = new System.Drawing.Point(979, 22);
            this.textBoxNumber8.Name = "textBoxNumber8";
            this.textBoxNumber8.ReadOnly = true;
            this.textBoxNumber8.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber8.TabIndex = 11;
            this.textBoxNumber8.Text = "0";
            this.textBoxNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelDisplay
            // 
            this.panelDisplay.BackColor = System.Drawing.Color.White;
            this.panelDisplay.Controls.Add(this.labelAddr8);
            this.panelDisplay.Controls.Add(this.textBoxNumber64);
            this.panelDisplay.Controls.Add(this.textBoxNumber57);
            this.panelDisplay.Controls.Add(this.textBoxNumber63);
            this.panelDisplay.Controls.Add(this.textBoxNumber58);
            this.panelDisplay.Controls.Add(this.textBoxNumber62);
            this.panelDisplay.Controls.Add(this.textBoxNumber59);
            this.panelDisplay.Controls.Add(this.textBoxNumber61);
            this.panelDisplay.Controls.Add(this.textBoxNumber60);
            this.panelDisplay.Controls.Add(this.labelAddr7);
            this.panelDisplay.Controls.Add(this.textBoxNumber56);
            this.panelDisplay.Controls.Add(this.textBoxNumber49);
            this.panelDisplay.Controls.Add(this.textBoxNumber55);
            this.panelDisplay.Controls.Add(this.textBoxNumber50);
            this.panelDisplay.Controls.Add(this.textBoxNumber54);
            this.panelDisplay.Controls.Add(this.textBoxNumber51);
            this.panelDisplay.Controls.Add(this.textBoxNumber53);
            this.panelDisplay.Controls.Add(this.textBoxNumber52);
            this.panelDisplay.Controls.Add(this.labelAddr6);
            this.panelDisplay.Controls.Add(this.textBoxNumber48);
            this.panelDisplay.Controls.Add(this.textBoxNumber41);
            this.panelDisplay.Controls.Add(this.textBoxNumber47);
            this.panelDisplay.Controls.Add(this.textBoxNumber42);
            this.panelDisplay.Controls.Add(this.textBoxNumber46);
            this.panelDisplay.Controls.Add(this.textBoxNumber43);
            this.panelDisplay.Controls.Add(this.textBoxNumber45);
            this.panelDisplay.Controls.Add(this.textBoxNumber44);
            this.panelDisplay.Controls.Add(this.labelAddr5);
            this.panelDisplay.Controls.Add(this.textBoxNumber40);
            this.panelDisplay.Controls.Add(this.textBoxNumber33);
            this.panelDisplay.Controls.Add(this.textBoxNumber39);
            this.panelDisplay.Controls.Add(this.textBoxNumber34);
            this.panelDisplay.Controls.Add(this.textBoxNumber38);
            this.panelDisplay.Controls.Add(this.textBoxNumber35);
            this.panelDisplay.Controls.Add(this.textBoxNumber37);
            this.panelDisplay.Controls.Add(this.textBoxNumber36);
            this.panelDisplay.Controls.Add(this.labelAddr4);
            this.panelDisplay.Controls.Add(this.textBoxNumber32);
            this.panelDisplay.Controls.Add(this.textBoxNumber25);
            this.panelDisplay.Controls.Add(this.textBoxNumber31);
            this.panelDisplay.Controls.Add(this.textBoxNumber26);
            this.panelDisplay.Controls.Add(this.textBoxNumber30);
            this.panelDisplay.Controls.Add(this.textBoxNumber27);
            this.panelDisplay.Controls.Add(this.textBoxNumber29);
            this.panelDisplay.Controls.Add(this.textBoxNumber28);
            this.panelDisplay.Controls.Add(this.labelAddr3);
            this.panelDisplay.Controls.Add(this.textBoxNumber24);
            this.panelDisplay.Controls.Add(this.textBoxNumber17);
            this.panelDisplay.Controls.Add(this.textBoxNumber23);
            this.panelDisplay.Controls.Add(this.textBoxNumber18);
            this.panelDisplay.Controls.Add(this.textBoxNumber22);
            this.panelDisplay.Controls.Add(this.textBoxNumber19);
            this.panelDisplay.Controls.Add(this.textBoxNumber21);
            this.panelDisplay.Controls.Add(this.textBoxNumber20);
            this.panelDisplay.Controls.Add(this.labelAddr2);
            this.panelDisplay.Controls.Add(this.textBoxNumber16);
            this.panelDisplay.Controls.Add(this.textBoxNumber9);
            this.panelDisplay.Controls.Add(this.textBoxNumber15);
            this.panelDisplay.Controls.Add(this.textBoxNumber10);
            this.panelDisplay.Controls.Add(this.textBoxNumber14);
            this.panelDisplay.Controls.Add(this.textBoxNumber11);
            this.panelDisplay.Controls.Add(this.textBoxNumber13);
            this.panelDisplay.Controls.Add(this.textBoxNumber12);
            this.panelDisplay.Controls.Add(this.labelAddr1);
            this.panelDisplay.Controls.Add(this.textBoxNumber8);
            this.panelDisplay.Controls.Add(this.textBoxNumber1);
            this.panelDisplay.Controls.Add(this.textBoxNumber7);
            this.panelDisplay.Controls.Add(this.textBoxNumber2);
            this.panelDisplay.Controls.Add(this.textBoxNumber6);
            this.panelDisplay.Controls.Add(this.textBoxNumber3);
            this.panelDisplay.Controls.Add(this.textBoxNumber5);
            this.panelDisplay.Controls.Add(this.textBoxNumber4);
            this.panelDisplay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelDisplay.Location = new System.Drawing.Point(25, 58);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(1086, 242);
            this.panelDisplay.TabIndex = 12;
            // 
            // labelAddr8
            // 
            this.labelAddr8.AutoSize = true;
            this.labelAddr8.Location = new System.Drawing.Point(20, 212);
            this.labelAddr8.Name = "labelAddr8";
            this.labelAddr8.Size = new System.Drawing.Size(35, 14);
            this.labelAddr8.TabIndex = 67;
            this.labelAddr8.Text = "56：";
            this.labelAddr8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber64
            // 
            this.textBoxNumber64.BackColor = System.Drawing.Color.White;
            this.textBoxNumber64.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber64.Location = new System.Drawing.Point(979, 211);
            this.textBoxNumber64.Name = "textBoxNumber64";
            this.textBoxNumber64.ReadOnly = true;
            this.textBoxNumber64.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber64.TabIndex = 74;
            this.textBoxNumber64.Text = "0";
            this.textBoxNumber64.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber57
            // 
            this.textBoxNumber57.BackColor = System.Drawing.Color.White;
            this.textBoxNumber57.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber57.Location = new System.Drawing.Point(76, 211);
            this.textBoxNumber57.Name = "textBoxNumber57";
            this.textBoxNumber57.ReadOnly = true;
            this.textBoxNumber57.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber57.TabIndex = 66;
            this.textBoxNumber57.Text = "0";
            this.textBoxNumber57.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber63
            // 
            this.textBoxNumber63.BackColor = System.Drawing.Color.White;
            this.textBoxNumber63.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber63.Location = new System.Drawing.Point(850, 211);
            this.textBoxNumber63.Name = "textBoxNumber63";
            this.textBoxNumber63.ReadOnly = true;
            this.textBoxNumber63.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber63.TabIndex = 73;
            this.textBoxNumber63.Text = "0";
            this.textBoxNumber63.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber58
            // 
            this.textBoxNumber58.BackColor = System.Drawing.Color.White;
            this.textBoxNumber58.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber58.Location = new System.Drawing.Point(205, 211);
            this.textBoxNumber58.Name = "textBoxNumber58";
            this.textBoxNumber58.ReadOnly = true;
            this.textBoxNumber58.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber58.TabIndex = 68;
            this.textBoxNumber58.Text = "0";
            this.textBoxNumber58.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber62
            // 
            this.textBoxNumber62.BackColor = System.Drawing.Color.White;
            this.textBoxNumber62.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber62.Location = new System.Drawing.Point(721, 211);
            this.textBoxNumber62.Name = "textBoxNumber62";
            this.textBoxNumber62.ReadOnly = true;
            this.textBoxNumber62.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber62.TabIndex = 72;
            this.textBoxNumber62.Text = "0";
            this.textBoxNumber62.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber59
            // 
            this.textBoxNumber59.BackColor = System.Drawing.Color.White;
            this.textBoxNumber59.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber59.Location = new System.Drawing.Point(334, 211);
            this.textBoxNumber59.Name = "textBoxNumber59";
            this.textBoxNumber59.ReadOnly = true;
            this.textBoxNumber59.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber59.TabIndex = 69;
            this.textBoxNumber59.Text = "0";
            this.textBoxNumber59.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber61
            // 
            this.textBoxNumber61.BackColor = System.Drawing.Color.White;
            this.textBoxNumber61.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber61.Location = new System.Drawing.Point(592, 211);
            this.textBoxNumber61.Name = "textBoxNumber61";
            this.textBoxNumber61.ReadOnly = true;
            this.textBoxNumber61.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber61.TabIndex = 71;
            this.textBoxNumber61.Text = "0";
            this.textBoxNumber61.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber60
            // 
            this.textBoxNumber60.BackColor = System.Drawing.Color.White;
            this.textBoxNumber60.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber60.Location = new System.Drawing.Point(463, 211);
            this.textBoxNumber60.Name = "textBoxNumber60";
            this.textBoxNumber60.ReadOnly = true;
            this.textBoxNumber60.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber60.TabIndex = 70;
            this.textBoxNumber60.Text = "0";
            this.textBoxNumber60.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAddr7
            // 
            this.labelAddr7.AutoSize = true;
            this.labelAddr7.Location = new System.Drawing.Point(20, 185);
            this.labelAddr7.Name = "labelAddr7";
            this.labelAddr7.Size = new System.Drawing.Size(35, 14);
            this.labelAddr7.TabIndex = 58;
            this.labelAddr7.Text = "48：";
            this.labelAddr7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber56
            // 
            this.textBoxNumber56.BackColor = System.Drawing.Color.White;
            this.textBoxNumber56.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber56.Location = new System.Drawing.Point(979, 184);
            this.textBoxNumber56.Name = "textBoxNumber56";
            this.textBoxNumber56.ReadOnly = true;
            this.textBoxNumber56.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber56.TabIndex = 65;
            this.textBoxNumber56.Text = "0";
            this.textBoxNumber56.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber49
            // 
            this.textBoxNumber49.BackColor = System.Drawing.Color.White;
            this.textBoxNumber49.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber49.Location = new System.Drawing.Point(76, 184);
            this.textBoxNumber49.Name = "textBoxNumber49";
            this.textBoxNumber49.ReadOnly = true;
            this.textBoxNumber49.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber49.TabIndex = 57;
            this.textBoxNumber49.Text = "0";
            this.textBoxNumber49.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber55
            // 
            this.textBoxNumber55.BackColor = System.Drawing.Color.White;
            this.textBoxNumber55.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber55.Location = new System.Drawing.Point(850, 184);
            this.textBoxNumber55.Name = "textBoxNumber55";
            this.textBoxNumber55.ReadOnly = true;
            this.textBoxNumber55.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber55.TabIndex = 64;
            this.textBoxNumber55.Text = "0";
            this.textBoxNumber55.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber50
            // 
            this.textBoxNumber50.BackColor = System.Drawing.Color.White;
            this.textBoxNumber50.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber50.Location = new System.Drawing.Point(205, 184);
            this.textBoxNumber50.Name = "textBoxNumber50";
            this.textBoxNumber50.ReadOnly = true;
            this.textBoxNumber50.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber50.TabIndex = 59;
            this.textBoxNumber50.Text = "0";
            this.textBoxNumber50.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber54
            // 
            this.textBoxNumber54.BackColor = System.Drawing.Color.White;
            this.textBoxNumber54.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber54.Location = new System.Drawing.Point(721, 184);
            this.textBoxNumber54.Name = "textBoxNumber54";
            this.textBoxNumber54.ReadOnly = true;
            this.textBoxNumber54.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber54.TabIndex = 63;
            this.textBoxNumber54.Text = "0";
            this.textBoxNumber54.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber51
            // 
            this.textBoxNumber51.BackColor = System.Drawing.Color.White;
            this.textBoxNumber51.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber51.Location = new System.Drawing.Point(334, 184);
            this.textBoxNumber51.Name = "textBoxNumber51";
            this.textBoxNumber51.ReadOnly = true;
            this.textBoxNumber51.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber51.TabIndex = 60;
            this.textBoxNumber51.Text = "0";
            this.textBoxNumber51.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber53
            // 
            this.textBoxNumber53.BackColor = System.Drawing.Color.White;
            this.textBoxNumber53.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber53.Location = new System.Drawing.Point(592, 184);
            this.textBoxNumber53.Name = "textBoxNumber53";
            this.textBoxNumber53.ReadOnly = true;
            this.textBoxNumber53.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber53.TabIndex = 62;
            this.textBoxNumber53.Text = "0";
            this.textBoxNumber53.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber52
            // 
            this.textBoxNumber52.BackColor = System.Drawing.Color.White;
            this.textBoxNumber52.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber52.Location = new System.Drawing.Point(463, 184);
            this.textBoxNumber52.Name = "textBoxNumber52";
            this.textBoxNumber52.ReadOnly = true;
            this.textBoxNumber52.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber52.TabIndex = 61;
            this.textBoxNumber52.Text = "0";
            this.textBoxNumber52.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAddr6
            // 
            this.labelAddr6.AutoSize = true;
            this.labelAddr6.Location = new System.Drawing.Point(20, 158);
            this.labelAddr6.Name = "labelAddr6";
            this.labelAddr6.Size = new System.Drawing.Size(35, 14);
            this.labelAddr6.TabIndex = 49;
            this.labelAddr6.Text = "40：";
            this.labelAddr6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber48
            // 
            this.textBoxNumber48.BackColor = System.Drawing.Color.White;
            this.textBoxNumber48.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber48.Location = new System.Drawing.Point(979, 157);
            this.textBoxNumber48.Name = "textBoxNumber48";
            this.textBoxNumber48.ReadOnly = true;
            this.textBoxNumber48.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber48.TabIndex = 56;
            this.textBoxNumber48.Text = "0";
            this.textBoxNumber48.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber41
            // 
            this.textBoxNumber41.BackColor = System.Drawing.Color.White;
            this.textBoxNumber41.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber41.Location = new System.Drawing.Point(76, 157);
            this.textBoxNumber41.Name = "textBoxNumber41";
            this.textBoxNumber41.ReadOnly = true;
            this.textBoxNumber41.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber41.TabIndex = 48;
            this.textBoxNumber41.Text = "0";
            this.textBoxNumber41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber47
            // 
            this.textBoxNumber47.BackColor = System.Drawing.Color.White;
            this.textBoxNumber47.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber47.Location = new System.Drawing.Point(850, 157);
            this.textBoxNumber47.Name = "textBoxNumber47";
            this.textBoxNumber47.ReadOnly = true;
            this.textBoxNumber47.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber47.TabIndex = 55;
            this.textBoxNumber47.Text = "0";
            this.textBoxNumber47.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber42
            // 
            this.textBoxNumber42.BackColor = System.Drawing.Color.White;
            this.textBoxNumber42.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber42.Location = new System.Drawing.Point(205, 157);
            this.textBoxNumber42.Name = "textBoxNumber42";
            this.textBoxNumber42.ReadOnly = true;
            this.textBoxNumber42.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber42.TabIndex = 50;
            this.textBoxNumber42.Text = "0";
            this.textBoxNumber42.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber46
            // 
            this.textBoxNumber46.BackColor = System.Drawing.Color.White;
            this.textBoxNumber46.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber46.Location = new System.Drawing.Point(721, 157);
            this.textBoxNumber46.Name = "textBoxNumber46";
            this.textBoxNumber46.ReadOnly = true;
            this.textBoxNumber46.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber46.TabIndex = 54;
            this.textBoxNumber46.Text = "0";
            this.textBoxNumber46.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber43
            // 
            this.textBoxNumber43.BackColor = System.Drawing.Color.White;
            this.textBoxNumber43.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber43.Location = new System.Drawing.Point(334, 157);
            this.textBoxNumber43.Name = "textBoxNumber43";
            this.textBoxNumber43.ReadOnly = true;
            this.textBoxNumber43.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber43.TabIndex = 51;
            this.textBoxNumber43.Text = "0";
            this.textBoxNumber43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber45
            // 
            this.textBoxNumber45.BackColor = System.Drawing.Color.White;
            this.textBoxNumber45.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber45.Location = new System.Drawing.Point(592, 157);
            this.textBoxNumber45.Name = "textBoxNumber45";
            this.textBoxNumber45.ReadOnly = true;
            this.textBoxNumber45.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber45.TabIndex = 53;
            this.textBoxNumber45.Text = "0";
            this.textBoxNumber45.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber44
            // 
            this.textBoxNumber44.BackColor = System.Drawing.Color.White;
            this.textBoxNumber44.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber44.Location = new System.Drawing.Point(463, 157);
            this.textBoxNumber44.Name = "textBoxNumber44";
            this.textBoxNumber44.ReadOnly = true;
            this.textBoxNumber44.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber44.TabIndex = 52;
            this.textBoxNumber44.Text = "0";
            this.textBoxNumber44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAddr5
            // 
            this.labelAddr5.AutoSize = true;
            this.labelAddr5.Location = new System.Drawing.Point(20, 131);
            this.labelAddr5.Name = "labelAddr5";
            this.labelAddr5.Size = new System.Drawing.Size(35, 14);
            this.labelAddr5.TabIndex = 40;
            this.labelAddr5.Text = "32：";
            this.labelAddr5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber40
            // 
            this.textBoxNumber40.BackColor = System.Drawing.Color.White;
            this.textBoxNumber40.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber40.Location = new System.Drawing.Point(979, 130);
            this.textBoxNumber40.Name = "textBoxNumber40";
            this.textBoxNumber40.ReadOnly = true;
            this.textBoxNumber40.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber40.TabIndex = 47;
            this.textBoxNumber40.Text = "0";
            this.textBoxNumber40.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber33
            // 
            this.textBoxNumber33.BackColor = System.Drawing.Color.White;
            this.textBoxNumber33.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber33.Location = new System.Drawing.Point(76, 130);
            this.textBoxNumber33.Name = "textBoxNumber33";
            this.textBoxNumber33.ReadOnly = true;
            this.textBoxNumber33.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber33.TabIndex = 39;
            this.textBoxNumber33.Text = "0";
            this.textBoxNumber33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber39
            // 
            this.textBoxNumber39.BackColor = System.Drawing.Color.White;
            this.textBoxNumber39.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber39.Location = new System.Drawing.Point(850, 130);
            this.textBoxNumber39.Name = "textBoxNumber39";
            this.textBoxNumber39.ReadOnly = true;
            this.textBoxNumber39.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber39.TabIndex = 46;
            this.textBoxNumber39.Text = "0";
            this.textBoxNumber39.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber34
            // 
            this.textBoxNumber34.BackColor = System.Drawing.Color.White;
            this.textBoxNumber34.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber34.Location = new System.Drawing.Point(205, 130);
            this.textBoxNumber34.Name = "textBoxNumber34";
            this.textBoxNumber34.ReadOnly = true;
            this.textBoxNumber34.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber34.TabIndex = 41;
            this.textBoxNumber34.Text = "0";
            this.textBoxNumber34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber38
            // 
            this.textBoxNumber38.BackColor = System.Drawing.Color.White;
            this.textBoxNumber38.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber38.Location = new System.Drawing.Point(721, 130);
            this.textBoxNumber38.Name = "textBoxNumber38";
            this.textBoxNumber38.ReadOnly = true;
            this.textBoxNumber38.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber38.TabIndex = 45;
            this.textBoxNumber38.Text = "0";
            this.textBoxNumber38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber35
            // 
            this.textBoxNumber35.BackColor = System.Drawing.Color.White;
            this.textBoxNumber35.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber35.Location = new System.Drawing.Point(334, 130);
            this.textBoxNumber35.Name = "textBoxNumber35";
            this.textBoxNumber35.ReadOnly = true;
            this.textBoxNumber35.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber35.TabIndex = 42;
            this.textBoxNumber35.Text = "0";
            this.textBoxNumber35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber37
            // 
            this.textBoxNumber37.BackColor = System.Drawing.Color.White;
            this.textBoxNumber37.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber37.Location = new System.Drawing.Point(592, 130);
            this.textBoxNumber37.Name = "textBoxNumber37";
            this.textBoxNumber37.ReadOnly = true;
            this.textBoxNumber37.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber37.TabIndex = 44;
            this.textBoxNumber37.Text = "0";
            this.textBoxNumber37.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber36
            // 
            this.textBoxNumber36.BackColor = System.Drawing.Color.White;
            this.textBoxNumber36.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber36.Location = new System.Drawing.Point(463, 130);
            this.textBoxNumber36.Name = "textBoxNumber36";
            this.textBoxNumber36.ReadOnly = true;
            this.textBoxNumber36.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber36.TabIndex = 43;
            this.textBoxNumber36.Text = "0";
            this.textBoxNumber36.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAddr4
            // 
            this.labelAddr4.AutoSize = true;
            this.labelAddr4.Location = new System.Drawing.Point(20, 104);
            this.labelAddr4.Name = "labelAddr4";
            this.labelAddr4.Size = new System.Drawing.Size(35, 14);
            this.labelAddr4.TabIndex = 31;
            this.labelAddr4.Text = "24：";
            this.labelAddr4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber32
            // 
            this.textBoxNumber32.BackColor = System.Drawing.Color.White;
            this.textBoxNumber32.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber32.Location = new System.Drawing.Point(979, 103);
            this.textBoxNumber32.Name = "textBoxNumber32";
            this.textBoxNumber32.ReadOnly = true;
            this.textBoxNumber32.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber32.TabIndex = 38;
            this.textBoxNumber32.Text = "0";
            this.textBoxNumber32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber25
            // 
            this.textBoxNumber25.BackColor = System.Drawing.Color.White;
            this.textBoxNumber25.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber25.Location = new System.Drawing.Point(76, 103);
            this.textBoxNumber25.Name = "textBoxNumber25";
            this.textBoxNumber25.ReadOnly = true;
            this.textBoxNumber25.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber25.TabIndex = 30;
            this.textBoxNumber25.Text = "0";
            this.textBoxNumber25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber31
            // 
            this.textBoxNumber31.BackColor = System.Drawing.Color.White;
            this.textBoxNumber31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber31.Location = new System.Drawing.Point(850, 103);
            this.textBoxNumber31.Name = "textBoxNumber31";
            this.textBoxNumber31.ReadOnly = true;
            this.textBoxNumber31.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber31.TabIndex = 37;
            this.textBoxNumber31.Text = "0";
            this.textBoxNumber31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber26
            // 
            this.textBoxNumber26.BackColor = System.Drawing.Color.White;
            this.textBoxNumber26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber26.Location = new System.Drawing.Point(205, 103);
            this.textBoxNumber26.Name = "textBoxNumber26";
            this.textBoxNumber26.ReadOnly = true;
            this.textBoxNumber26.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber26.TabIndex = 32;
            this.textBoxNumber26.Text = "0";
            this.textBoxNumber26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber30
            // 
            this.textBoxNumber30.BackColor = System.Drawing.Color.White;
            this.textBoxNumber30.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber30.Location = new System.Drawing.Point(721, 103);
            this.textBoxNumber30.Name = "textBoxNumber30";
            this.textBoxNumber30.ReadOnly = true;
            this.textBoxNumber30.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber30.TabIndex = 36;
            this.textBoxNumber30.Text = "0";
            this.textBoxNumber30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber27
            // 
            this.textBoxNumber27.BackColor = System.Drawing.Color.White;
            this.textBoxNumber27.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber27.Location = new System.Drawing.Point(334, 103);
            this.textBoxNumber27.Name = "textBoxNumber27";
            this.textBoxNumber27.ReadOnly = true;
            this.textBoxNumber27.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber27.TabIndex = 33;
            this.textBoxNumber27.Text = "0";
            this.textBoxNumber27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber29
            // 
            this.textBoxNumber29.BackColor = System.Drawing.Color.White;
            this.textBoxNumber29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber29.Location = new System.Drawing.Point(592, 103);
            this.textBoxNumber29.Name = "textBoxNumber29";
            this.textBoxNumber29.ReadOnly = true;
            this.textBoxNumber29.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber29.TabIndex = 35;
            this.textBoxNumber29.Text = "0";
            this.textBoxNumber29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber28
            // 
            this.textBoxNumber28.BackColor = System.Drawing.Color.White;
            this.textBoxNumber28.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber28.Location = new System.Drawing.Point(463, 103);
            this.textBoxNumber28.Name = "textBoxNumber28";
            this.textBoxNumber28.ReadOnly = true;
            this.textBoxNumber28.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber28.TabIndex = 34;
            this.textBoxNumber28.Text = "0";
            this.textBoxNumber28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAddr3
            // 
            this.labelAddr3.AutoSize = true;
            this.labelAddr3.Location = new System.Drawing.Point(20, 77);
            this.labelAddr3.Name = "labelAddr3";
            this.labelAddr3.Size = new System.Drawing.Size(35, 14);
            this.labelAddr3.TabIndex = 22;
            this.labelAddr3.Text = "16：";
            this.labelAddr3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber24
            // 
            this.textBoxNumber24.BackColor = System.Drawing.Color.White;
            this.textBoxNumber24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber24.Location = new System.Drawing.Point(979, 76);
            this.textBoxNumber24.Name = "textBoxNumber24";
            this.textBoxNumber24.ReadOnly = true;
            this.textBoxNumber24.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber24.TabIndex = 29;
            this.textBoxNumber24.Text = "0";
            this.textBoxNumber24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber17
            // 
            this.textBoxNumber17.BackColor = System.Drawing.Color.White;
            this.textBoxNumber17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber17.Location = new System.Drawing.Point(76, 76);
            this.textBoxNumber17.Name = "textBoxNumber17";
            this.textBoxNumber17.ReadOnly = true;
            this.textBoxNumber17.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber17.TabIndex = 21;
            this.textBoxNumber17.Text = "0";
            this.textBoxNumber17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber23
            // 
            this.textBoxNumber23.BackColor = System.Drawing.Color.White;
            this.textBoxNumber23.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber23.Location = new System.Drawing.Point(850, 76);
            this.textBoxNumber23.Name = "textBoxNumber23";
            this.textBoxNumber23.ReadOnly = true;
            this.textBoxNumber23.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber23.TabIndex = 28;
            this.textBoxNumber23.Text = "0";
            this.textBoxNumber23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber18
            // 
            this.textBoxNumber18.BackColor = System.Drawing.Color.White;
            this.textBoxNumber18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber18.Location = new System.Drawing.Point(205, 76);
            this.textBoxNumber18.Name = "textBoxNumber18";
            this.textBoxNumber18.ReadOnly = true;
            this.textBoxNumber18.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber18.TabIndex = 23;
            this.textBoxNumber18.Text = "0";
            this.textBoxNumber18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber22
            // 
            this.textBoxNumber22.BackColor = System.Drawing.Color.White;
            this.textBoxNumber22.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber22.Location = new System.Drawing.Point(721, 76);
            this.textBoxNumber22.Name = "textBoxNumber22";
            this.textBoxNumber22.ReadOnly = true;
            this.textBoxNumber22.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber22.TabIndex = 27;
            this.textBoxNumber22.Text = "0";
            this.textBoxNumber22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber19
            // 
            this.textBoxNumber19.BackColor = System.Drawing.Color.White;
            this.textBoxNumber19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber19.Location = new System.Drawing.Point(334, 76);
            this.textBoxNumber19.Name = "textBoxNumber19";
            this.textBoxNumber19.ReadOnly = true;
            this.textBoxNumber19.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber19.TabIndex = 24;
            this.textBoxNumber19.Text = "0";
            this.textBoxNumber19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber21
            // 
            this.textBoxNumber21.BackColor = System.Drawing.Color.White;
            this.textBoxNumber21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber21.Location = new System.Drawing.Point(592, 76);
            this.textBoxNumber21.Name = "textBoxNumber21";
            this.textBoxNumber21.ReadOnly = true;
            this.textBoxNumber21.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber21.TabIndex = 26;
            this.textBoxNumber21.Text = "0";
            this.textBoxNumber21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber20
            // 
            this.textBoxNumber20.BackColor = System.Drawing.Color.White;
            this.textBoxNumber20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber20.Location = new System.Drawing.Point(463, 76);
            this.textBoxNumber20.Name = "textBoxNumber20";
            this.textBoxNumber20.ReadOnly = true;
            this.textBoxNumber20.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber20.TabIndex = 25;
            this.textBoxNumber20.Text = "0";
            this.textBoxNumber20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAddr2
            // 
            this.labelAddr2.AutoSize = true;
            this.labelAddr2.Location = new System.Drawing.Point(27, 50);
            this.labelAddr2.Name = "labelAddr2";
            this.labelAddr2.Size = new System.Drawing.Size(28, 14);
            this.labelAddr2.TabIndex = 13;
            this.labelAddr2.Text = "8：";
            this.labelAddr2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxNumber16
            // 
            this.textBoxNumber16.BackColor = System.Drawing.Color.White;
            this.textBoxNumber16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber16.Location = new System.Drawing.Point(979, 49);
            this.textBoxNumber16.Name = "textBoxNumber16";
            this.textBoxNumber16.ReadOnly = true;
            this.textBoxNumber16.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber16.TabIndex = 20;
            this.textBoxNumber16.Text = "0";
            this.textBoxNumber16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber9
            // 
            this.textBoxNumber9.BackColor = System.Drawing.Color.White;
            this.textBoxNumber9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber9.Location = new System.Drawing.Point(76, 49);
            this.textBoxNumber9.Name = "textBoxNumber9";
            this.textBoxNumber9.ReadOnly = true;
            this.textBoxNumber9.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber9.TabIndex = 12;
            this.textBoxNumber9.Text = "0";
            this.textBoxNumber9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber15
            // 
            this.textBoxNumber15.BackColor = System.Drawing.Color.White;
            this.textBoxNumber15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber15.Location = new System.Drawing.Point(850, 49);
            this.textBoxNumber15.Name = "textBoxNumber15";
            this.textBoxNumber15.ReadOnly = true;
            this.textBoxNumber15.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber15.TabIndex = 19;
            this.textBoxNumber15.Text = "0";
            this.textBoxNumber15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber10
            // 
            this.textBoxNumber10.BackColor = System.Drawing.Color.White;
            this.textBoxNumber10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber10.Location = new System.Drawing.Point(205, 49);
            this.textBoxNumber10.Name = "textBoxNumber10";
            this.textBoxNumber10.ReadOnly = true;
            this.textBoxNumber10.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber10.TabIndex = 14;
            this.textBoxNumber10.Text = "0";
            this.textBoxNumber10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber14
            // 
            this.textBoxNumber14.BackColor = System.Drawing.Color.White;
            this.textBoxNumber14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber14.Location = new System.Drawing.Point(721, 49);
            this.textBoxNumber14.Name = "textBoxNumber14";
            this.textBoxNumber14.ReadOnly = true;
            this.textBoxNumber14.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber14.TabIndex = 18;
            this.textBoxNumber14.Text = "0";
            this.textBoxNumber14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber11
            // 
            this.textBoxNumber11.BackColor = System.Drawing.Color.White;
            this.textBoxNumber11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber11.Location = new System.Drawing.Point(334, 49);
            this.textBoxNumber11.Name = "textBoxNumber11";
            this.textBoxNumber11.ReadOnly = true;
            this.textBoxNumber11.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber11.TabIndex = 15;
            this.textBoxNumber11.Text = "0";
            this.textBoxNumber11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber13
            // 
            this.textBoxNumber13.BackColor = System.Drawing.Color.White;
            this.textBoxNumber13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber13.Location = new System.Drawing.Point(592, 49);
            this.textBoxNumber13.Name = "textBoxNumber13";
            this.textBoxNumber13.ReadOnly = true;
            this.textBoxNumber13.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber13.TabIndex = 17;
            this.textBoxNumber13.Text = "0";
            this.textBoxNumber13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNumber12
            // 
            this.textBoxNumber12.BackColor = System.Drawing.Color.White;
            this.textBoxNumber12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNumber12.Location = new System.Drawing.Point(463, 49);
            this.textBoxNumber12.Name = "textBoxNumber12";
            this.textBoxNumber12.ReadOnly = true;
            this.textBoxNumber12.Size = new System.Drawing.Size(82, 16);
            this.textBoxNumber12.TabIndex = 16;
            this.textBoxNumber12.Text = "0";
            this.textBoxNumber12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxDateType
            // 
            this.comboBoxDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxDateType.FormattingEnabled = true;
            this.comboBoxDateType.Items.AddRange(new object[] {
            "Byte",
            "INT16",
            "UINT16",
            "INT32",
            "UINT32"});
            this.comboBoxDateType.Location = new System.Drawing.Point(880, 25);
            this.comboBoxDateType.Name = "comboBoxDateType";
            this.comboBoxDateType.Size = new System.Drawing.Size(71, 22);
            this.comboBoxDateType.TabIndex = 13;
            // 
            // comboBoxScale
            // 
            this.comboBoxScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScale.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxScale.FormattingEnabled = true;
            this.comboBoxScale.Items.AddRange(new object[] {
            "16进制",
            "10进制"});
            this.comboBoxScale.Location = new System.Drawing.Point(958, 25);
            this.comboBoxScale.Name = "comboBoxScale";
            this.comboBoxScale.Size = new System.Drawing.Size(71, 22);
            this.comboBoxScale.TabIndex = 14;
            // 
            // FPGADebugPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Controls.Add(this.textBoxAddr);
            this.Controls.Add(this.comboBoxScale);
            this.Controls.Add(this.comboBoxDateType);
            this.Controls.Add(this.panelDisplay);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.label1);
            this.Name = "FPGADebugPanel";
            this.Size = new System.Drawing.Size(1127, 309);
            this.panelDisplay.ResumeLayout(false);
            this.panelDisplay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxAddr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.TextBox textBoxNumber1;
        private System.Windows.Forms.Label labelAddr1;
        private System.Windows.Forms.TextBox textBoxNumber2;
        private System.Windows.Forms.TextBox textBoxNumber3;
        private System.Windows.Forms.TextBox textBoxNumber4;
        private System.Windows.Forms.TextBox textBoxNumber5;
        private System.Windows.Forms.TextBox textBoxNumber6;
        private System.Windows.Forms.TextBox textBoxNumber7;
        private System.Windows.Forms.TextBox textBoxNumber8;
        private System.Windows.Forms.Panel panelDisplay;
        private System.Windows.Forms.Label labelAddr7;
        private System.Windows.Forms.TextBox textBoxNumber56;
        private System.Windows.Forms.TextBox textBoxNumber49;
        private System.Windows.Forms.TextBox textBoxNumber55;
        private System.Windows.Forms.TextBox textBoxNumber50;
        private System.Windows.Forms.TextBox textBoxNumber54;
        private System.Windows.Forms.TextBox textBoxNumber51;
        private System.Windows.Forms.TextBox textBoxNumber53;
        private System.Windows.Forms.TextBox textBoxNumber52;
        private System.Windows.Forms.Label labelAddr6;
        private System.Windows.Forms.TextBox textBoxNumber48;
        private System.Windows.Forms.TextBox textBoxNumber41;
        private System.Windows.Forms.TextBox textBoxNumber47;
        private System.Windows.Forms.TextBox textBoxNumber42;
        private System.Windows.Forms.TextBox textBoxNumber46;
        private System.Windows.Forms.TextBox textBoxNumber43;
        private System.Windows.Forms.TextBox textBoxNumber45;
        private System.Windows.Forms.TextBox textBoxNumber44;
        private System.Windows.Forms.Label labelAddr5;
        private System.Windows.Forms.TextBox textBoxNumber40;
        private System.Windows.Forms.TextBox textBoxNumber33;
        private System.Windows.Forms.TextBox textBoxNumber39;
        private System.Windows.Forms.TextBox textBoxNumber34;
        private System.Windows.Forms.TextBox textBoxNumber38;
        private System.Windows.Forms.TextBox textBoxNumber35;
        private System.Windows.Forms.TextBox textBoxNumber37;
        private System.Windows.Forms.TextBox textBoxNumber36;
        private System.Windows.Forms.Label labelAddr4;
        private System.Windows.Forms.TextBox textBoxNumber32;
        private System.Windows.Forms.TextBox textBoxNumber25;
        private System.Windows.Forms.TextBox textBoxNumber31;
        private System.Windows.Forms.TextBox textBoxNumber26;
        private System.Windows.Forms.TextBox textBoxNumber30;
        private System.Windows.Forms.TextBox textBoxNumber27;
        private System.Windows.Forms.TextBox textBoxNumber29;
        private System.Windows.Forms.TextBox textBoxNumber28;
        private System.Windows.Forms.Label labelAddr3;
        private System.Windows.Forms.TextBox textBoxNumber24;
        private System.Windows.Forms.TextBox textBoxNumber17;
        private System.Windows.Forms.TextBox textBoxNumber23;
        private System.Windows.Forms.TextBox textBoxNumber18;
        private System.Windows.Forms.TextBox textBoxNumber22;
        private System.Windows.Forms.TextBox textBoxNumber19;
        private System.Windows.Forms.TextBox textBoxNumber21;
        private System.Windows.Forms.TextBox textBoxNumber20;
        private System.Windows.Forms.Label labelAddr2;
        private System.Windows.Forms.TextBox textBoxNumber16;
        private System.Windows.Forms.TextBox textBoxNumber9;
        private System.Windows.Forms.TextBox textBoxNumber15;
        private System.Windows.Forms.TextBox textBoxNumber10;
        private System.Windows.Forms.TextBox textBoxNumber14;
        private System.Windows.Forms.TextBox textBoxNumber11;
        private System.Windows.Forms.TextBox textBoxNumber13;
        private System.Windows.Forms.TextBox textBoxNumber12;
        private System.Windows.Forms.ComboBox comboBoxDateType;
        private System.Windows.Forms.ComboBox comboBoxScale;
        private System.Windows.Forms.Label labelAddr8;
        private System.Windows.Forms.TextBox textBoxNumber64;
        private System.Windows.Forms.TextBox textBoxNumber57;
        private System.Windows.Forms.TextBox textBoxNumber63;
        private System.Windows.Forms.TextBox textBoxNumber58;
        private System.Windows.Forms.TextBox textBoxNumber62;
        private System.Windows.Forms.TextBox textBoxNumber59;
        private System.Windows.Forms.TextBox textBoxNumber61;
        private System.Windows.Forms.TextBox textBoxNumber60;
    }
}

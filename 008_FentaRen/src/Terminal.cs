/*
 * A console control with a read-only black output box above a one-line command box and a send
 * button. Output arrives through Printf. The user's entry, sent by the button or the Enter key, is
 * echoed with a leading '>' and then handed to CommandSendEvent subscribers. The built-in .clear
 * is the exception and only empties the output. Layout is recomputed from the control's size on
 * construction and on every resize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen
{
    public partial class Terminal : UserControl
    {
        private const int edgeSpace = 5;
        private const int gapSpace = 5;
        private const int sendCommandTextBoxHeight = 23;
        private const int sendCommandButtonHeight = 23;
        private const int sendCommandButtonWidth = 75;
        public event CommandSendEventHandler CommandSendEvent;
        public Terminal()
        {
            InitializeComponent();
            this.textBoxCommand.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCommand.KeyPress += new KeyPressEventHandler(textBoxCommand_KeyPress);
            this.textBoxCommand.KeyDown += new KeyEventHandler(textBoxCommand_KeyDown);
            this.buttonSendCommand.Click += new EventHandler(buttonSendCommand_Click);
            autoSize();
        }
        public void Printf(string str)
        {
            this.textBoxDisplay.AppendText(str);
            this.textBoxDisplay.AppendText("\r\n");
            this.textBoxDisplay.ScrollToCaret();
        }
        /// <summary>
        /// The designer puts the command box in Suggest mode with a custom source, so these strings
        /// appear in a drop-down while typing.
        /// </summary>
        public void AddAutoCompleteCustomSource(string[] source)
        {
            textBoxCommand.AutoCompleteCustomSource.AddRange(source);
        }
        #region Private Method
        //自动调整尺寸
        private void autoSize()
        {
            Point point = new Point();
            //设置发送命令的文本框
            this.textBoxCommand.Height = sendCommandTextBoxHeight;
            // At the designer size of 847x540 the command box is 847-5-75-10 = 757 wide at (5,
            // 512) and the button sits at (767, 512), 5 pixels to its right. The output is 837 by
            // 502 at (5, 5), ending 5 pixels above the command box.
            this.textBoxCommand.Width = this.Width - edgeSpace - sendCommandButtonWidth - 2 * gapSpace;
            point.X = edgeSpace;
            point.Y = this.Height - edgeSpace - sendCommandTextBoxHeight;
            this.textBoxCommand.Location = point;
            //设置发送命令的按钮
            this.buttonSendCommand.Text = "发送";
            this.buttonSendCommand.Width = sendCommandButtonWidth;
            this.buttonSendCommand.Height = sendCommandButtonHeight;
            point.X = this.Width - edgeSpace - sendCommandButtonWidth;
            point.Y = this.Height - edgeSpace - sendCommandButtonHeight;
            this.buttonSendCommand.Location = point;
            //设置terminal输出
            this.textBoxDisplay.BackColor = Color.Black;
            this.textBoxDisplay.ForeColor = Color.White;
            this.textBoxDisplay.Multiline = true;
            this.textBoxDisplay.ReadOnly = true;
            this.textBoxDisplay.Height = this.Height - sendCommandTextBoxHeight - 2 * gapSpace - edgeSpace;
            this.textBoxDisplay.Width = this.Width - 2 * edgeSpace;
            point.X = edgeSpace;
            point.Y = edgeSpace;
            this.textBoxDisplay.Location = point;
            this.Invalidate();
        }
        #endregion
        #region control event
        /// <summary>
        /// Wired to SizeChanged in the designer, so every resize repeats the whole layout.
        /// </summary>
        private void Console_SizeChanged(object sender, EventArgs e)
        {
            autoSize();
        }
        private void buttonSendCommand_Click(object sender, EventArgs e)
        {
            string str = this.textBoxCommand.Text; ;
            // Empty input is ignored: nothing is echoed and no event is raised.
            if (this.textBoxCommand.Text.Length == 0)
            { return; }
            this.textBoxDisplay.AppendText(">" + str + "\r\n");
            this.textBoxCommand.Text = "";

            // .clear wipes the output, including the echo just added, and subscribers never
            // receive it.
            if (str == ".clear")
            {
                this.textBoxDisplay.Text = "";
                return;
            }
            this.textBoxDisplay.ScrollToCaret();
            // Raised only when there is a subscriber. The args carry the exact typed text, for
            // example "abc" after the output shows ">abc".
            if (CommandSendEvent != null)
            { CommandSendEvent(this, new CommandSendEventArgs(str)); }
        }
        private void textBoxCommand_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.buttonSendCommand_Click(sender, e);
            }
        }
        private void textBoxCommand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.buttonSendCommand_Click(sender, e);
            }
        }
        #endregion
    }
    /// <summary>
    /// Carries one command string, fixed at construction and read-only afterwards.
    /// </summary>
    public class CommandSendEventArgs : EventArgs
    {
        private string command;
        public string Command
        {
            get
            { return this.command; }
        }
        public CommandSendEventArgs(string command) : base()
        {
            this.command = command;
        }
    }
}

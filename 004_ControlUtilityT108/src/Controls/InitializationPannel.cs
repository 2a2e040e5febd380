/*
 * Asks the user to confirm, then sends a fixed command string through CommandExecuteDelegate on a
 * worker thread and reports the result in a message box. A waiting form covers the call. Every UI
 * step is queued onto the control's thread with BeginInvoke, so the modal form opens there and
 * closes only after the user dismisses the result message.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary;
using System.Threading;
using CommunicationLibrary.CommunicationProtocol;
namespace ControlUtility_T108.Controls
{
    public partial class InitializationPannel : UserControl
    {
        /// <summary>
        /// The host must assign this before the button is used; when it is null, initParameter
        /// sends nothing.
        /// </summary>
        public CommandExecute CommandExecuteDelegate = null;
        private Thread initThread = null;
        public InitializationPannel()
        {
            InitializeComponent();
        }

        private void buttonInit_Click(object sender, EventArgs e)
        {
            //弹出一个框，需要用户确定是否要进行参数初始化
            DialogResult dr = MessageBox.Show("此操作会将所有参数设定为默认值，确定初始化参数吗？", "初始化参数", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                initThread = new Thread(initParameter);
                initThread.Start();
            }
        }

        public void initParameter()
        {
            WaitingForm waitForm = new WaitingForm();
            // Queued first, so the dialog is already open when the result callbacks run, and its
            // modal message loop processes them.
            BeginInvoke(new Action(() =>
            {
                waitForm.ShowDialog();
            }));
            string info;
            if (CommandExecuteDelegate != null)
            {
                if (CommandExecuteDelegate(".format 1A2B3C", out info) == false)
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show("初始化失败，请重试！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        waitForm.Close();
                    }));
                }
                else
                {
                    BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show("初始化成功，初始化参数在重启电源后生效！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        waitForm.Close();
                    }));
                }
            }
        }
    }
}

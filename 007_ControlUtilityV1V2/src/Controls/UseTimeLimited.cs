/*
 * Reads a 62-byte licence block from the controller, shows its fields, and lets buttons write back
 * to the device. The buttons switch mode, write 16-byte keys, record the PC time as factory time,
 * sync the clock, and start a parameter reset on a worker thread. The host supplies the protocol
 * object and the read, write, command and parameter delegates, and the handlers call them
 * directly, so these must be set before the buttons are used. Init decodes the block and queries
 * the version and model strings. Handlers that change the device call Init again so the labels
 * show the new state. Multi-byte fields in the block are little-endian, and timestamps are
 * unsigned seconds counted from 1970.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CommunicationLibrary.CommunicationProtocol;

using System.Threading;
using FentaRen;

namespace ControlUtility_V1_V2.Controls
{
    public partial class UseTimeLimited : UserControl
    {
        /// <summary>
        /// readData and writeData raise this object's Timeout to 5000 for one transfer and then put
        /// the old value back, and they dereference it without a check, so it must be assigned
        /// first.
        /// </summary>
        public ICommProtocol commProtocolInterface
        {
            get;
            set;
        }
        /// <summary>
        /// These are the callback shapes the host fills in; the bool ones report success, the
        /// others return a protocol error code.
        /// </summary>
        public delegate bool CommandExecute(string cmdStr, out string receivedStr);
        public delegate CommProtocolErrorCode WriteByteArray(ushort addr, byte[] data, int lenght);
        public delegate CommProtocolErrorCode ReadByteArray(ushort addr, byte[] data, int lenght);
        /// <summary>
        /// Init keeps only the first out string (resultsStr) and ignores the response string.
        /// </summary>
        public delegate bool ReadParameter(string parameter, out string resultsStr, out string responseStr);

        /// <summary>
        /// Holds the worker started by buttonInit_Click, so the blocking reset command runs off the
        /// UI thread.
        /// </summary>
        private Thread initThread;

        /// <summary>
        /// Init and buttonSync_Click skip work when their delegate is null; the mode, key and
        /// factory-time handlers call the read and write delegates unconditionally.
        /// </summary>
        public CommandExecute CommandExecuteDelegate;
        public WriteByteArray WriteByteArrayDelegate;
        public ReadByteArray ReadByteArrayDelegate;
        public ReadParameter ReadParameterDelegate;

        public UseTimeLimited()
        {
            InitializeComponent();
            // Starts the 800 ms timer set in the designer as soon as the control is built.
            timerFrensh.Start();
            Button buttonInit = new Button { Name = "buttonInit", Text = "参数初始化", Location = new Point(343, 20), Size = new Size(130, 25) };
            buttonInit.Click += buttonInit_Click;
            Button buttonKeyInput = new Button { Name = "buttonKeyInput", Text = "密钥输入(旧编码)", Location = new Point(343, 55), Size = new Size(130, 25) };
            buttonKeyInput.Click += buttonKeyInput_Click;
            Controls.Add(buttonInit);
            Controls.Add(buttonKeyInput);
        }

        /// <summary>
        /// Reads the block layout as: byte 0 mode, byte 1 lock state, bytes 2–13 three chip ID
        /// words, 14–33 part number, 34–53 serial number, 54–57 time-limit seconds, 58–61
        /// factory-time seconds.
        /// </summary>
        public void Init()
        {
            byte[] readBuffer = new byte[62];
            char[] snCode = new char[21];
            char[] pnCode = new char[21];
            UInt32[] cpuIdValue = new UInt32[3];
            DateTime _dateTime;
            UInt32 secondValue;

            string str1;
            string str2;

            if (ReadByteArrayDelegate != null)
            {
                // If the read fails, every block label shows "?". The version and model labels
                // also get "?", but the parameter queries below overwrite them whenever
                // ReadParameterDelegate is set.
                if (readData(0x5200, readBuffer, 62) != CommProtocolErrorCode.NoError)
                {
                    labelModel.Text = "?";
                    labelStatus.Text = "?";
                    labelPn.Text = "?";
                    labelSn.Text = "?";
                    labelSoftwareRev.Text = "?";
                    labelProductModel.Text = "?";
                    labelCpuId.Text = "?";
                    labelDeadlineTime.Text = "?";
                    labelExFactoryTime.Text = "?";
                }
                else
                {
                    // A zero in byte 0 picks the first mode text; any nonzero value, such as the
                    // 255 written by buttonSwitchMode_Click, picks the other.
                    if (readBuffer[0] == 0)
                    {
                        labelModel.Text = "生产模式";
                    }
                    else
                    {
                        labelModel.Text = "出厂模式";
                    }

                    // Byte 1 maps 0, 1 and every other value to three lock-state texts.
                    if (readBuffer[1] == 0)
                    {
                        labelStatus.Text = "永久解锁";
                    }
                    else if (readBuffer[1] == 1)
                    {
                        labelStatus.Text = "限时使用";
                    }
                    else
                    {
                        labelStatus.Text = "禁止使用";
                    }

                    // Each ID word is built little-endian, so bytes 01 02 03 04 give 0x04030201.
                    // The three words print as 24 hex digits, word 0 first.
                    cpuIdValue[0] = (UInt32)(((UInt32)readBuffer[2 + 0]) + ((UInt32)readBuffer[2 + 1] * 256) + ((UInt32)readBuffer[2 + 2] * 65536) + ((UInt32)readBuffer[2 + 3] * 16777216));
                    cpuIdValue[1] = (UInt32)(((UInt32)readBuffer[6 + 0]) + ((UInt32)readBuffer[6 + 1] * 256) + ((UInt32)readBuffer[6 + 2] * 65536) + ((UInt32)readBuffer[6 + 3] * 16777216));
                    cpuIdValue[2] = (UInt32)(((UInt32)readBuffer[10 + 0]) + ((UInt32)readBuffer[10 + 1] * 256) + ((UInt32)readBuffer[10 + 2] * 65536) + ((UInt32)readBuffer[10 + 3] * 16777216));
                    labelCpuId.Text = String.Format("{0:X8}{1:X8}{2:X8}", cpuIdValue[0], cpuIdValue[1], cpuIdValue[2]);

                    // Each byte becomes one char, giving 20 chars from offset 14, and slot 20
                    // holds a NUL char that becomes part of the label text.
                    for (int i = 0; i < 20; i++)
                    {
                        pnCode[i] = (char)readBuffer[14 +i];
                    }
                    pnCode[20] = Convert.ToChar(0);
                    labelPn.Text = new String(pnCode);

                    for (int i = 0; i < 20; i++)
                    {
                        snCode[i] = (char)readBuffer[34 + i];
                    }
                    snCode[20] = Convert.ToChar(0);
                    labelSn.Text = new String(snCode);

                    // Seconds since 1970 are read little-endian and added without time-zone
                    // conversion, so 86400 shows as 1970/01/02 00:00:00.
                    secondValue = (UInt32)(((UInt32)readBuffer[54]) + ((UInt32)readBuffer[55] * 256) + ((UInt32)readBuffer[56] * 65536) + ((UInt32)readBuffer[57] * 16777216));
                    _dateTime = new DateTime(1970, 1, 1, 0, 0, 0);
                    _dateTime = _dateTime.AddSeconds(secondValue);
                    labelDeadlineTime.Text = String.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        _dateTime.Year, _dateTime.Month, _dateTime.Day,
                        _dateTime.Hour, _dateTime.Minute, _dateTime.Second);

                    // Bytes 58–61 are the same kind of value; buttonExFactoryTimeSet_Click writes
                    // them.
                    secondValue = (UInt32)(((UInt32)readBuffer[58]) + ((UInt32)readBuffer[59] * 256) + ((UInt32)readBuffer[60] * 65536) + ((UInt32)readBuffer[61] * 16777216));
                    _dateTime = new DateTime(1970, 1, 1, 0, 0, 0);
                    _dateTime = _dateTime.AddSeconds(secondValue);
                    labelExFactoryTime.Text = String.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}",
                        _dateTime.Year, _dateTime.Month, _dateTime.Day,
                        _dateTime.Hour, _dateTime.Minute, _dateTime.Second);
                }
            }

            // The two version strings are joined with " / ". If the first query fails the label is
            // just "-"; if only the second fails it ends in " / -".
            if (ReadParameterDelegate != null)
            {
                if (ReadParameterDelegate(".ctlsrev", out str1, out str2))
                {
                    labelSoftwareRev.Text = str1;

                    if (ReadParameterDelegate(".drsrev", out str1, out str2))
                    {
                        labelSoftwareRev.Text += " / " + str1;
                    }
                    else
                    {
                        labelSoftwareRev.Text += " / -";
                    }
                }
                else
                {
                    labelSoftwareRev.Text = "-";
                }

                // A failed model query shows "-" instead of leaving the "?" from a failed block
                // read.
                if (ReadParameterDelegate(".pm", out str1, out str2))
                {
                    labelProductModel.Text = str1;
                }
                else
                {
                    labelProductModel.Text = "-";
                }
            }
        }

        /// <summary>
        /// The host pushes an already formatted time string here; this class sets labelMachineTime
        /// nowhere else.
        /// </summary>
        public void FrenshMachineTime(string timeStr)
        {
            labelMachineTime.Text = timeStr;
        }

        private void buttonSync_Click(object sender, EventArgs e)
        {
            // The PC's local time is packed as six bytes: year minus 2000, month, day, hour,
            // minute, second. One byte for the year covers 2000 through 2255.
            byte[] writeBuffer = new byte[6];
            writeBuffer[0] = (byte)(DateTime.Now.Year - 2000);
            writeBuffer[1] = (byte)DateTime.Now.Month;
            writeBuffer[2] = (byte)DateTime.Now.Day;
            writeBuffer[3] = (byte)DateTime.Now.Hour;
            writeBuffer[4] = (byte)DateTime.Now.Minute;
            writeBuffer[5] = (byte)DateTime.Now.Second;
            if(WriteByteArrayDelegate != null)
            {
                // This write goes through the delegate directly, so the protocol's current timeout
                // applies rather than the 5000 set by writeData. If the delegate is null, nothing
                // is sent and no message appears.
                if (WriteByteArrayDelegate(0x3A00, writeBuffer, 6) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("时间同步失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                MessageBox.Show("时间同步成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void timerFrensh_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The caller's timeout is kept in a local and restored after the transfer, so other users
        /// of the protocol object keep their own setting.
        /// </summary>
        private CommProtocolErrorCode readData(UInt16 addr, byte[] data, int lenght)
        {
            CommProtocolErrorCode result;
            int timeout = commProtocolInterface.Timeout;
            commProtocolInterface.Timeout = 5000;
            result = ReadByteArrayDelegate(addr, data, lenght);
            commProtocolInterface.Timeout = timeout;
            return result;
        }

        private CommProtocolErrorCode writeData(UInt16 addr, byte[] data, int lenght)
        {
            CommProtocolErrorCode result;
            int timeout = commProtocolInterface.Timeout;
            commProtocolInterface.Timeout = 5000;
            result = WriteByteArrayDelegate(addr, data, lenght);
            commProtocolInterface.Timeout = timeout;
            return result;
        }

        /// <summary>
        /// The block is read fresh, so the choice follows the device's current mode rather than the
        /// label. From mode 0, after confirmation, byte 0 becomes 255 and all 62 bytes are written
        /// back with the other fields unchanged. From any other mode, a 16-byte key is asked for
        /// and written to 0x5201, and the device's reply alone decides success.
        /// </summary>
        private void buttonSwitchMode_Click(object sender, EventArgs e)
        {
            byte[] readBuffer = new byte[62];
            using Base64KeyInputForm base64KeyInputForm = new Base64KeyInputForm();

            if (ReadByteArrayDelegate(0x5200, readBuffer, 62) != CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("License信息读取失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (readBuffer[0] == 0)
            {
                if (MessageBox.Show("确定切换为出厂模式？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    readBuffer[0] = 255;
                    if (writeData(0x5200, readBuffer, 62) != CommProtocolErrorCode.NoError)
                    {
                        MessageBox.Show("写License信息区失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    Init();
                }
            }
            else
            {
                base64KeyInputForm.ShowDialog();
                if (base64KeyInputForm.DialogResult == DialogResult.OK)
                {
                    // A key of any other length is rejected before anything is sent to the device.
                    if (base64KeyInputForm.Key.Length != 16)
                    {
                        MessageBoxEx.Show(this.ParentForm, "密钥长度错误，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    CommProtocolErrorCode commpStatus = writeData(0x5201, base64KeyInputForm.Key, 16);
                    if( commpStatus != CommProtocolErrorCode.NoError)
                    {
                        // The message includes the parsed protocol error code, so the user sees
                        // how the write failed.
                        MessageBoxEx.Show(this.ParentForm, String.Format("解锁失败，{0}, 请检查密钥！",CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCodeParse.ToString(commpStatus)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    MessageBoxEx.Show(this.ParentForm, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Init();
                }
            }
        }

        private void buttonKeyInput_Click(object sender, EventArgs e)
        {
            byte[] key = new byte[16];
            using KeyInputForm keyInputForm = new KeyInputForm();

            keyInputForm.ShowDialog();
            if (keyInputForm.DialogResult == DialogResult.OK)
            {
                // Two padding characters are appended before decoding, so 22 characters of text
                // become 24 base64 characters, which decode to 16 bytes; KeyInputForm accepts
                // only text that decodes.
                string base64KeyStr = keyInputForm.Key + "==";
                key = Convert.FromBase64String(base64KeyStr);

                if (writeData(0x5202, key, 16) != CommProtocolErrorCode.NoError)
                {
                    MessageBox.Show("解锁失败，请检查密钥！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                MessageBox.Show("解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Init();
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            string text;

            // The text is built from the labels as shown, so it copies whatever the last Init
            // displayed, including "?" or "-". Each field goes on its own CRLF-ended line, and the
            // last line has no line break.
            text = String.Format("运行模式:{0}\r\n", labelModel.Text);
            text += String.Format("限时状态:{0}\r\n", labelStatus.Text);
            text += String.Format("限时期限:{0}\r\n", labelDeadlineTime.Text);
            text += String.Format("机器时间:{0}\r\n", labelMachineTime.Text);
            text += String.Format("出厂时间:{0}\r\n", labelExFactoryTime.Text);
            text += String.Format("设备型号:{0}\r\n", labelProductModel.Text);
            text += String.Format("PN码:{0}\r\n", labelPn.Text);
            text += String.Format("SN码:{0}\r\n", labelSn.Text);
            text += String.Format("软件版本号:{0}\r\n", labelSoftwareRev.Text);
            text += String.Format("CPU_ID:{0}", labelCpuId.Text);

            Clipboard.Clear();
            Clipboard.SetData(DataFormats.Text, text);

            MessageBox.Show("已复制设备信息到剪切板。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void buttonInit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("此操作会将所有参数设定为默认值，确定初始化参数吗？", "初始化参数", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The reset command blocks until the device answers, so it runs on a new thread
                // while the UI shows the waiting dialog.
                initThread = new Thread(initParameter);
                initThread.Start();
            }
        }

        /// <summary>
        /// This runs on the worker thread, so all UI work is posted with BeginInvoke. The waiting
        /// dialog is queued first and the result box and close after it. Because ShowDialog runs a
        /// modal message loop, the later delegates run inside that loop and then close the dialog.
        /// </summary>
        public void initParameter()
        {
            string typeStr;
            WaitingForm waitForm = new WaitingForm();
            Action dialogShow = delegate()
            {
                waitForm.ShowDialog();
            };
            this.BeginInvoke(dialogShow);
            if (CommandExecuteDelegate != null)
            {
                // The command string is sent as written. Only the success flag picks the message;
                // the reply in typeStr is not used.
                if (!CommandExecuteDelegate(".format 1A2B3C", out typeStr))
                {
                    Action methodError = delegate()
                    {
                        MessageBox.Show("初始化失败，请重试！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        waitForm.Close();
                    };
                    this.BeginInvoke(methodError);
                }
                else
                {
                    Action okBox = delegate()
                    {
                        MessageBox.Show("初始化成功，初始化参数在重启电源后生效！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        waitForm.Close();
                    };
                    this.BeginInvoke(okBox);
                }
            }
        }

        private void buttonExFactoryTimeSet_Click(object sender, EventArgs e)
        {
            byte[] readBuffer = new byte[62];
            // Seconds are taken from local PC time. Init shows stored seconds without zone
            // conversion, so the recorded value reads back as the PC clock did.
            UInt32 secondValue = ((UInt32)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds);

            if (ReadByteArrayDelegate(0x5200, readBuffer, 62) != CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("License信息读取失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Only mode 0 may change the factory time; in any other mode the block is left
            // unwritten.
            if (readBuffer[0] != 0)
            {
                MessageBox.Show("出厂模式禁止修改出厂时间！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The value is stored little-endian to match Init's decoding, so 0x12345678 is stored
            // as bytes 78 56 34 12. The whole block is then written back so the other fields keep
            // the values just read.
            readBuffer[58] = (byte)(secondValue);
            readBuffer[59] = (byte)(secondValue >> 8);
            readBuffer[60] = (byte)(secondValue >> 16);
            readBuffer[61] = (byte)(secondValue >> 24);

            if (writeData(0x5200, readBuffer, 62) != CommProtocolErrorCode.NoError)
            {
                MessageBox.Show("写License信息区失败，请稍后重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBox.Show("已记录当前计算机时间为出厂时间。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Init();
        }

        /// <summary>
        /// This handler uses the same 16-byte length check as the unlock branch of
        /// buttonSwitchMode_Click. It writes through the delegate to 0x5202 with the
        /// protocol's own timeout and does not call Init afterwards, so the labels stay as they
        /// were.
        /// </summary>
        private void buttonBase64KeyInput_Click(object sender, EventArgs e)
        {
            using Base64KeyInputForm base64KeyInputForm = new Base64KeyInputForm();
            base64KeyInputForm.ShowDialog();
            if (base64KeyInputForm.DialogResult != DialogResult.OK)
                return;

            if (base64KeyInputForm.Key.Length != 16)
            {
                MessageBoxEx.Show(this.ParentForm, "密钥长度错误，请检查！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            CommProtocolErrorCode commpStatus = WriteByteArrayDelegate(0x5202, base64KeyInputForm.Key, 16);
            if (commpStatus != CommProtocolErrorCode.NoError)
            {
                MessageBoxEx.Show(this.ParentForm, String.Format("解锁失败，{0}, 请检查密钥！", CommunicationLibrary.CommunicationProtocol.CommProtocolErrorCodeParse.ToString(commpStatus)), "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            MessageBoxEx.Show(this.ParentForm, "解锁成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


    }
}

/*
 * Reads and writes the device's serial and Ethernet protocol choices, and its serial baud rate, as
 * named text parameters through CommandSystem. ReadInitData stores the raw parameter strings in
 * fields, and FrenshInitData maps them onto combo box indexes. Apply writes the selected indexes
 * back. The baud rate is handled only when RevCode is nonzero; when it is 0 the baud rate is
 * neither read, shown nor written. Nothing is read, shown or written while CommEnable is false.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;

namespace ControlUtility_T1.UserControls
{
    public partial class CommProtocolTypeSelectPanel : UserControl
    {
        #region"交互接口和相关属性"
        /// <summary>
        /// CommandSystem交互接口
        /// </summary>
        public CommandSystem CommandSystem{get; set;}
        /// <summary>
        /// 版本号
        /// </summary>
        public int RevCode { get; set; }
        /// <summary>
        /// 通信是否正常连接使能
        /// </summary>
        public bool CommEnable { get; set; }
        #endregion

        #region"成员变量"
        /// <summary>
        /// 串口波特率
        /// </summary>
        private string serialBaudRate = "";
        /// <summary>
        /// 串口通信协议类型
        /// </summary>
        private string serialCommProtocolType = "";
        /// <summary>
        /// 以太网通信协议类型
        /// </summary>
        private string ethprocotolType = "";
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public CommProtocolTypeSelectPanel()
        {
            InitializeComponent();
        }

        #region WinForm函数
        /// <summary>
        /// 从设备读出数据
        /// </summary>
        /// <returns>成功或失败</returns>
        public bool ReadInitData()
        {
            // When the link is disabled, the method reports success and leaves the stored strings
            // as they were.
            if (!CommEnable)
            {
                return true;
            }

            string tmpResult;
            // Each parameter gets up to three read attempts. The first parameter to fail all three
            // makes the method return false, and the parameters after it are not read. The baud
            // read is skipped entirely when RevCode is 0.
            if(RevCode!=0)
                if(!this.CommandSystem.ReadParameter(".serialbaud", out serialBaudRate,out tmpResult))
                    if (!this.CommandSystem.ReadParameter(".serialbaud", out serialBaudRate, out tmpResult))
                        if (!this.CommandSystem.ReadParameter(".serialbaud", out serialBaudRate, out tmpResult))
                            return false;
            if (!this.CommandSystem.ReadParameter(".serialprocotoltype", out serialCommProtocolType, out tmpResult))
                if (!this.CommandSystem.ReadParameter(".serialprocotoltype", out serialCommProtocolType, out tmpResult))
                    if (!this.CommandSystem.ReadParameter(".serialprocotoltype", out serialCommProtocolType, out tmpResult))
                        return false;
            if(!this.CommandSystem.ReadParameter(".ethprocotoltype", out ethprocotolType, out tmpResult))
                if (!this.CommandSystem.ReadParameter(".ethprocotoltype", out ethprocotolType, out tmpResult))
                    if (!this.CommandSystem.ReadParameter(".ethprocotoltype", out ethprocotolType, out tmpResult))
                        return false;
            return true;
        }

        /// <summary>
        /// 将数据显示到界面
        /// </summary>
        public void FrenshInitData()
        {
            int tmp = 0;
            if (!CommEnable)
            {
                return;
            }

            // Only the exact string "0" selects item 0, the binary protocol. Any other value
            // selects item 1, ASCII.
            if(string.Compare(serialCommProtocolType,"0") == 0)
            {
                this.comboBoxSerialCommProtocol.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxSerialCommProtocol.SelectedIndex = 1;
            }

            if (string.Compare(ethprocotolType, "0") == 0)
            {
                this.comboBoxEthCommProtocol.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxEthCommProtocol.SelectedIndex = 1;
            }
            if (RevCode != 0)
            {
                comboBoxSerialBaud.Visible = true;
                // The stored text is used as an index into the ten baud items, which run from 110
                // to 115200. Text that is not a number, or that lies outside 0 to 9, falls back to
                // item 0. For example, "5" selects 9600 and "12" selects 110.
                if (!int.TryParse(serialBaudRate, out tmp))
                {
                    tmp = 0;
                }
                if (tmp >= 0 && tmp <= 9)//跟Ｅnum Baudrate对应
                {
                    comboBoxSerialBaud.SelectedIndex = tmp;
                }
                else
                {
                    comboBoxSerialBaud.SelectedIndex = 0;
                }
            }
            else
            {
                // The box is hidden when RevCode is 0, and in that case Apply also skips writing
                // the baud.
                comboBoxSerialBaud.Visible = false;
            }

        }
        #endregion

        #region 按键处理函数
        /// <summary>
        /// 切换设置
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发参数</param>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (!CommEnable)
            {
                return;
            }

            string tmpResult;
            
            // Each setting is written as a dot-prefixed name followed by a value, such as
            // ".serialprocotoltype 1" for ASCII. The first failure shows the returned result text
            // and stops. Settings after it are not sent, while earlier ones stay written.
            if (comboBoxSerialCommProtocol.SelectedIndex == 0)
            {
                if (!this.CommandSystem.WriteParameter("." + string.Format("serialprocotoltype 0"), out tmpResult))
                {
                    MessageBoxEx.Show(this,"应用失败："+tmpResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
                if (!this.CommandSystem.WriteParameter("."+string.Format("serialprocotoltype 1"), out tmpResult))
                {
                    MessageBoxEx.Show(this, "应用失败：" + tmpResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

            // The Ethernet protocol uses the same mapping as the serial one: index 0 is sent as 0
            // and any other index as 1.
            if (comboBoxEthCommProtocol.SelectedIndex == 0)
            {
                if (!this.CommandSystem.WriteParameter("." + string.Format("ethprocotoltype 0"), out tmpResult))
                {
                    MessageBoxEx.Show(this, "应用失败：" + tmpResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
                if (!this.CommandSystem.WriteParameter("."+string.Format("ethprocotoltype 1"), out tmpResult))
                {
                    MessageBoxEx.Show(this, "应用失败：" + tmpResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


            // The baud is sent as the combo box index, the same form that ReadInitData reads back.
            if(RevCode != 0)
                if(!this.CommandSystem.WriteParameter("."+string.Format("serialbaud {0}",comboBoxSerialBaud.SelectedIndex), out tmpResult))
                {
                    MessageBoxEx.Show(this, "应用失败：" + tmpResult, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            // This is reached only when every write succeeded. The message says the new protocol
            // takes effect after both the device and this program are restarted.
            MessageBoxEx.Show(Parent, "通信协议切换成功，设备和上位机将在重启后应用新的通信协议，请重启设备和上位机软件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #endregion

    }
}

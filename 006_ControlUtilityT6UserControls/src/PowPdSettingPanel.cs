/*
 * Loads the trim resistor (register 772) and the K and B coefficients (777, 778) from the device
 * into fields, then copies them into the input boxes. On Apply it parses, writes and reloads those
 * three values. _ReadInitData must fill the fields before _FrenshInitUI shows them, and _ReadStaus
 * separately polls registers 516 and 517. Every read is tried up to three times, while each write
 * is tried once.
 */
using System.Windows.Forms;
using CommunicationLibrary.CommunicationProtocol;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// 功率PD配置面板
    /// </summary>
    public partial class PowPdSettingPanel : AlbeLioUserControl
    {
        // 功率PD微调电阻
        private byte pdRes;
        // PD K系数
        private ushort pdKCoe;
        // PD B系数
        private ushort pdBCoe;
        // PD电压
        private ushort pdVolt;
        // 功率PD功率
        private ushort pdLaserPower;

        // 构造函数
        public PowPdSettingPanel()
        {
            // 初始化UI
            InitializeComponent();
        }

        /// <summary>
        /// Each &amp;&amp; chain stops at the first read that succeeds, so a register is tried at
        /// most three times. If all three reads fail, the method returns false at once and the
        /// later registers are left unread.
        /// </summary>
        protected override bool _ReadInitData()
        {
            // 功率PD微调电阻
            if (CommInterface.Read(DevAddr, (ushort)772, out pdRes) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)772, out pdRes) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)772, out pdRes) != CommProtocolErrorCode.NoError)
                return false;

            // 功率PD K系数
            if (CommInterface.Read(DevAddr, (ushort)777, out pdKCoe) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)777, out pdKCoe) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)777, out pdKCoe) != CommProtocolErrorCode.NoError)
                return false;

            // 功率PD B系数
            if (CommInterface.Read(DevAddr, (ushort)778, out pdBCoe) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)778, out pdBCoe) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)778, out pdBCoe) != CommProtocolErrorCode.NoError)
                return false;

            // 返回成功
            return true;
        }

        /// <summary>
        /// Shows, as decimal text, the values last stored by _ReadInitData or by the Apply handler,
        /// then calls the base refresh.
        /// </summary>
        protected override void _FrenshInitUI()
        {
            // 功率PD微调电阻
            integerInputBoxPdRes.Text = string.Format("{0}", pdRes);
            // 功率PD K系数
            integerInputBoxKCoe.Text = string.Format("{0}", pdKCoe);
            // 功率PD B系数
            integerInputBoxBCoe.Text = string.Format("{0}", pdBCoe);

            // 父类方法
            base._FrenshInitUI();
        }

        // 读取状态数据
        protected override bool _ReadStaus()
        {
            // 功率PD电压
            if (CommInterface.Read(DevAddr, (ushort)516, out pdVolt) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)516, out pdVolt) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)516, out pdVolt) != CommProtocolErrorCode.NoError)
                return false;

            // 功率PD功率
            if (CommInterface.Read(DevAddr, (ushort)517, out pdLaserPower) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)517, out pdLaserPower) != CommProtocolErrorCode.NoError &&
                CommInterface.Read(DevAddr, (ushort)517, out pdLaserPower) != CommProtocolErrorCode.NoError)
                return false;

            // 父类方法
            return base._ReadStaus();
        }

        protected override void _FrenshStatusUI()
        {
        }

        /// <summary>
        /// Parses and writes the three values in order and stops at the first parse or write
        /// failure. Values written before that point stay on the device.
        /// </summary>
        private void buttonAply_Click(object sender, System.EventArgs e)
        {
            // 等待光标
            Cursor = Cursors.WaitCursor;

            // The finally block restores the arrow cursor on every early return as well as on
            // normal completion.
            try
            {
                // 检查参数
                // 功率PD微调电阻
                try
                {
                    // byte.Parse throws on empty text, non-digits or values above 255, so "300"
                    // ends here. pdRes is overwritten before the write is known to succeed.
                    pdRes = byte.Parse(integerInputBoxPdRes.Text);
                }
                catch
                {
                    MessageBoxEx.Show(Parent, "请输入正确的功率PD微调电阻值（0 - 255）！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 写入功率PD微调电阻
                if (CommInterface.Write(DevAddr, (ushort)772, pdRes) != CommProtocolErrorCode.NoError)
                {
                    // The write is sent once, unlike the three-try reads in _ReadInitData.
                    MessageBoxEx.Show(Parent, "写功率PD微调电阻值失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 读取功率PD K系数
                try
                {
                    // K is parsed as ushort to match its field, so values from 0 to 65535 pass
                    // this step.
                    pdKCoe = ushort.Parse(integerInputBoxKCoe.Text);
                }
                catch
                {
                    MessageBoxEx.Show(Parent, "请输入正确的功率PD K系数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 写入功率PD K系数
                if (CommInterface.Write(DevAddr, (ushort)777, pdKCoe) != CommProtocolErrorCode.NoError)
                {
                    MessageBoxEx.Show(Parent, "写功率PD K系数失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 读取功率PD B系数
                try
                {
                    // B is parsed as ushort, so values from 0 to 65535 pass this step; "1000"
                    // parses and is written as 1000.
                    pdBCoe = ushort.Parse(integerInputBoxBCoe.Text);
                }
                catch
                {
                    MessageBoxEx.Show(Parent, "请输入正确的功率PD B系数！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 写入功率PD B系数
                if (CommInterface.Write(this.DevAddr, (ushort)778, pdBCoe) != CommProtocolErrorCode.NoError)
                {
                    // By this point the resistor and K values have already been written, and only
                    // B failed.
                    MessageBoxEx.Show(Parent, "写功率PD B系数失败，请重试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 读取功率PD数据
                ReadInitData();
            }
            finally
            {
                // 光标重置
                Cursor = Cursors.Arrow;
            }
        }
    }
}

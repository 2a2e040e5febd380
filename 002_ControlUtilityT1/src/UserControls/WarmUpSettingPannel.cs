/*
 * Reads the warm-up enable flag and warm-up time from the device through CommandSystem, shows them
 * in the panel, and writes the panel's values back when Apply is clicked. ReadInitData fills two
 * cached string fields and FrenshInitData then copies them into the check box and input box, so
 * they must be called in that order. Every device read and write is tried up to three times. When
 * CommEnable is false, all three methods return at once without using the device.
 */
using System;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;

namespace ControlUtility_T1.UserControls
{
    public partial class WarmUpSettingPannel : UserControl
    {

        #region 属性

        /// <summary>
        /// Raw device replies cached by ReadInitData for FrenshInitData; the enable flag counts as
        /// on only when it equals "1" exactly.
        /// </summary>
        private string warmUpEn = "";
        private string warmUpTime ="";
        #endregion
        #region 属性

        
        /// <summary>
        /// Must be set before any method runs with CommEnable true, since each call uses it with no
        /// null check.
        /// </summary>
        public CommandSystem CommandSystem { get; set; }
        public bool CommEnable { get; set; }
        #endregion

        public WarmUpSettingPannel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取初始值
        /// </summary>
        /// <returns>读取是否成功</returns>
        public bool ReadInitData()
        {
            if (!CommEnable)
                return true;
            string errMessage;
            // If all three attempts fail, it returns false at once, so warm-up time is never read.
            if (!CommandSystem.ReadParameter(".warmupen", out warmUpEn, out errMessage))
            {
                if (!CommandSystem.ReadParameter(".warmupen", out warmUpEn, out errMessage))
                {
                    if (!CommandSystem.ReadParameter(".warmupen", out warmUpEn, out errMessage))
                    {
                        return false;
                    }
                }
            }
            if ( !CommandSystem.ReadParameter(".warmuptime", out warmUpTime, out errMessage))
            {
                if (!CommandSystem.ReadParameter(".warmuptime", out warmUpTime, out errMessage))
                {
                    if (!CommandSystem.ReadParameter(".warmuptime", out warmUpTime, out errMessage))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        public void FrenshInitData()
        {
            if (!CommEnable)
                return;
            if (string.Compare(warmUpEn,"1") == 0)
                checkBoxWarmUpEn.Checked = true;
            else 
                checkBoxWarmUpEn.Checked = false;
            // The time string goes into the box exactly as the device returned it, with no
            // conversion.
            integerInputBoxWarmUpTime.Text = warmUpTime;

        }

        private void buttonAply_Click(object sender, EventArgs e)
        {
            if (!CommEnable)
                return;
            string buffer;
            if (checkBoxWarmUpEn.Checked)
                buffer = ".warmupen 1";
            else
                buffer = ".warmupen 0";
            string errMessage;
            // If the enable write fails three times, the last error is shown and the time is not
            // written.
            if (!CommandSystem.WriteParameter(buffer, out errMessage))
            {
                if (!CommandSystem.WriteParameter(buffer, out errMessage))
                {
                    if (!CommandSystem.WriteParameter(buffer, out errMessage))
                    {
                        MessageBoxEx.Show(this, "应用失败:" + errMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            buffer = string.Format(".warmuptime {0}", integerInputBoxWarmUpTime.Text);
            // A failure here is reported, but the enable value already written above is not
            // undone.
            if (!CommandSystem.WriteParameter(buffer, out errMessage))
            {
                if (!CommandSystem.WriteParameter(buffer, out errMessage))
                {
                    if (!CommandSystem.WriteParameter(buffer, out errMessage))
                    {
                        MessageBoxEx.Show(this, "应用失败:" + errMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}

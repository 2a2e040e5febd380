/*
 * Opens the engineering window (AdvancedForm, "高级参数") from the 高级 tab, which tabPage1_Enter
 * already guards with privilege 1. The window gets this form's protocol object, the MCU version
 * numbers, the device address and the sub-module flag, as the panels of this form do.
 */
using System;

namespace ControlUtility_T6
{
    public partial class MainForm
    {
        private void buttonAdvanced_Click(object sender, EventArgs e)
        {
            new AdvancedForm(commProtocolInterface, mcuSoftwareVersion[0], mcuSoftwareVersion[1], mcuSoftwareVersion[2], mcuSoftwareVersion[3], devAddr, isSubmodule).Show(this);
        }
    }
}

/*
 * The 参数设置 tab of the V1 windows: the compressor and the power settings panels side by side,
 * bound to the window's CommandSystem. ReadParameter loads both panels from the device.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ControlUtility_V1_V2.Controls
{
    public class SettingTabPage : TabPage
    {
        private readonly CompressorSettingPannel compressorSettingPannel = new CompressorSettingPannel { Name = "compressorSettingPannel", Location = new Point(6, 5) };
        private readonly PowerSettingPannel powerSettingPannel = new PowerSettingPannel { Name = "powerSettingPannel", Location = new Point(398, 5) };

        public SettingTabPage(CommunicationLibrary.CommandSystem.CommandSystem commandSystem)
        {
            Name = "tabPageSetting";
            Text = "参数设置";
            compressorSettingPannel.ReadParameterDelegate = commandSystem.ReadParameter;
            compressorSettingPannel.WriteParameterDelegate = commandSystem.WriteParameter;
            powerSettingPannel.ReadParameterDelegate = commandSystem.ReadParameter;
            powerSettingPannel.WriteParameterDelegate = commandSystem.WriteParameter;
            Controls.Add(compressorSettingPannel);
            Controls.Add(powerSettingPannel);
        }

        public void ReadParameter()
        {
            compressorSettingPannel.ReadParameter();
            powerSettingPannel.ReadParameter();
        }
    }
}

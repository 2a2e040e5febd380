/*
 * Edits the internal-control setpoints (power %, frequency Hz, duty cycle %) through CommandSystem
 * parameters .pw, .fq and .dc. Init reads them into the boxes; Apply writes them and shows the
 * device's or CommandSystem's refusal (for example a value beyond its limits). The window disables
 * the panel while the device is offline.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicationLibrary.CommandSystem;

namespace ControlUtility_T4.UserControls
{
    public class InnerControlSettingPannel : UserControl
    {
        private static readonly string[] names = { ".pw", ".fq", ".dc" };
        private TextBox[] textBoxes = new TextBox[3];

        public CommandSystem CommandSystem { get; set; }

        public InnerControlSettingPannel()
        {
            GroupBox groupBox = new GroupBox { Text = "内控设置", Dock = DockStyle.Fill };
            string[] captions = { "功率(%)", "频率(Hz)", "占空比(%)" };
            for (int i = 0; i < 3; i++)
            {
                groupBox.Controls.Add(new Label { Text = captions[i], AutoSize = true, Location = new Point(10, 22 + i * 27) });
                textBoxes[i] = new TextBox { Name = "textBox" + names[i].Substring(1), Location = new Point(85, 18 + i * 27), Size = new Size(90, 21) };
                groupBox.Controls.Add(textBoxes[i]);
            }
            Button buttonApply = new Button { Text = "应用", Location = new Point(190, 70), Size = new Size(75, 25) };
            buttonApply.Click += buttonApply_Click;
            groupBox.Controls.Add(buttonApply);
            Controls.Add(groupBox);
            Size = new Size(280, 108);
        }

        public void Init()
        {
            string value, info;
            for (int i = 0; i < 3; i++)
            {
                textBoxes[i].Text = CommandSystem.ReadParameter(names[i], out value, out info) ? value : "";
            }
        }

        public void Enable()
        {
            Enabled = true;
        }

        public void Disable()
        {
            foreach (TextBox textBox in textBoxes)
            {
                textBox.Text = "";
            }
            Enabled = false;
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            string info;
            for (int i = 0; i < 3; i++)
            {
                if (!CommandSystem.WriteParameter(names[i] + " " + textBoxes[i].Text, out info))
                {
                    MessageBoxEx.Show(ParentForm, "设置失败：" + info, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Init();
                    return;
                }
            }
            Init();
        }
    }
}

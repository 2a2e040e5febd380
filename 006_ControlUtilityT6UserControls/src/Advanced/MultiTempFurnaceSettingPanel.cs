/*
 * Groups four TempFurnaceSettingPanel children on tabs and loads them together, like
 * MultiTecControllerSettingPanel does for the TEC controllers. _ReadInitData copies this panel's
 * link, version fields and device address onto every child, gives each its settings register
 * (0x2400 to 0x2403, one per tab in tab order), then has each child read its settings, stopping at
 * the first failure. _FrenshInitUI repaints all four. Tab changes are passed on to TabSelectEvent
 * subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public class MultiTempFurnaceSettingPanel : AlbeLioUserControl
    {
        private TabControl tabControl1;
        private TempFurnaceSettingPanel[] tempFurnaceSettingPanels = new TempFurnaceSettingPanel[4];

        public MultiTempFurnaceSettingPanel()
        {
            tabControl1 = new TabControl { Location = new Point(0, 0), Size = new Size(243, 420) };
            string[] names = { "分控1-1", "分控1-2", "分控2-1", "分控2-2" };
            for (int i = 0; i < 4; i++)
            {
                TabPage tabPage = new TabPage { Text = names[i], BackColor = SystemColors.ActiveCaption };
                tempFurnaceSettingPanels[i] = new TempFurnaceSettingPanel { Location = new Point(2, 2) };
                tabPage.Controls.Add(tempFurnaceSettingPanels[i]);
                tabControl1.TabPages.Add(tabPage);
            }
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            this.Controls.Add(tabControl1);
            this.Size = new Size(243, 420);
        }

        protected override Boolean _ReadInitData()
        {
            for (int i = 0; i < 4; i++)
            {
                TempFurnaceSettingPanel panel = tempFurnaceSettingPanels[i];
                panel.CommInterface = this.CommInterface;
                panel.CommandSystem = this.CommandSystem;
                panel.ModelVersion = this.ModelVersion;
                panel.PcbVersion = this.PcbVersion;
                panel.MainSoftwareVersion = this.MainSoftwareVersion;
                panel.SubSoftwareVersion = this.SubSoftwareVersion;
                panel.DevAddr = this.DevAddr;
                panel.TempFurnaceSettingsCommAddr = (ushort)(0x2400 + i);
            }
            foreach (TempFurnaceSettingPanel panel in tempFurnaceSettingPanels)
            {
                if (!panel.ReadInitData())
                    return false;
            }
            return true;
        }

        protected override void _FrenshInitUI()
        {
            foreach (TempFurnaceSettingPanel panel in tempFurnaceSettingPanels)
            {
                panel.FrenshUI();
            }
            base._FrenshInitUI();
        }

        private TabSelectEventHandler _TabSelectEvent;
        public event TabSelectEventHandler TabSelectEvent
        {
            add { this._TabSelectEvent += value; }
            remove { this._TabSelectEvent -= value; }
        }

        public void TabSetSelectIndex(int selectIndex)
        {
            this.tabControl1.SelectedIndex = selectIndex;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._TabSelectEvent != null)
            {
                this._TabSelectEvent(this, new TabSelectEventArgs(this.tabControl1.SelectedIndex));
            }
        }
    }
}

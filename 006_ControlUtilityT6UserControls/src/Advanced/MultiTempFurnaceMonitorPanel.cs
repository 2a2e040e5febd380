/*
 * Groups four temperature-furnace monitor panels on tabs, like MultiTecControllerMonitorPanel does
 * for the TEC controllers. _ReadInitData copies this panel's link, version fields and device
 * address onto every child and gives each its running-data register (0x2500 to 0x2503, one per tab
 * in tab order); _ReadStaus polls the children in tab order and _FrenshStatusUI repaints them.
 * Tab changes are passed on to TabSelectEvent subscribers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    /// <summary>
    /// Holds four TempFurnaceMonitorPanel children, one per tab, and drives their setup, polling
    /// and repainting from its own overrides.
    /// </summary>
    public class MultiTempFurnaceMonitorPanel : AlbeLioUserControl
    {
        private TabControl tabControl1;
        /// <summary>
        /// Index i is at once the tab index, the name in the names array and the offset added to
        /// 0x2500.
        /// </summary>
        private TempFurnaceMonitorPanel[] tempFurnaceMonitorPanels = new TempFurnaceMonitorPanel[4];

        public MultiTempFurnaceMonitorPanel()
        {
            tabControl1 = new TabControl { Location = new Point(0, 0), Size = new Size(245, 420) };
            string[] names = { "分控1-1", "分控1-2", "分控2-1", "分控2-2" };
            for (int i = 0; i < 4; i++)
            {
                TabPage tabPage = new TabPage { Text = names[i], BackColor = SystemColors.ActiveCaption };
                tempFurnaceMonitorPanels[i] = new TempFurnaceMonitorPanel { Location = new Point(2, 2) };
                tabPage.Controls.Add(tempFurnaceMonitorPanels[i]);
                tabControl1.TabPages.Add(tabPage);
            }
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            this.Controls.Add(tabControl1);
            this.Size = new Size(245, 424);
        }

        /// <summary>
        /// Reads nothing from the device and always returns true. It must run before the first
        /// poll, because the children have no link or device address until it does.
        /// </summary>
        protected override Boolean _ReadInitData()
        {
            for (int i = 0; i < 4; i++)
            {
                TempFurnaceMonitorPanel panel = tempFurnaceMonitorPanels[i];
                // Child i gets 0x2500 + i. For example, tab 2 (分控2-1) polls 0x2502.
                panel.TempFurnaceRunningsCommAddr = (ushort)(0x2500 + i);
                panel.CommInterface = this.CommInterface;
                panel.CommandSystem = this.CommandSystem;
                panel.ModelVersion = this.ModelVersion;
                panel.PcbVersion = this.PcbVersion;
                panel.MainSoftwareVersion = this.MainSoftwareVersion;
                panel.SubSoftwareVersion = this.SubSoftwareVersion;
                panel.DevAddr = this.DevAddr;
            }
            return true;
        }

        /// <summary>
        /// Children are polled in tab order. The first child whose read fails ends this cycle with
        /// false, so the children after it are not polled and keep their last values.
        /// </summary>
        protected override Boolean _ReadStaus()
        {
            foreach (TempFurnaceMonitorPanel panel in tempFurnaceMonitorPanels)
            {
                if (!panel.ReadStatus())
                    return false;
            }
            return true;
        }

        protected override void _FrenshStatusUI()
        {
            // Every child is repainted, including those on tabs that are not shown.
            foreach (TempFurnaceMonitorPanel panel in tempFurnaceMonitorPanels)
            {
                panel.FrenshUI();
            }
            base._FrenshStatusUI();
        }

        /// <summary>
        /// Backing delegate for TabSelectEvent. The explicit accessors add and remove handlers on
        /// it.
        /// </summary>
        private TabSelectEventHandler _TabSelectEvent;
        public event TabSelectEventHandler TabSelectEvent
        {
            add { this._TabSelectEvent += value; }
            remove { this._TabSelectEvent -= value; }
        }

        /// <summary>
        /// Setting a different index raises SelectedIndexChanged, so TabSelectEvent subscribers are
        /// told about a tab change made in code as well.
        /// </summary>
        public void TabSetSelectIndex(int selectIndex)
        {
            this.tabControl1.SelectedIndex = selectIndex;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._TabSelectEvent != null)
            {
                // Passes on the new index, 0 to 3 in the order of the names array.
                this._TabSelectEvent(this, new TabSelectEventArgs(this.tabControl1.SelectedIndex));
            }
        }
    }
}

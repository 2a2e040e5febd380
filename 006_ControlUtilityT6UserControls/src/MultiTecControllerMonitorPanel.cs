/*
 * Groups four temperature-controller monitor panels on tabs and drives them as one. _ReadInitData
 * copies the parent's shared link, command system, version fields and device address onto every
 * child and gives each child its own running-data address. _ReadStaus then polls the children in
 * tab order, and _FrenshStatusUI repaints them. Until the init step runs, the children keep the
 * designer's null link and zero address. Tab changes are passed on to TabSelectEvent subscribers,
 * whether the user makes them or TabSetSelectIndex does.
 */
using System;
using System.Windows.Forms;

using CommunicationLibrary.CommandSystem;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public partial class MultiTecControllerMonitorPanel : AlbeLioUserControl
    {
        #region Constructor Function
        public MultiTecControllerMonitorPanel()
        {
            InitializeComponent();

        }
        #endregion
        #region Members Function
        /// <summary>
        /// A ch of 0 returns PV1 and any other channel returns PV2; an addr outside 0 to 5 returns
        /// 0 instead of throwing.
        /// </summary>
        public Single GetPv(int addr,Int32 ch)
        {
            switch (addr)
            {
                case 0: return ch == 0 ? this.tecControllerMonitorPanel1.PV1 : this.tecControllerMonitorPanel1.PV2; 
                case 1: return ch == 0 ? this.tecControllerMonitorPanel2.PV1 : this.tecControllerMonitorPanel2.PV2; 
                case 2: return ch == 0 ? this.tecControllerMonitorPanel3.PV1 : this.tecControllerMonitorPanel3.PV2; 
                case 3: return ch == 0 ? this.tecControllerMonitorPanel4.PV1 : this.tecControllerMonitorPanel4.PV2;
                case 4: return ch == 0 ? this.tecControllerMonitorPanel1.PV1 : this.tecControllerMonitorPanel1.PV2;
                case 5: return ch == 0 ? this.tecControllerMonitorPanel1.PV1 : this.tecControllerMonitorPanel1.PV2;
                default:
                    return 0;

            }
        }




        #endregion
        #region Init Parameters Function

        protected override Boolean _ReadInitData()
        {
            // Each child gets its own consecutive running-data address, one per tab in tab order;
            // all four receive the same DevAddr below, so this is the only value that differs
            // between them.
            this.tecControllerMonitorPanel1.TecControlRunningsCommAddr = 8704;
            this.tecControllerMonitorPanel2.TecControlRunningsCommAddr = 8705;
            this.tecControllerMonitorPanel3.TecControlRunningsCommAddr = 8706;
            this.tecControllerMonitorPanel4.TecControlRunningsCommAddr = 8707;
            // The same link, command system and version values go to every child, replacing the
            // designer's null CommandSystem and CommInterface and its zero versions.
            this.tecControllerMonitorPanel1.CommInterface =this. CommInterface;
            this.tecControllerMonitorPanel1.CommandSystem =this. CommandSystem;
            this.tecControllerMonitorPanel1.ModelVersion = this.ModelVersion;
            this.tecControllerMonitorPanel1.PcbVersion = this.PcbVersion;
            this.tecControllerMonitorPanel1.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerMonitorPanel1.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerMonitorPanel1.DevAddr = this.DevAddr;

            this.tecControllerMonitorPanel2.CommInterface = this.CommInterface;
            this.tecControllerMonitorPanel2.CommandSystem = this.CommandSystem;
            this.tecControllerMonitorPanel2.ModelVersion = this.ModelVersion;
            this.tecControllerMonitorPanel2.PcbVersion = this.PcbVersion;
            this.tecControllerMonitorPanel2.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerMonitorPanel2.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerMonitorPanel2.DevAddr = this.DevAddr;


            this.tecControllerMonitorPanel3.CommInterface = this.CommInterface;
            this.tecControllerMonitorPanel3.CommandSystem = this.CommandSystem;
            this.tecControllerMonitorPanel3.ModelVersion = this.ModelVersion;
            this.tecControllerMonitorPanel3.PcbVersion = this.PcbVersion;
            this.tecControllerMonitorPanel3.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerMonitorPanel3.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerMonitorPanel3.DevAddr = this.DevAddr;

            this.tecControllerMonitorPanel4.CommInterface = this.CommInterface;
            this.tecControllerMonitorPanel4.CommandSystem = this.CommandSystem;
            this.tecControllerMonitorPanel4.ModelVersion = this.ModelVersion;
            this.tecControllerMonitorPanel4.PcbVersion = this.PcbVersion;
            this.tecControllerMonitorPanel4.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerMonitorPanel4.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerMonitorPanel4.DevAddr = this.DevAddr;

            // Always reports success, since nothing in this method is checked.
            return true;
        }
        #endregion
        #region ReadStatus Function

        protected override Boolean _ReadStaus()
        {
            // Children are read in tab order and the first failure ends the pass, so later tabs
            // get no fresh read that cycle and the whole call returns false.
            if (!this.tecControllerMonitorPanel1.ReadStatus())
                return false;
            if (!this.tecControllerMonitorPanel2.ReadStatus())
                return false;
            if (!this.tecControllerMonitorPanel3.ReadStatus())
                return false;
            if (!this.tecControllerMonitorPanel4.ReadStatus())
                return false;

            return true;
        }
        protected override void _FrenshStatusUI()
        {
            // Panels 2 to 4 are made visible on every status refresh, so hiding them elsewhere
            // lasts only until the next refresh; panel 1 is not touched here.
            this.tecControllerMonitorPanel2.Visible = true;
            this.tecControllerMonitorPanel3.Visible = true;
            this.tecControllerMonitorPanel4.Visible = true;

            // Each child repaints from its own state before the base status refresh runs.
            this.tecControllerMonitorPanel1.FrenshUI();
            this.tecControllerMonitorPanel2.FrenshUI();
            this.tecControllerMonitorPanel3.FrenshUI();
            this.tecControllerMonitorPanel4.FrenshUI();
            base._FrenshStatusUI();
        }
        #endregion
        #region TabEvent

        /// <summary>
        /// Backing delegate for TabSelectEvent; it stays null while nobody subscribes.
        /// </summary>
        private TabSelectEventHandler _TabSelectEvent;
        public event TabSelectEventHandler TabSelectEvent
        {
            add { this._TabSelectEvent += value; }
            remove { this._TabSelectEvent -= value; }
        }
        /// <summary>
        /// Setting SelectedIndex to a different tab raises SelectedIndexChanged, so a programmatic
        /// change also fires TabSelectEvent; selecting the tab already shown fires nothing.
        /// </summary>
        public void TabSetSelectIndex(int selectIndex)
        {
            this.tabControl1.SelectedIndex = selectIndex;
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is wired in the designer; the null check skips raising when no one
            // listens, and the args carry the new zero-based tab index.
            if (this._TabSelectEvent != null)
            {
                this._TabSelectEvent(this, new TabSelectEventArgs(this.tabControl1.SelectedIndex));
            }
        }
        #endregion

    }
}

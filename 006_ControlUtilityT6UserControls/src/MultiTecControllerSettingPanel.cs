/*
 * Groups four temperature-controller setting panels on tabs and loads them together. _ReadInitData
 * copies the parent's link, command system, version fields and device address onto every child and
 * gives each child its own setting address. Only after that does it ask each child to read its
 * settings, in tab order. _FrenshInitUI then repaints all four. Tab changes, made by the user or
 * through TabSetSelectIndex, are reported to TabSelectEvent subscribers.
 */
using System;
using System.Windows.Forms;

using CommunicationLibrary.CommandSystem;
using FentaRen;

namespace ControlUtility_T6.UserControls
{
    public partial class MultiTecControllerSettingPanel : AlbeLioUserControl
    {
        #region Constructor Function
        public MultiTecControllerSettingPanel()
        {
            InitializeComponent();

        }
        #endregion

        #region Init Parameters Function

        protected override Boolean _ReadInitData()
        {
            // Every child shares this link and DevAddr. The designer starts them with a null link
            // and zero address, and this copy comes before the reads below, so no child reads with
            // those defaults.
            this.tecControllerSettingPanel1.CommInterface = this.CommInterface;
            this.tecControllerSettingPanel1.CommandSystem = this.CommandSystem;
            this.tecControllerSettingPanel1.ModelVersion = this.ModelVersion;
            this.tecControllerSettingPanel1.PcbVersion = this.PcbVersion;
            this.tecControllerSettingPanel1.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerSettingPanel1.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerSettingPanel1.DevAddr = this.DevAddr;

            this.tecControllerSettingPanel2.CommInterface = this.CommInterface;
            this.tecControllerSettingPanel2.CommandSystem = this.CommandSystem;
            this.tecControllerSettingPanel2.ModelVersion = this.ModelVersion;
            this.tecControllerSettingPanel2.PcbVersion = this.PcbVersion;
            this.tecControllerSettingPanel2.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerSettingPanel2.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerSettingPanel2.DevAddr = this.DevAddr;


            this.tecControllerSettingPanel3.CommInterface = this.CommInterface;
            this.tecControllerSettingPanel3.CommandSystem = this.CommandSystem;
            this.tecControllerSettingPanel3.ModelVersion = this.ModelVersion;
            this.tecControllerSettingPanel3.PcbVersion = this.PcbVersion;
            this.tecControllerSettingPanel3.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerSettingPanel3.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerSettingPanel3.DevAddr = this.DevAddr;


            this.tecControllerSettingPanel4.CommInterface = this.CommInterface;
            this.tecControllerSettingPanel4.CommandSystem = this.CommandSystem;
            this.tecControllerSettingPanel4.ModelVersion = this.ModelVersion;
            this.tecControllerSettingPanel4.PcbVersion = this.PcbVersion;
            this.tecControllerSettingPanel4.MainSoftwareVersion = this.MainSoftwareVersion;
            this.tecControllerSettingPanel4.SubSoftwareVersion = this.SubSoftwareVersion;
            this.tecControllerSettingPanel4.DevAddr = this.DevAddr;


            // Consecutive setting addresses, one per tab in tab order; this is the only value that
            // differs between the four children.
            this.tecControllerSettingPanel1.TecControllerSettingCommAddr = 8960;
            this.tecControllerSettingPanel2.TecControllerSettingCommAddr = 8961;
            this.tecControllerSettingPanel3.TecControllerSettingCommAddr = 8962;
            this.tecControllerSettingPanel4.TecControllerSettingCommAddr = 8963;

            // Reads stop at the first child that fails and the method returns false, so later tabs
            // are not read on that pass; it returns true only when all four succeed.
            if(!this.tecControllerSettingPanel1.ReadInitData())
                        return false;

            if(!this.tecControllerSettingPanel2.ReadInitData())
                        return false;
            if(!this.tecControllerSettingPanel3.ReadInitData())
                        return false;
            if(!this.tecControllerSettingPanel4.ReadInitData())
                        return false;

            return true;
        }

        #endregion

        protected override void _FrenshInitUI()
        {
            // All four children repaint before the base init refresh runs.
            this.tecControllerSettingPanel1.FrenshUI();
            this.tecControllerSettingPanel2.FrenshUI();
            this.tecControllerSettingPanel3.FrenshUI();
            this.tecControllerSettingPanel4.FrenshUI();
          
            base._FrenshInitUI();
        }
        #region TabEvent

        private TabSelectEventHandler _TabSelectEvent;
        public event TabSelectEventHandler TabSelectEvent
        {
            add { this._TabSelectEvent += value; }
            remove { this._TabSelectEvent -= value; }
        }
        /// <summary>
        /// This handler is wired to SelectedIndexChanged in the designer; it skips raising when
        /// nobody subscribes and passes the new zero-based index.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._TabSelectEvent != null)
            {
                this._TabSelectEvent(this, new TabSelectEventArgs(this.tabControl1.SelectedIndex));
            }
        }
        /// <summary>
        /// Changing to a different index also raises SelectedIndexChanged and therefore
        /// TabSelectEvent; reselecting the current tab raises nothing.
        /// </summary>
        public void TabSetSelectIndex(int selectIndex)
        {
            this.tabControl1.SelectedIndex = selectIndex;
        }


        #endregion

    }
}

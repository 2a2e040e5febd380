namespace EvvaVik
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that was never read or assigned as an empty value, so each one is
        /// assigned its current value before saving; the defaults then survive a Save.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}

namespace ControlUtility_T1
{
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class GlobalParas : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static GlobalParas defaultInstance = ((GlobalParas)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new GlobalParas())));
        
        public static GlobalParas Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int SNMaxLen
        {
            get
            {
                return ((int)(this["SNMaxLen"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30000")]
        public int EnSourceParaFileMaxSize
        {
            get
            {
                return ((int)(this["EnSourceParaFileMaxSize"]));
            }
        }
    }
}

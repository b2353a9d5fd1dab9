using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;

namespace Rubik_s_TimeR.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.12.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int cnf_scrblXposForm
        {
            get
            {
                return (int)this["cnf_scrblXposForm"];
            }
            set
            {
                this["cnf_scrblXposForm"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int cnf_scrblYposForm
        {
            get
            {
                return (int)this["cnf_scrblYposForm"];
            }
            set
            {
                this["cnf_scrblYposForm"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("980")]
        public int cnf_WithForm
        {
            get
            {
                return (int)this["cnf_WithForm"];
            }
            set
            {
                this["cnf_WithForm"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("620")]
        public int cnf_HeightForm
        {
            get
            {
                return (int)this["cnf_HeightForm"];
            }
            set
            {
                this["cnf_HeightForm"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int cnf_XposForm
        {
            get
            {
                return (int)this["cnf_XposForm"];
            }
            set
            {
                this["cnf_XposForm"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int cnf_YposForm
        {
            get
            {
                return (int)this["cnf_YposForm"];
            }
            set
            {
                this["cnf_YposForm"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int cnf_scrblX4posForm
        {
            get
            {
                return (int)this["cnf_scrblX4posForm"];
            }
            set
            {
                this["cnf_scrblX4posForm"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int cnf_scrblY4posForm
        {
            get
            {
                return (int)this["cnf_scrblY4posForm"];
            }
            set
            {
                this["cnf_scrblY4posForm"] = value;
            }
        }

        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://updates.example/sft/updt/updt_rubikstimer.html")]
        public string cnf_updtOnlineFile
        {
            get
            {
                return (string)this["cnf_updtOnlineFile"];
            }
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }
    }
}

//------------------------------------------------------------------------------
// User settings of the editor, written by hand in the shape that the settings
// designer generates. Saved at FormClosed and read back at the next start.
//------------------------------------------------------------------------------

namespace MDRX1_ScenarioWriter.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// One shared instance is wrapped by ApplicationSettingsBase.Synchronized, so its property
        /// reads and writes are serialized across threads. Every use of Default, by the form and by
        /// the tests, goes through this same object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Values set through Default change only memory until Save is called. Reload drops them
        /// and reads the stored ones, which the settings test relies on.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Each property uses its own name as the settings key, and that name must match for the
        /// default attribute to apply. With nothing stored, the string "False" converts to false.
        /// UserScopedSetting makes the value per user and writable.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DebugMode {
            get {
                return ((bool)(this["DebugMode"]));
            }
            set {
                this["DebugMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LogMode {
            get {
                return ((bool)(this["LogMode"]));
            }
            set {
                this["LogMode"] = value;
            }
        }
        
        /// <summary>
        /// When true, the form starts with English texts and column headers.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnglishMode {
            get {
                return ((bool)(this["EnglishMode"]));
            }
            set {
                this["EnglishMode"] = value;
            }
        }
        
        /// <summary>
        /// When true, the form shows the role-write group and three more template rows.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MasterMode {
            get {
                return ((bool)(this["MasterMode"]));
            }
            set {
                this["MasterMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ColorMode {
            get {
                return ((bool)(this["ColorMode"]));
            }
            set {
                this["ColorMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SizeKeepMode {
            get {
                return ((bool)(this["SizeKeepMode"]));
            }
            set {
                this["SizeKeepMode"] = value;
            }
        }
        
        /// <summary>
        /// Tied to the overwrite checkbox: the box starts checked when this is true, and its state
        /// is stored when the window closes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OverwriteEditMode {
            get {
                return ((bool)(this["OverwriteEditMode"]));
            }
            set {
                this["OverwriteEditMode"] = value;
            }
        }
        
        /// <summary>
        /// The default "0, 0" converts through Size's type converter to an empty size.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size FormSize {
            get {
                return ((global::System.Drawing.Size)(this["FormSize"]));
            }
            set {
                this["FormSize"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default. Opening a valid file stores its path here, and refusing an abnormal
        /// one resets it to empty. A path held here is opened at start.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastFilePath {
            get {
                return ((string)(this["LastFilePath"]));
            }
            set {
                this["LastFilePath"] = value;
            }
        }
    }
}

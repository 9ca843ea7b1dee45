namespace VelvoBex.Properties {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {

        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        ///<summary>
        ///   Returns the cached ResourceManager instance used by this class.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("VelvoBex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        ///<summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        ///</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap IHD_Background1 {
            get {
                object obj = ResourceManager.GetObject("IHD_Background1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap IHD_Button_Confirm {
            get {
                object obj = ResourceManager.GetObject("IHD_Button_Confirm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap IHD_Button_Opt_In {
            get {
                object obj = ResourceManager.GetObject("IHD_Button_Opt-In", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap IHD_Button_Opt_Out {
            get {
                object obj = ResourceManager.GetObject("IHD_Button_Opt-Out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap IHD_DR_Green {
            get {
                object obj = ResourceManager.GetObject("IHD_DR_Green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap IHD_DR_Red {
            get {
                object obj = ResourceManager.GetObject("IHD_DR_Red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap IHD_DR_Yellow {
            get {
                object obj = ResourceManager.GetObject("IHD_DR_Yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Background {
            get {
                object obj = ResourceManager.GetObject("LCD_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_10 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_100 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_20 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_30 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_40 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_50 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_60 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_70 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 70", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_80 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Duty_90 {
            get {
                object obj = ResourceManager.GetObject("LCD_Duty 90", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_LED_Green {
            get {
                object obj = ResourceManager.GetObject("LCD_LED Green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_LED_Red {
            get {
                object obj = ResourceManager.GetObject("LCD_LED Red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_LED_Yellow {
            get {
                object obj = ResourceManager.GetObject("LCD_LED Yellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Toggle_3 {
            get {
                object obj = ResourceManager.GetObject("LCD_Toggle_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Toggle_crop {
            get {
                object obj = ResourceManager.GetObject("LCD_Toggle_crop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap LCD_Toggle_Trans2 {
            get {
                object obj = ResourceManager.GetObject("LCD_Toggle_Trans2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap RapidSE_Devices_Banner {
            get {
                object obj = ResourceManager.GetObject("RapidSE Devices Banner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_Background {
            get {
                object obj = ResourceManager.GetObject("Thermo_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_Confirm {
            get {
                object obj = ResourceManager.GetObject("Thermo_Confirm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_Confirm_Button {
            get {
                object obj = ResourceManager.GetObject("Thermo_Confirm_Button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_Down {
            get {
                object obj = ResourceManager.GetObject("Thermo_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_EventOverride {
            get {
                object obj = ResourceManager.GetObject("Thermo_EventOverride", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_LEDGreen {
            get {
                object obj = ResourceManager.GetObject("Thermo_LEDGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_LEDRed {
            get {
                object obj = ResourceManager.GetObject("Thermo_LEDRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_LEDYellow {
            get {
                object obj = ResourceManager.GetObject("Thermo_LEDYellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_OptIn {
            get {
                object obj = ResourceManager.GetObject("Thermo_OptIn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_OptOut {
            get {
                object obj = ResourceManager.GetObject("Thermo_OptOut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap Thermo_Up {
            get {
                object obj = ResourceManager.GetObject("Thermo_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        ///<summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        internal static System.Drawing.Bitmap welcome_to {
            get {
                object obj = ResourceManager.GetObject("welcome to", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

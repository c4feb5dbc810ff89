namespace ConfigLQT.Properties {
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ConfigLQT.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap logotyp_jalvovio_color {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logotyp_jalvovio_color"))); }
        }

        internal static System.Drawing.Bitmap Picture_001engModbusDescr {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Picture_001engModbusDescr"))); }
        }

        internal static System.Drawing.Bitmap Picture_002engModbusMap1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Picture_002engModbusMap1"))); }
        }

        internal static System.Drawing.Bitmap Picture_004engModbusMap101 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Picture_004engModbusMap101"))); }
        }

        internal static System.Drawing.Bitmap Picture_004engModbusMap102 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Picture_004engModbusMap102"))); }
        }

        internal static System.Drawing.Bitmap Picture_005engModbusDisabled {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Picture_005engModbusDisabled"))); }
        }

        internal static System.Drawing.Bitmap Picture_006engModbusMap2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Picture_006engModbusMap2"))); }
        }
    }
}

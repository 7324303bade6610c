namespace NCLA.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the pictures in Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NCLA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap donate_small {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("donate_small");
            }
        }
        
        internal static global::System.Drawing.Bitmap fon_min {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fon_min");
            }
        }
        
        internal static global::System.Drawing.Bitmap minus {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("minus");
            }
        }
        
        internal static global::System.Drawing.Bitmap plus {
            get {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("plus");
            }
        }
    }
}

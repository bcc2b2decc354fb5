namespace KontrolaDic.Properties {
    using System;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("KontrolaDic.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// vlajka na tlačítku češtiny (prázdný obrázek)
        /// </summary>
        internal static System.Drawing.Bitmap cz20 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cz20")));
            }
        }

        /// <summary>
        /// vlajka na tlačítku angličtiny (prázdný obrázek)
        /// </summary>
        internal static System.Drawing.Bitmap EN20 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("EN20")));
            }
        }
    }
}

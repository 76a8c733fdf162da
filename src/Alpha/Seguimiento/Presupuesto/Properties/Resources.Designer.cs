// Strongly-typed access to Resources.resx beside this file (embedded as "Alpha.Seguimiento.Presupuesto.Properties.Resources.resources").
namespace Alpha.Seguimiento.Presupuesto.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>The cached ResourceManager over "Alpha.Seguimiento.Presupuesto.Properties.Resources".</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alpha.Seguimiento.Presupuesto.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>Overrides the current thread's CurrentUICulture for lookups through this class.</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>Looks up the bitmap resource "Agregar_16".</summary>
        internal static global::System.Drawing.Bitmap Agregar_16 {
            get {
                object obj = ResourceManager.GetObject("Agregar_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Arrow_DOWN_16".</summary>
        internal static global::System.Drawing.Bitmap Arrow_DOWN_16 {
            get {
                object obj = ResourceManager.GetObject("Arrow_DOWN_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Borrar_16".</summary>
        internal static global::System.Drawing.Bitmap Borrar_16 {
            get {
                object obj = ResourceManager.GetObject("Borrar_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Open_16".</summary>
        internal static global::System.Drawing.Bitmap Open_16 {
            get {
                object obj = ResourceManager.GetObject("Open_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

// Strongly-typed access to Resources.resx beside this file (embedded as "Alpha.AgentesRoles.Properties.Resources.resources").
namespace Alpha.AgentesRoles.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>The cached ResourceManager over "Alpha.AgentesRoles.Properties.Resources".</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alpha.AgentesRoles.Properties.Resources", typeof(Resources).Assembly);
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

        /// <summary>Looks up the bitmap resource "Actualizar_32".</summary>
        internal static global::System.Drawing.Bitmap Actualizar_32 {
            get {
                object obj = ResourceManager.GetObject("Actualizar_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agregar_161".</summary>
        internal static global::System.Drawing.Bitmap Agregar_161 {
            get {
                object obj = ResourceManager.GetObject("Agregar_161", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agregar_32".</summary>
        internal static global::System.Drawing.Bitmap Agregar_32 {
            get {
                object obj = ResourceManager.GetObject("Agregar_32", resourceCulture);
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

        /// <summary>Looks up the bitmap resource "Borrar_32".</summary>
        internal static global::System.Drawing.Bitmap Borrar_32 {
            get {
                object obj = ResourceManager.GetObject("Borrar_32", resourceCulture);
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

        /// <summary>Looks up the bitmap resource "Open_32".</summary>
        internal static global::System.Drawing.Bitmap Open_32 {
            get {
                object obj = ResourceManager.GetObject("Open_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Salir_32".</summary>
        internal static global::System.Drawing.Bitmap Salir_32 {
            get {
                object obj = ResourceManager.GetObject("Salir_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Select_32".</summary>
        internal static global::System.Drawing.Bitmap Select_32 {
            get {
                object obj = ResourceManager.GetObject("Select_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

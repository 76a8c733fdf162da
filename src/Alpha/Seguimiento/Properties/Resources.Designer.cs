// Strongly-typed access to Resources.resx beside this file (embedded as "Alpha.Seguimiento.Properties.Resources.resources").
namespace Alpha.Seguimiento.Properties {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>The cached ResourceManager over "Alpha.Seguimiento.Properties.Resources".</summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alpha.Seguimiento.Properties.Resources", typeof(Resources).Assembly);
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

        /// <summary>Looks up the bitmap resource "Adobe_PDF".</summary>
        internal static global::System.Drawing.Bitmap Adobe_PDF {
            get {
                object obj = ResourceManager.GetObject("Adobe_PDF", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agenda31_32p".</summary>
        internal static global::System.Drawing.Bitmap Agenda31_32p {
            get {
                object obj = ResourceManager.GetObject("Agenda31_32p", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agenda3_32p".</summary>
        internal static global::System.Drawing.Bitmap Agenda3_32p {
            get {
                object obj = ResourceManager.GetObject("Agenda3_32p", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agenda5_32p".</summary>
        internal static global::System.Drawing.Bitmap Agenda5_32p {
            get {
                object obj = ResourceManager.GetObject("Agenda5_32p", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agenda7_32".</summary>
        internal static global::System.Drawing.Bitmap Agenda7_32 {
            get {
                object obj = ResourceManager.GetObject("Agenda7_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agenda_32p".</summary>
        internal static global::System.Drawing.Bitmap Agenda_32p {
            get {
                object obj = ResourceManager.GetObject("Agenda_32p", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Agregar_16".</summary>
        internal static global::System.Drawing.Bitmap Agregar_16 {
            get {
                object obj = ResourceManager.GetObject("Agregar_16", resourceCulture);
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

        /// <summary>Looks up the bitmap resource "Arrow_DOWN_16".</summary>
        internal static global::System.Drawing.Bitmap Arrow_DOWN_16 {
            get {
                object obj = ResourceManager.GetObject("Arrow_DOWN_16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Arrow_UP_16".</summary>
        internal static global::System.Drawing.Bitmap Arrow_UP_16 {
            get {
                object obj = ResourceManager.GetObject("Arrow_UP_16", resourceCulture);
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

        /// <summary>Looks up the bitmap resource "Clone_32".</summary>
        internal static global::System.Drawing.Bitmap Clone_32 {
            get {
                object obj = ResourceManager.GetObject("Clone_32", resourceCulture);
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

        /// <summary>Looks up the bitmap resource "Print_32".</summary>
        internal static global::System.Drawing.Bitmap Print_32 {
            get {
                object obj = ResourceManager.GetObject("Print_32", resourceCulture);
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

        /// <summary>Looks up the bitmap resource "TimeLine_32p".</summary>
        internal static global::System.Drawing.Bitmap TimeLine_32p {
            get {
                object obj = ResourceManager.GetObject("TimeLine_32p", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "Today_32p".</summary>
        internal static global::System.Drawing.Bitmap Today_32p {
            get {
                object obj = ResourceManager.GetObject("Today_32p", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "lock_break".</summary>
        internal static global::System.Drawing.Bitmap lock_break {
            get {
                object obj = ResourceManager.GetObject("lock_break", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "pdfx16".</summary>
        internal static global::System.Drawing.Bitmap pdfx16 {
            get {
                object obj = ResourceManager.GetObject("pdfx16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>Looks up the bitmap resource "sintia".</summary>
        internal static global::System.Drawing.Bitmap sintia {
            get {
                object obj = ResourceManager.GetObject("sintia", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

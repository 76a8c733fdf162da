/*
 * Drives the side menu of a master-detail layout: builds a fixed list of menu entries through a
 * nested view model, hands the menu's list view to outside code, and shows the current user's
 * name. The name is read from application properties when the page is built and again whenever an
 * Ingreso sends the "CambiaUsuario" message.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValdeVio
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterDetailPage1Master : ContentPage
    {
        /// <summary>
        /// Set to the XAML-defined menu list in the constructor, so it is null until then.
        /// </summary>
        public ListView ListView;
        
        public MasterDetailPage1Master()
        {
            InitializeComponent();

            // Each message re-reads the stored name, so the label follows user changes made on the
            // Ingreso page.
            MessagingCenter.Subscribe<Ingreso>(this, "CambiaUsuario", (sender) => { ActualizaUsuario(); });
            BindingContext = new MasterDetailPage1MasterViewModel();

            ListView = MenuItemsListView;

            // Initial read so the label is correct before any message arrives.
            ActualizaUsuario();
        }

        public void ActualizaUsuario()
        {
            // A missing key hides the icon and clears the label; a stored value that is not a
            // string gives null text through the as cast.
            if (Application.Current.Properties.ContainsKey("PaxApellidoNombre"))
            {
                imgUsuario.IsVisible = true;
                lblNombreUsuario.Text = Application.Current.Properties["PaxApellidoNombre"] as String;
            }
            else
            {
                imgUsuario.IsVisible = false;
                lblNombreUsuario.Text = "";
            }
        }

        class MasterDetailPage1MasterViewModel : INotifyPropertyChanged
        {
            public ObservableCollection<MasterDetailPage1MenuItem> MenuItems { get; set; }

            public MasterDetailPage1MasterViewModel()
            {
                // Id values 0 to 5 match list positions; TargetType holds the page type each entry
                // stands for.
                MenuItems = new ObservableCollection<MasterDetailPage1MenuItem>(new[]
                {
                    new MasterDetailPage1MenuItem { Id = 0, Title = "Notificaciones", TargetType = typeof(Notificaciones), IconSource = "noti72.png" },
                    new MasterDetailPage1MenuItem { Id = 1, Title = "Comprar Combo", TargetType = typeof(Compras), IconSource = "promo72.png" },
                    new MasterDetailPage1MenuItem { Id = 2, Title = "Seguimiento", TargetType = typeof(Seguimiento), IconSource = "bus72.png" },
                    new MasterDetailPage1MenuItem { Id = 3, Title = "Contacto", TargetType = typeof(Contacto), IconSource = "info72.png" },
                    new MasterDetailPage1MenuItem { Id = 4, Title = "Sitio web", TargetType = typeof(Web), IconSource = "web72.png" },
                    new MasterDetailPage1MenuItem { Id = 5, Title = "Cambiar Usuario", TargetType = typeof(Ingreso), IconSource = "user72.png" },
                });
            }

            #region INotifyPropertyChanged Implementation
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// CallerMemberName fills in the calling property's name; the null check skips raising
            /// when nobody listens.
            /// </summary>
            private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                if (PropertyChanged == null)
                    return;

                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }
    }
}

/*
 * Shows a detail page whose buttons depend on a group id saved in the application properties. A
 * positive id reveals the tracking button and hides the entry button. Otherwise the tracking
 * button is hidden and a welcome alert asks for contract and ID details. Each button pushes its
 * page onto the navigation stack.
 */
using System;
using ValdeVio;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValdeVio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterDetailPage1Detail : ContentPage
    {
        /// <summary>
        /// Stays zero when the key is absent.
        /// </summary>
        int GruId;
		public MasterDetailPage1Detail()
        {
            InitializeComponent();
            if (Application.Current.Properties.ContainsKey("GruId"))
            {
                GruId = Convert.ToInt32(Application.Current.Properties["GruId"]);
            }
            btnIngresar.Clicked += BtnIngresar_Clicked;
            btnHomeSeguimiento.Clicked += BtnHomeSeguimiento_Clicked;
            // A missing key or an id of zero or below takes the alert branch.
            if (GruId > 0)
            {
                btnHomeSeguimiento.IsVisible = true;
                btnIngresar.IsVisible = false;

            }
            else
            {

                btnHomeSeguimiento.IsVisible = false;
                // This runs from the constructor without being awaited, so construction finishes
                // before the alert closes.
                DisplayAlert("Bienvenido", "Para realizar el seguimiento del viaje debe ingresar los datos Nro. Contrato y DNI del pasajero", "ACEPTAR");
            }
        }

        private async void BtnIngresar_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Ingreso());

        }

        private async void BtnHomeSeguimiento_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new Seguimiento());
        }



    }
}

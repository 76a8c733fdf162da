/*
 * On a button click, saves the typed contract number into Application properties, then broadcasts
 * that the user changed.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValdeVio
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Ingreso : ContentPage
    {
        public Ingreso()
        {
            InitializeComponent();
            btnIngresar.Clicked += BtnIngresar_Clicked;
        }

        private void BtnIngresar_Clicked(object sender, EventArgs e)
        {
            // OnStart subscribes to the contract's topic; the master re-reads the traveller.
            Application.Current.Properties["NroContrato"] = txtNroContrato.Text;
            // Only subscribers registered for sender type Ingreso and this exact message name
            // receive it.
            MessagingCenter.Send(this, "CambiaUsuario");
        }
    }
}

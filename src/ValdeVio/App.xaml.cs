/*
 * Sets the app's root page, stores the server URL in the persistent Properties dictionary, and on
 * start picks Firebase push topics based on whether a contract number is stored. Opening a
 * notification stores a flag and reopens a page on a fresh navigation root. Resuming reads those
 * flags to show the same pages again.
 */
using Plugin.FirebasePushNotification;
using System;
using Xamarin.Forms;

namespace ValdeVio {
	public partial class App : Application	{
        public App()
        {
            InitializeComponent();
            MainPage = new MasterDetailPage1();
            Application.Current.Properties["URLServidor"]= "http://www.servidor.example/";
        }

		protected override void OnStart() {
            if (Application.Current.Properties.ContainsKey("NroContrato"))
            {
                // A stored contract 123 becomes the topic "ten123", subscribed alongside the
                // general topic.
                var contrato = "ten" + Application.Current.Properties["NroContrato"];
                CrossFirebasePushNotification.Current.Subscribe(new[] { "generaltentacion", contrato});
            }
            else
            {
                // Without a contract, all earlier topics are dropped and only
                // "sinvalidartentacion" remains subscribed.
                CrossFirebasePushNotification.Current.UnsubscribeAll();
                CrossFirebasePushNotification.Current.Unsubscribe("generaltentacion");
                CrossFirebasePushNotification.Current.Subscribe("sinvalidartentacion");
            }
            CrossFirebasePushNotification.Current.OnTokenRefresh += (s, p) =>
            {
                // Only the latest token is kept.
                Application.Current.Properties["Token"] = p.Token;
            };

            CrossFirebasePushNotification.Current.OnNotificationOpened += async (s, p) =>
            {
                foreach (var data in p.Data)
                {
                    // Both keys can appear in one payload; each branch replaces MainPage, so the
                    // seguimiento page ends up showing.
                    if (data.Key == "notificacion")
                    {
                        Application.Current.Properties["haynotificacion"] = 1;
                        // Wrapping the root in a NavigationPage gives the PushAsync call below a
                        // navigation stack.
                        MainPage = new NavigationPage(new MasterDetailPage1());
                        await MainPage.Navigation.PushAsync(new Notificaciones());
                    }
                    if (data.Key == "seguimiento")
                    {
                        Application.Current.Properties["hayseguimiento"] = 1;
                        MainPage = new NavigationPage(new MasterDetailPage1());
                        await MainPage.Navigation.PushAsync(new Seguimiento());
                    }                    
                }
            };
        }

        protected override void OnSleep() {
			base.OnSleep ();
		}
		protected override async void OnResume () {
			base.OnResume ();
            // Only the key's presence is checked; the stored value 1 is not read.
            if (Application.Current.Properties.ContainsKey("haynotificacion"))
            {
                MainPage = new NavigationPage(new MasterDetailPage1());
                await MainPage.Navigation.PushAsync(new Notificaciones());
            }
            if (Application.Current.Properties.ContainsKey("hayseguimiento"))
            {
                MainPage = new NavigationPage(new MasterDetailPage1());
                await MainPage.Navigation.PushAsync(new Seguimiento());
            } 

        }
    }
}

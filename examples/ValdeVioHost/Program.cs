// Runs the phone app ValdeVio in PhoneHost and prints what a user would see.
using System;
using System.Collections.Generic;
using System.Linq;
using Plugin.FirebasePushNotification;
using ValdeVio;
using Xamarin.Forms;

namespace ValdeVioHost
{
    static class Program
    {
        static void Main()
        {
            var host = Start("First start, nothing stored", new Dictionary<string, object>());
            Console.WriteLine("Menu: " + string.Join(" | ", host.Menu.ListView.ItemsSource.Cast<MasterDetailPage1MenuItem>().Select(i => i.Title)));
            host.TapMenu("Contacto");
            Console.WriteLine("Menu 'Contacto' tapped: shows " + Describe(host) + ", menu open: " + host.MenuOpen);
            host.TapMenu("Cambiar Usuario");
            host.Type("Nro. Contrato", "456");
            host.Type("DNI", "30111222");
            host.TapButton("Ingresar");
            // SendSleep runs before the NroContrato read on the next line, so that read sees what
            // the app kept for a sleep, not just the typed text.
            host.App.SendSleep();
            Console.WriteLine("Contract 456 entered on " + Describe(host) + ", stored NroContrato: " + host.Stored["NroContrato"]);

            // Passing host.Stored carries the previous run's stored values into the next start, as
            // a relaunch would.
            host = Start("Next start with what it stored", host.Stored);
            // GruId is stored as an int, while NroContrato is stored as a string.
            host = Start("Start with contract 123 and GruId 7 stored", new Dictionary<string, object> { ["NroContrato"] = "123", ["GruId"] = 7 });
            host.OpenNotification("notificacion");
            Console.WriteLine("Notification 'notificacion' opened: shows " + Describe(host) + "; haynotificacion stored: " + host.App.Properties.ContainsKey("haynotificacion"));
            host.OpenNotification("seguimiento");
            Console.WriteLine("Notification 'seguimiento' opened: shows " + Describe(host));

            host = Start("Start with the flag hayseguimiento stored", new Dictionary<string, object> { ["hayseguimiento"] = 1 });
            host.SleepAndResume();
            Console.WriteLine("Resumed: shows " + Describe(host));
        }

        static PhoneHost Start(string what, IDictionary<string, object> stored)
        {
            var host = new PhoneHost(stored);
            Console.WriteLine();
            Console.WriteLine(what + ":");
            // Topics come from the static plugin instance, which every host shares.
            Console.WriteLine("Topics: " + string.Join(", ", CrossFirebasePushNotification.Current.SubscribedTopics));
            Console.WriteLine("Shows " + Describe(host));
            foreach (var alert in host.Alerts)
                Console.WriteLine("Alert " + alert);
            return host;
        }

        static string Describe(PhoneHost host)
        {
            var buttons = host.OnScreen<Button>().Select(b => b.Text).ToList();
            // Output looks like "'Title' (ContentPage) with buttons Ingresar"; the button part is
            // left out when the screen has none.
            return "'" + host.Visible.Title + "' (" + host.Visible.GetType().Name + ")" + (buttons.Count > 0 ? " with buttons " + string.Join(", ", buttons) : "");
        }
    }
}

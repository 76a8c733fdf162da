/*
 * Builds a PhoneHost from a dictionary of stored values and checks the push topics, the detail
 * page, menu navigation and notification handling. Xamarin.Forms state is shared, so each new
 * PhoneHost replaces the one before it and the tests run one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using Plugin.FirebasePushNotification;
using ValdeVio;
using ValdeVioHost;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms keeps one application, one DependencyService and one MessagingCenter: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValdeVio.Tests
{
    public class AppTests
    {
        [Fact]
        public void Start_subscribes_the_contract_topics_or_the_unvalidated_one()
        {
            // With NroContrato "123", the subscriptions are the general topic plus "ten123".
            new PhoneHost(new Dictionary<string, object> { ["NroContrato"] = "123" });
            Assert.Equal(new[] { "generaltentacion", "ten123" }, CrossFirebasePushNotification.Current.SubscribedTopics);

            // Without a contract number, the only subscription is the unvalidated topic.
            new PhoneHost(new Dictionary<string, object>());
            Assert.Equal(new[] { "sinvalidartentacion" }, CrossFirebasePushNotification.Current.SubscribedTopics);
        }

        [Fact]
        public void Detail_shows_Seguimiento_with_a_GruId_and_Ingresar_with_the_welcome_alert_without()
        {
            // A GruId shows the Seguimiento button and no alert.
            var host = new PhoneHost(new Dictionary<string, object> { ["GruId"] = 7 });
            Assert.IsType<MasterDetailPage1Detail>(host.Visible);
            Assert.Equal(new[] { "Seguimiento" }, host.OnScreen<Button>().Select(b => b.Text));
            Assert.Empty(host.Alerts);

            host = new PhoneHost(new Dictionary<string, object>());
            Assert.Equal(new[] { "Ingresar" }, host.OnScreen<Button>().Select(b => b.Text));
            Assert.StartsWith("Bienvenido: ", Assert.Single(host.Alerts));
        }

        [Fact]
        public void Menu_selection_opens_its_page_and_closes_the_menu()
        {
            var host = new PhoneHost(new Dictionary<string, object>());
            host.TapMenu("Comprar Combo");
            Assert.IsType<Compras>(host.Visible);
            Assert.False(host.MenuOpen);
        }

        [Fact]
        public void Opened_notification_shows_its_page_and_again_on_resume()
        {
            var host = new PhoneHost(new Dictionary<string, object>());
            host.OpenNotification("notificacion");
            Assert.IsType<Notificaciones>(host.Visible);

            host = new PhoneHost(new Dictionary<string, object>());
            host.OpenNotification("seguimiento");
            Assert.IsType<Seguimiento>(host.Visible);
            // Switching to Contacto before the sleep shows that resuming returns to the
            // notification's page.
            host.TapMenu("Contacto");
            host.SleepAndResume();
            Assert.IsType<Seguimiento>(host.Visible);
        }
    }
}

// The part of a phone platform that the app ValdeVio needs, done on the desktop: Xamarin.Forms' platform services
// (Device.PlatformServices), the system resources and the store of Application.Properties (DependencyService);
// then App is created, started, slept and resumed, shown, tapped and sent notifications as a platform does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Plugin.FirebasePushNotification;
using ValdeVio;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ValdeVioHost
{
    public class PhoneHost
    {
        public App App { get; }
        public List<string> Alerts { get; } = new List<string>();
        // Application.Properties as the platform last saved them (at sleep).
        public IDictionary<string, object> Stored => store.Saved;

        readonly PropertyStore store;

        // stored: the Properties an earlier run of the app left on the phone.
        public PhoneHost(IDictionary<string, object> stored)
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            store = new PropertyStore(stored);
            DependencyService.RegisterSingleton<IDeserializer>(store);
            CrossFirebasePushNotification.Current = new CrossFirebasePushNotification();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, a) => Alerts.Add(a.Title + ": " + a.Message));
            App = new App();
            App.SendStart();
            Show();
        }

        // The page the user sees: the top of a navigation stack, the detail of the root page unless its menu is open.
        public Page Visible => Top(App.MainPage);

        static Page Top(Page page)
        {
            if (page is NavigationPage navigation)
                return Top(navigation.CurrentPage);
            if (page is MasterDetailPage root)
                return Top(root.IsPresented ? root.Master : root.Detail);
            return page;
        }

        // Renders the pages on the way to the visible one, which lets them show the alerts they hold.
        void Show()
        {
            for (Page page = App.MainPage; ; page = page is NavigationPage n ? n.CurrentPage : ((MasterDetailPage)page).Detail)
            {
                page.IsPlatformEnabled = true;
                if (!(page is NavigationPage) && !(page is MasterDetailPage))
                    break;
            }
        }

        MasterDetailPage Root => (MasterDetailPage)(App.MainPage is NavigationPage n ? n.RootPage : App.MainPage);
        public MasterDetailPage1Master Menu => (MasterDetailPage1Master)Root.Master;
        public bool MenuOpen => Root.IsPresented;

        // Opens the menu and taps the row of the title.
        public void TapMenu(string title)
        {
            Root.IsPresented = true;
            var items = Menu.ListView.ItemsSource.Cast<MasterDetailPage1MenuItem>().ToList();
            Menu.ListView.NotifyRowTapped(items.FindIndex(i => i.Title == title), null);
            Show();
        }

        public IEnumerable<T> OnScreen<T>() where T : VisualElement
        {
            return Visible.Descendants().OfType<T>().Where(v => v.IsVisible);
        }

        public void Type(string placeholder, string text)
        {
            OnScreen<Entry>().Single(e => e.Placeholder == placeholder).Text = text;
        }

        public void TapButton(string text)
        {
            ((IButtonController)OnScreen<Button>().Single(b => b.Text == text)).SendClicked();
            Show();
        }

        public void OpenNotification(string key)
        {
            CrossFirebasePushNotification.Current.RaiseNotificationOpened(new Dictionary<string, object> { [key] = "1" });
            Show();
        }

        public void SleepAndResume()
        {
            App.SendSleep();
            App.SendResume();
            Show();
        }

        class PropertyStore : IDeserializer
        {
            public IDictionary<string, object> Saved;

            public PropertyStore(IDictionary<string, object> stored)
            {
                Saved = new Dictionary<string, object>(stored);
            }

            public Task<IDictionary<string, object>> DeserializePropertiesAsync()
            {
                return Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>(Saved));
            }

            public Task SerializePropertiesAsync(IDictionary<string, object> properties)
            {
                Saved = new Dictionary<string, object>(properties);
                return Task.CompletedTask;
            }
        }

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                return new ResourceDictionary();
            }
        }

        // One thread is the main thread, a light theme, font sizes by name; what a phone draws, times or fetches is not
        // asked for by the app here.
        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => Device.Android;

            public void BeginInvokeOnMainThread(Action action) => action();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14 + 2 * (int)size;

            public Color GetNamedColor(string name) => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
        }
    }
}

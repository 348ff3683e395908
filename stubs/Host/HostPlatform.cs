// Stands in for the phone's platform head: what Forms.Init and the platform's services do before
// the app is created (platform services, idiom, screen size, DependencyService implementations).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using MBx380.DependencyServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public static class HostPlatform
    {
        public const int ScreenWidth = 1920, ScreenHeight = 1080;

        /// <summary>The UI thread, made by the first Init and kept for the life of the process.</summary>
        public static UiThread Ui { get; private set; }

        /// <summary>Full path of the file that keeps Application.Properties.</summary>
        public static string PropertiesFile { get; private set; }

        /// <summary>Everything a platform head does before `new App()`. Call again to change the file.</summary>
        public static UiThread Init(string propertiesFile = "properties.json")
        {
            if (Ui == null)
                Ui = new UiThread();
            PropertiesFile = Path.GetFullPath(propertiesFile);
            Device.PlatformServices = new PlatformServices(Ui);
            Device.Info = new ScreenInfo();
            Device.SetIdiom(TargetIdiom.Tablet);
            MBx380.App.ScreenWidth = ScreenWidth;
            MBx380.App.ScreenHeight = ScreenHeight;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            DependencyService.RegisterSingleton<IDeserializer>(new PropertiesFileDeserializer(PropertiesFile));
            DependencyService.RegisterSingleton<IAppVersionAndBuild>(new AppVersionAndBuild());
            return Ui;
        }
    }

    public class PlatformServices : IPlatformServices
    {
        readonly UiThread ui;
        public PlatformServices(UiThread ui) { this.ui = ui; }

        public string RuntimePlatform => Device.Android;
        public bool IsInvokeRequired => !ui.IsCurrent;
        /// <summary>
        /// The theme is always Dark in this stub; on Android the platform reports the device's
        /// light or dark setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Dark;

        public void BeginInvokeOnMainThread(Action action) => ui.Post(action);

        /// <summary>Runs the callback on the UI thread every interval while it returns true.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => ui.Post(() =>
            {
                bool again = false;
                try { again = callback(); }
                finally
                {
                    if (again) timer.Change(interval, Timeout.InfiniteTimeSpan);
                    else timer.Dispose();
                }
            }));
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public Ticker CreateTicker() => new UiTicker(ui);
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
            size == NamedSize.Micro ? 10 : size == NamedSize.Small || size == NamedSize.Caption ? 12
            : size == NamedSize.Medium ? 17 : size == NamedSize.Large ? 22 : size == NamedSize.Title ? 24
            : size == NamedSize.Body || size == NamedSize.Subtitle ? 16 : size == NamedSize.Header ? 96 : 14;

        /// <summary>
        /// Every name gives Color.Default here, unlike the Android platform, which resolves the
        /// names of Android's own colors.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>Every native control measures as its WidthRequest/HeightRequest, or 100x40.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            double width = view.WidthRequest >= 0 ? view.WidthRequest : 100;
            double height = view.HeightRequest >= 0 ? view.HeightRequest : 40;
            return new SizeRequest(new Size(width, height));
        }

        /// <summary>
        /// The cancellation token is ignored here; the Android platform passes it on to its
        /// request.
        /// </summary>
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            new HttpClient().GetStreamAsync(uri);

        public IIsolatedStorageFile GetUserStoreForApplication() =>
            new FolderStorage(Path.Combine(Path.GetDirectoryName(HostPlatform.PropertiesFile), "isolated"));

        /// <summary>
        /// The URI is only printed; on Android the platform opens it in another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("open: " + uri);
        public void QuitApplication() => Environment.Exit(0);
    }

    /// <summary>Animation ticks, about 60 a second, on the UI thread.</summary>
    class UiTicker : Ticker
    {
        readonly UiThread ui;
        Timer timer;
        public UiTicker(UiThread ui) { this.ui = ui; }
        protected override void EnableTimer() => timer = new Timer(_ => ui.Post(() => SendSignals(16)), null, 16, 16);
        protected override void DisableTimer() { timer?.Dispose(); timer = null; }
    }

    class ScreenInfo : DeviceInfo
    {
        /// <summary>
        /// The screen size and scaling are fixed here; on a phone they come from the display's own
        /// metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(HostPlatform.ScreenWidth, HostPlatform.ScreenHeight);
        public override Size ScaledScreenSize => PixelScreenSize;
        public override double ScalingFactor => 1;
    }

    class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// An empty dictionary here, without the system styles that Android supplies.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    class AppVersionAndBuild : IAppVersionAndBuild
    {
        public string GetVersionNumber() => typeof(MBx380.App).Assembly.GetName().Version.ToString();
    }

    /// <summary>Keeps Application.Properties as a JSON object of strings; no file means no properties.</summary>
    public class PropertiesFileDeserializer : IDeserializer
    {
        readonly string file;
        public PropertiesFileDeserializer(string file) { this.file = file; }

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            var properties = new Dictionary<string, object>();
            if (File.Exists(file))
                foreach (var pair in JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)))
                    properties[pair.Key] = pair.Value;
            return Task.FromResult<IDictionary<string, object>>(properties);
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            // Every value is saved as its invariant-culture string, so after a restart an int 5
            // comes back as the string "5"; the Xamarin.Forms deserializer keeps each value's
            // type.
            var strings = properties.ToDictionary(p => p.Key, p => Convert.ToString(p.Value, CultureInfo.InvariantCulture));
            File.WriteAllText(file + ".tmp", JsonSerializer.Serialize(strings, new JsonSerializerOptions { WriteIndented = true }));
            File.Move(file + ".tmp", file, true);
            return Task.CompletedTask;
        }
    }

    /// <summary>The app's private storage (Forms caches downloaded images there): a folder.</summary>
    class FolderStorage : IIsolatedStorageFile
    {
        readonly string root;
        public FolderStorage(string root) { this.root = root; }
        string Full(string path) => Path.Combine(root, path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Path.Combine(Directory.CreateDirectory(Path.GetDirectoryName(Full(path))).FullName, Path.GetFileName(path)), mode, access, share));
    }
}

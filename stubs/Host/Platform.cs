// Stand-in for the phone platform, as no Xamarin.Forms platform is served here: it starts the app,
// taps the tabs and buttons or goes to the Shell routes named as arguments, and prints the page shown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public class Platform : IPlatformServices, ISystemResourcesProvider
{
    public static Uri Opened;

    public static Page Run(params string[] args)
    {
        var platform = new Platform();
        Device.PlatformServices = platform;
        DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
        var shell = (Shell)new ValreLio.App().MainPage;
        foreach (var arg in args)
        {
            var tab = shell.CurrentItem.Items.FirstOrDefault(s => s.Title == arg);
            var button = shell.CurrentPage.Descendants().OfType<Button>().FirstOrDefault(b => b.Text == arg);
            if (tab != null) shell.CurrentItem.CurrentItem = tab;
            else if (button != null) ((IButtonController)button).SendClicked();
            else shell.GoToAsync(arg).Wait();
        }
        return shell.CurrentPage;
    }

    public static IEnumerable<string> Texts(Page page) => page.Descendants().Select(e => (e as Label)?.Text ?? (e as Button)?.Text).Where(t => t != null);

    static void Main(string[] args)
    {
        var page = Run(args);
        Console.WriteLine(page.Title);
        foreach (var text in Texts(page)) Console.WriteLine(text);
    }

    public bool IsInvokeRequired => false;
    public OSAppTheme RequestedTheme => OSAppTheme.Light;
    public string RuntimePlatform => "Host";
    /// <summary>
    /// Runs the action at once instead of queueing it on a UI thread.
    /// </summary>
    public void BeginInvokeOnMainThread(Action action) => action();
    public Ticker CreateTicker() => null;
    public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    public string GetHash(string input) => input;
    public string GetMD5Hash(string input) => input;
    public Color GetNamedColor(string name) => Color.Default;
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => null;
    public IIsolatedStorageFile GetUserStoreForApplication() => null;
    /// <summary>
    /// Stores and prints the address rather than opening it, as a device platform would.
    /// </summary>
    public void OpenUriAction(Uri uri) => Console.WriteLine("open " + (Opened = uri));
    public void QuitApplication() { }
    /// <summary>
    /// Callbacks never run here, while real platforms call them each interval until they return
    /// false.
    /// </summary>
    public void StartTimer(TimeSpan interval, Func<bool> callback) { }
    public IResourceDictionary GetSystemResources() => new ResourceDictionary();
}

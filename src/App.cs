/*
 * Sets up localization, the Primary colour, the item detail route and a two-tab Shell before any
 * page is shown.
 */
using System.Resources;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using ValreLio.Views;

namespace ValreLio
{
    public class App : Application
    {
        public App()
        {
            // Runs before the pages below are built, so any text they translate finds a manager
            // already set.
            LocalizationResourceManager.Current.Init(new ResourceManager("ValreLio.AppResources", GetType().Assembly));
            Resources["Primary"] = Color.FromHex("#2196F3");
            Routing.RegisterRoute(nameof(ItemDetailPage), typeof(ItemDetailPage));
            MainPage = new Shell { Items = { new TabBar { Items = { new AboutPage(), new AccountPage() } } } };
        }
    }
}

/*
 * Loads the account page's XAML, which itself creates the AccountPageViewModel that supplies the
 * bound title.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValreLio.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountPage : ContentPage
    {
        public AccountPage()
        {
            InitializeComponent();
        }
    }
}

/*
 * Xamarin.Forms content page whose constructor only loads its XAML-defined layout.
 */
using Xamarin.Forms;

namespace ValreLio.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}

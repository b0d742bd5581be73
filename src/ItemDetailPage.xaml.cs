/*
 * Loads the item detail layout, then binds its title, text and description labels to a new
 * ItemDetailViewModel.
 */
using Xamarin.Forms;

using ValreLio.ViewModels;

namespace ValreLio.Views
{
    public partial class ItemDetailPage : ContentPage
    {
        public ItemDetailPage()
        {
            InitializeComponent();

            BindingContext = new ItemDetailViewModel();
        }
    }
}

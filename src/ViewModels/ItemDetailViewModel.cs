/*
 * View model for the item detail page, whose Text and Description come from the navigation query
 * and notify on set.
 */
using Xamarin.Forms;

namespace ValreLio.ViewModels
{
    /// <summary>
    /// The route ItemDetailPage?Text=Milk sets Text to Milk.
    /// </summary>
    [QueryProperty(nameof(Text), nameof(Text))]
    [QueryProperty(nameof(Description), nameof(Description))]
    public class ItemDetailViewModel : BaseViewModel
    {
        string text;
        string description;

        public ItemDetailViewModel()
        {
            Title = "Item Detail";
        }

        public string Text { get => text; set => SetProperty(ref text, value); }

        public string Description { get => description; set => SetProperty(ref description, value); }
    }
}

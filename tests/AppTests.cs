/*
 * Each test builds a fresh app with Platform.Run, taps or navigates by its arguments, and checks
 * the resulting page or the address opened.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;

public class AppTests
{
    [Fact]
    public void StartsWithAboutAndAccountTabs()
    {
        Platform.Run();
        // Application.Current is the App that Run just built, since constructing an Application
        // sets it.
        Assert.Equal(new[] { "About", "Account" }, ((Shell)Application.Current.MainPage).CurrentItem.Items.Select(s => s.Title));
    }

    [Fact]
    public void AboutShowsTranslatedTextsAndPrimaryButton()
    {
        var page = Platform.Run();
        Assert.Equal("About", page.Title);
        // Take(4) checks only the first four texts, in tree order.
        Assert.Equal(new[] { "ValreLio keeps your items at hand.", "Learn more", "Version: 0.1.0", "Developed by" }, Platform.Texts(page).Take(4));
        Assert.Equal(Application.Current.Resources["Primary"], page.Descendants().OfType<Button>().Single().BackgroundColor);
    }

    [Fact]
    public void AccountShowsWelcome()
    {
        var page = Platform.Run("Account");
        Assert.Equal("Account", page.Title);
        Assert.Equal(new[] { "Welcome to Xamarin.Forms!" }, Platform.Texts(page));
    }

    [Fact]
    public void LearnMoreOpensWebPage()
    {
        Platform.Run("Learn more");
        // Uri.ToString gives the bare host a trailing slash.
        Assert.Equal("https://example.com/", Platform.Opened.ToString());
    }

    [Fact]
    public void ItemDetailShowsQueriedTextAndDescription()
    {
        // This matches no tab or button, so Run goes to it as a Shell route.
        var page = Platform.Run("ItemDetailPage?Text=Milk&Description=Two%20litres");
        Assert.Equal("Item Detail", page.Title);
        Assert.Equal(new[] { "Text:", "Milk", "Description:", "Two litres" }, Platform.Texts(page));
    }
}

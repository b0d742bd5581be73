// Stand-in for Xamarin.CommunityToolkit, which is not served here: only the members the app calls.
using System;
using System.Globalization;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Extensions")]

namespace Xamarin.CommunityToolkit.Helpers
{
    public class LocalizationResourceManager
    {
        ResourceManager resourceManager;

        public static LocalizationResourceManager Current { get; } = new LocalizationResourceManager();

        public void Init(ResourceManager resource) => resourceManager = resource;

        public string GetValue(string text) => resourceManager.GetString(text, CultureInfo.CurrentUICulture);
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        /// <summary>
        /// Returns the plain string once, while the toolkit's version returns a binding that
        /// updates when the culture changes.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider) => Helpers.LocalizationResourceManager.Current.GetValue(Text);
    }
}

/*
 * Gives the About page its title and a command that opens a fixed web address through
 * Device.OpenUri.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace ValreLio.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public AboutViewModel()
        {
            Title = "About";
        }

        public ICommand OpenWebCommand { get; } = new Command(() => Device.OpenUri(new Uri("https://example.com")));
    }
}

/*
 * Base view model with a Title, plus SetProperty, which stores a value and raises PropertyChanged
 * for the calling property.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValreLio.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public string Title { get; set; }

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // There is no equality check, so each set raises the event.
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

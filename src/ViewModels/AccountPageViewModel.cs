/*
 * Gives the Account page its title; it holds no other state.
 */
namespace ValreLio.ViewModels
{
    public class AccountPageViewModel : BaseViewModel
    {
        public AccountPageViewModel()
        {
            Title = "Account";
        }
    }
}

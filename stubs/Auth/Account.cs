/*
 * Stand-in of Xamarin.Auth written for this project: a saved sign-in account, as ILoginService's
 * GetSavedAccounts lists them. The core reads none of its members, so it is a plain type.
 */
namespace Xamarin.Auth
{
    public class Account
    {
    }
}

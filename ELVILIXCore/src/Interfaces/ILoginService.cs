/*
 * Login contract covering saved credentials, plain and Google sign-in, sign-up and logout. The
 * keystore names identify stored entries. IsAuthenticated and LastError show the outcome of the
 * last attempt.
 */
using Newtonsoft.Json.Linq;
using SimpleAuth.Providers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Auth;

namespace ELVILIX.Core.Interfaces
{
    public interface ILoginService
    {
        /// <summary>
        /// Error from the last operation, held as a pair of strings. Callers may also set or clear
        /// it.
        /// </summary>
        Tuple<string, string> LastError { get; set; }
        string serviceId { get; }

        string keystoreToken { get; }
        string keystorePassword { get; }
        string keystoreGoogle { get; }
        string keystoreLogin { get; }
        string keystoreType { get; }

        bool IsAuthenticated { get; }
        bool IsAuthenticatedFailedBadVer { get; }

        bool Login();
        bool Login(string userName, string password, string scope);
        bool Login(string userName, string password);
        bool CheckAccount(string login, string pass);
        string SignUp(string email, string password, string passwordConfirm);
        void GetAndSaveAccount(string email, string password, bool google);
        IEnumerable<Account> GetSavedAccounts();
        string getAccountGoogle();
        void Logout();
        /// <summary>
        /// Takes the event-handler arguments (sender, EventArgs), so it can be attached to an
        /// event, yet it returns a string.
        /// </summary>
        string Update(object sender, EventArgs e);
        bool LoginUseGoogle();
        Task<GoogleUserProfile> AuthenticateWithGoogle();
    }
}

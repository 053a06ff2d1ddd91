/*
 * Stand-in of the phone app's sign-in service, written for this project. There is no sign-in
 * server here: a login with a name and password is taken as it is, Google sign-in is not
 * available, no accounts are saved, and Logout forgets the login.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using ELVILIX.Core.Interfaces;
using SimpleAuth.Providers;
using Xamarin.Auth;

namespace ELVILIX.Platform
{
    public class LoginService : ILoginService
    {
        readonly TextWriter _output;
        string _userName;

        public LoginService(TextWriter output)
        {
            _output = output;
        }

        public Tuple<string, string> LastError { get; set; }
        public string serviceId => "ELVILIX";
        public string keystoreToken => "token";
        public string keystorePassword => "password";
        public string keystoreGoogle => "google";
        public string keystoreLogin => "login";
        public string keystoreType => "type";

        public bool IsAuthenticated => _userName != null;
        public bool IsAuthenticatedFailedBadVer => false;

        public bool Login() => IsAuthenticated;

        public bool Login(string userName, string password, string scope) => Login(userName, password);

        public bool Login(string userName, string password)
        {
            _userName = userName;
            _output.WriteLine("[login] signed in as " + userName);
            return true;
        }

        public bool CheckAccount(string login, string pass) => !string.IsNullOrEmpty(login) && !string.IsNullOrEmpty(pass);

        public string SignUp(string email, string password, string passwordConfirm)
            => password == passwordConfirm ? null : "Passwords do not match";

        public void GetAndSaveAccount(string email, string password, bool google)
        {
        }

        public IEnumerable<Account> GetSavedAccounts() => new List<Account>();

        public string getAccountGoogle() => null;

        public void Logout()
        {
            _userName = null;
            _output.WriteLine("[login] signed out");
        }

        public string Update(object sender, EventArgs e) => null;

        public bool LoginUseGoogle() => false;

        public Task<GoogleUserProfile> AuthenticateWithGoogle() => Task.FromResult<GoogleUserProfile>(null);
    }
}

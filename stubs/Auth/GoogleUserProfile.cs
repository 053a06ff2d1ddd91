/*
 * Stand-in of SimpleAuth written for this project: the Google user profile that ILoginService's
 * AuthenticateWithGoogle returns. The core reads none of its members, so it is a plain type.
 */
namespace SimpleAuth.Providers
{
    public class GoogleUserProfile
    {
    }
}

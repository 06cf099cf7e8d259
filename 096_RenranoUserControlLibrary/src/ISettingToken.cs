/*
 * Checks for an authentication token, returns it, and reports its expiry.
 */
namespace Renrano.UserControlLibrary
{
    public interface ISettingToken
    {
        void AuthenticationExpired();

        bool ExistsAuthToken();

        string GetAuthToken();
    }
}

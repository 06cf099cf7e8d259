/*
 * Wraps a sign-in token string given at construction and returns it unchanged from GetToken.
 */
using System.Net.Http;

namespace Renrano.Soap.CCM
{
    public class SigninTokenResponse
    {
        string Token;
        public SigninTokenResponse(string sigin_token)
        {
            this.Token = sigin_token;
        }

        public string GetToken()
        {
            return Token;
        }

    }
}

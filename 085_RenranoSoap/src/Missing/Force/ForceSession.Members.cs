namespace Renrano.Soap.Force
{
    /// <summary>
    /// The names the request and sign-in code use for the token holder's members.
    /// </summary>
    internal sealed partial class RenranoTokenHolder
    {
        // Attach the held token to a request: names of ApplyRenranoToken.
        internal static bool SetToken(RequestCacheHttpWebRequest webRequest) => ApplyRenranoToken(webRequest);
        internal static bool Set(RequestCacheHttpWebRequest webRequest) => ApplyRenranoToken(webRequest);
        internal static bool Put(RequestCacheHttpWebRequest webRequest) => ApplyRenranoToken(webRequest);
        internal static bool Update(RequestCacheHttpWebRequest webRequest) => ApplyRenranoToken(webRequest);
        internal static bool CreateWebClient(RequestCacheHttpWebRequest webRequest) => ApplyRenranoToken(webRequest);

        // Store a new credential: names of RefreshToken.
        internal static void SetToken(string credential) => RefreshToken(credential);
        internal static void ajb(string credential) => RefreshToken(credential);

        /// <summary>
        /// The token held now.
        /// </summary>
        internal static RenranoToken Current
        {
            get
            {
                lock (_Lock_Object)
                {
                    return s_Credential;
                }
            }
        }

        /// <summary>
        /// Called with each Set-Cookie header of a reply. The session cookie itself is kept by the
        /// request's cookie container, and the credential only changes through a sign-in, so the
        /// header leaves the held token as it is.
        /// </summary>
        internal static void WriteInfomationTokenAuth(string set_cookie)
        {
        }
    }

    internal sealed partial class RenranoToken
    {
        internal string ToRenranoToken() => GetCredential();
    }

    internal sealed partial class RenranoSession
    {
        // Names of DoClearRenranoSession: a new sign-in starts with fresh cookie containers.
        internal void ajf() => DoClearRenranoSession();
        internal void ProtectedLogin() => DoClearRenranoSession();
    }
}

/*
 * Manages session state for the SOAP helpers. AllSession sets each helper's cookie container to
 * null and replaces the shared token with an empty one, while RenranoSession gives each helper a
 * fresh container and leaves the token alone. RenranoTokenHolder keeps one process-wide
 * RenranoToken behind a lock, and ApplyRenranoToken attaches it to a request only while
 * RenranoToken accepts it: a non-empty credential no more than two minutes old.
 */
using System;
using System.Net;

using SoapRoot = Renrano.Soap;
using SoapAccount = Renrano.Soap.Account;
using SoapCBM = Renrano.Soap.CBM;
using SoapCCM = Renrano.Soap.CCM;
using SoapCPM = Renrano.Soap.CPM;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Force
{
    public class AllSession
    {
        public static void ClearAllSession()
        {
            SoapAccount.Helper.SessionCokie = null;
            SoapCBM.Helper.SessionCokie = null;
            SoapCCM.Helper.SessionCokie = null;
            SoapCPM.Helper.SessionCokie = null;
            // An empty credential is never authorized, so later ApplyRenranoToken calls return
            // false.
            RenranoTokenHolder.RefreshToken(string.Empty);
        }
    }

    internal sealed partial class RenranoTokenHolder
    {
        internal static void RefreshToken(string credential)
        {
            lock (_Lock_Object)
            {
                // A new token restarts the two-minute window, even for the same credential.
                s_Credential = new RenranoToken(credential);
            }
        }

        internal static bool ApplyRenranoToken(RequestCacheHttpWebRequest webRequest)
        {
            RenranoToken credential = null;

            lock (_Lock_Object)
            {
                // Only the reference is read under the lock, so a refresh after this point does
                // not change the token used for this request.
                credential = s_Credential;
            }

            if (credential.IsAuthorized() == false)
            {
                return false;
            }
            else
            {
                webRequest.SetToken(credential);
                // The credential goes to the request through SetToken and also as a header.
                webRequest.Headers[SoapRoot.Constants.HEADER_NAME_RENRANO_CREDENTIAL] = credential.GetCredential();
            }


            return true;
        }

        /// <summary>
        /// Starting with an empty credential means no request is authorized until RefreshToken
        /// receives a non-empty one.
        /// </summary>
        internal static RenranoToken s_Credential = new RenranoToken(string.Empty);
        private static object _Lock_Object = new object();        
    }

    internal sealed partial class RenranoToken
    {
        private readonly string _Credential;

        internal string GetCredential()
        {
            return _Credential;
        }

        private DateTime _Created_Time = DateTime.MinValue;

        internal RenranoToken(string credential)
        {
            _Credential = credential;
            _Created_Time = DateTime.Now;
        }

        internal bool IsAuthorized()
        {
            if (GetCredential().IsEmpty())
            {
                return false;
            }

            // Example: a token created at 10:00:00 is still valid at exactly 10:02:00, but at
            // 10:02:01 the limit 10:02:00 is earlier than now, so it fails.
            if (_Created_Time.AddMinutes(2) < DateTime.Now)
            {
                return false;
            }

            return true;
        }
    }

    internal sealed partial class RenranoSession
    {
        internal RenranoSession()
        {

        }

        internal void DoClearRenranoSession()
        {
            // Unlike ClearAllSession, this gives every helper an empty container rather than null.
            SoapAccount.Helper.SessionCokie = new CookieContainer();
            SoapCCM.Helper.SessionCokie = new CookieContainer();
            SoapCBM.Helper.SessionCokie = new CookieContainer();
            SoapCPM.Helper.SessionCokie = new CookieContainer();
        }
    }
}

/*
 * Holds process-wide hooks that the host assigns: the token getters, the GUID getter, the current
 * workspace and the cache serializer. With is_try_auth false, GetRenranoToken and GetSiginToken
 * call their getter on the calling thread. With it true, they run the getter on the WPF
 * application's dispatcher and return an empty string if there is no application, the call throws,
 * or the result is not a string.
 */
using System;
using System.Windows;

using SoapAccount = Renrano.Soap.Account;

namespace Renrano.Soap.Force
{
    public class StaticResource
    {
        public delegate void LoginAssertEventHandler(object sender, LoginAssertEventArgs e);

        public static Func<string> GUIDGetter;

        public static Func<bool, string> SigninTokenGetter;

        public static Func<bool, string> RenranoTokenGetter;

        public static SoapAccount.WorkspaceSimpleInfo CurrentWorkspace;

        public static IForceChacheObjectSerializer ForceChacheObjectSerializer;

        public static string GetRenranoToken(bool is_try_auth)
        {
            var result = string.Empty;

            if (is_try_auth == true)
            {
                var application = Application.Current;

                if (application != null)
                {
                    try
                    {
                        // Dispatcher.Invoke blocks until the getter finishes on the dispatcher
                        // thread; any exception is swallowed and result stays empty.
                        result = application.Dispatcher.Invoke(RenranoTokenGetter, true) as string;
                    }
                    catch { }
                }
            }
            else
            {
                // This direct call is not guarded, so a missing getter or an exception from it
                // reaches the caller.
                result = RenranoTokenGetter(false);
            }

            return result;
        }

        /// <summary>
        /// Same rules as GetRenranoToken, but using SigninTokenGetter.
        /// </summary>
        public static string GetSiginToken(bool is_try_auth)
        {
            var result = string.Empty;

            if (is_try_auth == true)
            {
                var application = Application.Current;

                if (application != null)
                {
                    try
                    {
                        // A null getter here makes Invoke throw, which the catch turns into an
                        // empty result.
                        result = application.Dispatcher.Invoke(SigninTokenGetter, true) as string;
                    }
                    catch { }
                }
            }
            else
            {
                // Unlike the dispatcher path, exceptions from this call propagate.
                result = SigninTokenGetter(false);
            }

            return result;
        }
    }
}

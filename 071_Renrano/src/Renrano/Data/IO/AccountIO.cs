/*
 * Two IAccountIO implementations: one starts and stops the Soap Account API, the other does
 * nothing. Both return themselves from Setup so calls can be chained.
 */
using static System.LM;

using static Renrano.Data.Web.Rest;

namespace Renrano.Data.IO {
    /// <summary>
    /// アカウントAPIの開始・停止を行うIO
    /// </summary>
    public class AccountIO : Interface.IAccountIO {
        public Interface.IAccountIO Setup() {
            Renrano.Soap.Account.API.SetUp();
            return this;
        }

        public void Stop() {
            Renrano.Soap.Account.API.Stop();
        }
    }
    public class AccountEmptyIO : Interface.IAccountIO {
        public Interface.IAccountIO Setup() => this;

        public void Stop() {
        }
    }
}

using System;
using System.Security.Cryptography;

namespace Renrano.Utility.Security
{
    /// <summary>
    /// One key container named in two stores: Main by the first parameters (the user's store), Sub by the second
    /// (the machine's store). Self is the one that holds the key, Main when neither does. Keys are only opened,
    /// never created here: a container that doesn't exist reports false and can't be opened.
    /// </summary>
    public class HelperRSACryptoServiceProvider2Way
    {
        public IHelperRSACryptoServiceProvider Main { get; }
        public IHelperRSACryptoServiceProvider Sub { get; }
        public IHelperRSACryptoServiceProvider Self => Main.KeyExists() || !Sub.KeyExists() ? Main : Sub;

        public HelperRSACryptoServiceProvider2Way(CspParameters main, CspParameters sub)
        {
            Main = new Container(main);
            Sub = new Container(sub);
        }

        private sealed class Container : IHelperRSACryptoServiceProvider
        {
            private readonly CspParameters _parameters;

            public Container(CspParameters parameters)
            {
                _parameters = parameters;
            }

            private CspParameters Existing()
            {
                var parameters = new CspParameters(_parameters.ProviderType, _parameters.ProviderName, _parameters.KeyContainerName)
                {
                    KeyNumber = _parameters.KeyNumber,
                    Flags = _parameters.Flags | CspProviderFlags.UseExistingKey,
                };
                return parameters;
            }

            public bool KeyExists(bool force = false)
            {
                try
                {
                    using (new RSACryptoServiceProvider(Existing()))
                    {
                        return true;
                    }
                }
                catch (CryptographicException)
                {
                    return false;
                }
            }

            public RSACryptoServiceProvider CreateRSACryptoServiceProvider()
            {
                return new RSACryptoServiceProvider(Existing());
            }

            public bool Delete()
            {
                if (!KeyExists())
                {
                    return false;
                }
                using (var provider = CreateRSACryptoServiceProvider())
                {
                    provider.PersistKeyInCsp = false;
                    provider.Clear();
                }
                return true;
            }
        }
    }
}

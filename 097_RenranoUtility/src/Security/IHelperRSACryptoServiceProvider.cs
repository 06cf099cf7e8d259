/*
 * Declares checking whether a key exists, creating an RSACryptoServiceProvider, and deleting.
 */
using System.Security.Cryptography;

namespace Renrano.Utility.Security
{
    public interface IHelperRSACryptoServiceProvider
    {
        bool KeyExists(bool force = false);
        RSACryptoServiceProvider CreateRSACryptoServiceProvider();
        bool Delete();
    }
}

using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface IPartsAuthIO
    {
        /* true  : Allowed
         * false : Denied
         * null  : Not found in DB
         */
        bool? IsUserAuth(AuthKindAtUserType kind);
        /// <summary>
        /// Checks read and write access to an object by its ID.
        /// </summary>
        bool? IsReadableObject(string id);
        bool? IsWritableObject(string id);
    }
}

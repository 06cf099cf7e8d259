using Renrano.Data.Extension;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// Saving of a header entity (a directory, an environment) that carries no binary of its own.
    /// </summary>
    public static class IPartsIO_SaveHeader_
    {
        /// <summary>
        /// Saves header with no head and body stores: the IO writes the header itself (its XML
        /// form as the head, or only its row for a directory).
        /// </summary>
        public static IPartsIO_SaveResult Save(this IPartsIO io, Web.AbstractHeader header)
        {
            return io.Save(header, null, null);
        }
    }
}

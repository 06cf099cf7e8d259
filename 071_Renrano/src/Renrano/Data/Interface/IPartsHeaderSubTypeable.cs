using Renrano.Data.IO.Parts;

namespace Renrano.Data.Interface
{
    public interface IPartsHeaderSubTypeable
    {
        /// <summary>
        /// The header sub-type of a part.
        /// </summary>
        Header.SubTypes SubType { get; }
    }
}

using Renrano.Data.IO.Parts;

namespace Renrano.Data.Interface
{
    public interface IPartsHeaderTypeable
    {
        /// <summary>
        /// The header type of a part.
        /// </summary>
        Header.Types PartsHeaderType { get; }
    }
}

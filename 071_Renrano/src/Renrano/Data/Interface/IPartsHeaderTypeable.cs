/*
 * Exposes the parts header type of the implementer.
 */
using static Renrano.Data.IO.Parts;

namespace Renrano.Data.Interface
{
    using Header = Renrano.Data.IO.Parts.Header;
    public interface IPartsHeaderTypeable
    {
        Header.Types PartsHeaderType { get; }
    }
}

/*
 * Exposes the parts header sub type of the implementer.
 */
using static Renrano.Data.IO.Parts;

namespace Renrano.Data.Interface
{
    using Header = Renrano.Data.IO.Parts.Header;
    public interface IPartsHeaderSubTypeable
    {
        Header.SubTypes SubType { get; }
    }
}

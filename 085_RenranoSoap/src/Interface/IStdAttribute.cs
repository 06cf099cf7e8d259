/*
 * Read-only key and value attribute tagged with a custom attribute type.
 */
using Renrano.Soap.CCM;

namespace Renrano.Soap.Interface
{
    public interface IStdAttribute
    {
        string Key { get; }
        string Value { get; }
        Ccm2AttributeType.CustomAttributeType Type { get; }
    }
}

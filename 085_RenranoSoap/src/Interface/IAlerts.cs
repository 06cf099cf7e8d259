/*
 * Read-only alert linking an attribute, formula and message; unlike the nullable ids, Index always
 * has a value.
 */
namespace Renrano.Soap.Interface
{
    public interface IAlerts
    {
        int? ID { get; }
        string Name { get; }
        int? AttributeId { get; }
        string Formula { get; }
        string Value { get; }
        string CurrentValue { get; }
        string Message { get; }
        int? IconId { get; }
        int Index { get; }
    }
}

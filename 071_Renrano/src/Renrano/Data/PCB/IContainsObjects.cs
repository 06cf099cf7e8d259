/*
 * Reports whether alternate drill objects are contained.
 */
namespace Renrano.Data.PCB
{
    public interface IContainsObjects
    {
        bool IsContainsAlternateDrill();
    }
}

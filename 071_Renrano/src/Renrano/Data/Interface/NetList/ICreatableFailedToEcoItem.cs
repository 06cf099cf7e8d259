/*
 * Builds a FailedToECOItem from a type, a message, a reference and an integer ID.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface.NetList
{
    public interface ICreatableFailedToEcoItem
    {
        FailedToECOItem CreateFailedToEcoItem(string type, string message, string reference, int id);
    }
}

/*
 * Produces a serializable IOFootPrint copy of the implementer.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IPcbObjectCloner
    {
        IOFootPrint CloneSerializableObject();
    }
}

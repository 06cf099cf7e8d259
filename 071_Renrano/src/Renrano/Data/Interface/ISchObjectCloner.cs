
/*
 * Produces a serializable AbstractEditData copy of the implementer.
 */
namespace Renrano.Data.Interface
{
    public interface ISchObjectCloner
    {
        AbstractEditData CloneSerializableObject();
    }
}

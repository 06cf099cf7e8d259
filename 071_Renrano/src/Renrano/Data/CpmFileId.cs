/*
 * Identifies a file by its type and integer ID.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class CpmFileId : ICpmFileId
    {
        public int Id { get; private set; }
        public CpmFileType Type { get; private set; }

        public CpmFileId(CpmFileType type, int id)
        {
            Id = id;
            Type = type;
        }
    }

    /// <summary>
    /// Fixed ID whose Id is always -1 and whose Type is always CpmFileTypeInvalid; it stores no
    /// state.
    /// </summary>
    public class EmptyCpmFileId : ICpmFileId
    {
        public int Id => -1;

        public CpmFileType Type => CpmFileType.CpmFileTypeInvalid;
    }
}

/*
 * Assigned footprint identified by serialized name, Path and QID, with an IPC flag, a name lookup,
 * spatial updates and copying properties from another assigned footprint.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.QID;

namespace Renrano.Data.Interface
{
    public interface IAssignedFootprint
    {
        string SerializedName { get; }
        Path Path { get; }
        QID.QID QID { get; }
        bool IsIPC { get; }
        string GetFootPrintName(bool except_not_found = false);

        void UpdateSpatial(Spatials spatial, string ioshadow);
        void CopyProperty(IAssignedFootprint source);
    }
}

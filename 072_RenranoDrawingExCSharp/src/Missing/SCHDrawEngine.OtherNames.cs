using Renrano.Data;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine
    {
        // Other names the schematic drawers call these by.

        private LPRECT GetClipArea()
        {
            return GetClipRect();
        }

        private LPRECT GetClippingArea()
        {
            return GetClipRect();
        }

        private LPRECT GetClipRegion()
        {
            return GetClipRect();
        }

        private LPRECT _ToRect()
        {
            return GetClipRect();
        }

        private uint ColorDefineToUint(int id)
        {
            return GetPicColorById(id);
        }

        private T GetDataObject<T>(AbstractData data) where T : AbstractData
        {
            return Get<T>(data);
        }
    }
}

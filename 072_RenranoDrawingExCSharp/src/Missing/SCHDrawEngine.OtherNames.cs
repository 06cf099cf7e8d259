/*
 * Gives SCHDrawEngine extra private names that do no work of their own. Each one forwards to
 * GetClipRect, GetPicColorById, ScaleByLogPixels or Get<T>, and Env and Initialize wrap the
 * environment field and InitializeMembers. Because many aliases reach the same member, changing
 * that member changes all of them at once.
 */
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

        /// <summary>
        /// The int is handed on unchanged as the colour id, and the uint result is whatever
        /// GetPicColorById returns for it.
        /// </summary>
        private uint ColorDefineToUint(int id)
        {
            return GetPicColorById(id);
        }

        private T GetDataObject<T>(AbstractData data) where T : AbstractData
        {
            return Get<T>(data);
        }

        // The pick passes paint each object in the colour handed out for its id.
        private uint getHitColor(int id) { return GetPicColorById(id); }
        private uint GetHitTestColor(int id) { return GetPicColorById(id); }
        private uint GetIDColor(int id) { return GetPicColorById(id); }
        private uint SetColorForDraw(int id) { return GetPicColorById(id); }
        private uint GetHighLightColor(int id) { return GetPicColorById(id); }
        private uint GetABGRPicObject(int id) { return GetPicColorById(id); }

        /// <summary>
        /// FilterdColor and ToDrawColor return the same id-based colour as the pick aliases above,
        /// not a separately filtered value.
        /// </summary>
        private uint FilterdColor(int id) { return GetPicColorById(id); }
        private uint ToDrawColor(int id) { return GetPicColorById(id); }

        /// <summary>
        /// Despite its name, PixelBuffer returns the clip rectangle, not pixel data.
        /// </summary>
        private LPRECT PixelBuffer() { return GetClipRect(); }

        /// <summary>
        /// Reads the environment field on every access, so it sees any later reassignment of that
        /// field.
        /// </summary>
        private SchematicEnvironment Env => environment;

        private void Initialize() { InitializeMembers(); }

        private LPRECT GetBaseRect() { return GetClipRect(); }
        private LPRECT GetDrawRect() { return GetClipRect(); }

        // Marker and handle sizes given in pixels at 96 DPI.
        private int GetThicknessFromScale(int a) { return ScaleByLogPixels(a); }
        private int ToDeviceLength(int a) { return ScaleByLogPixels(a); }
        private int ScaleLength(int a) { return ScaleByLogPixels(a); }
        private int GetScaledPixelSize(int a) { return ScaleByLogPixels(a); }
        private int PenMarginSize(int a) { return ScaleByLogPixels(a); }
        private int ToPixel(int a) { return ScaleByLogPixels(a); }
        private int ConvertPixel(int a) { return ScaleByLogPixels(a); }
    }
}

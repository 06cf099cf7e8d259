/*
 * Extension helpers placed in the System namespace for project, parts-header and QID types.
 * Invalid and InvalidStrict check a ProjectHasLibrary, the strict form also requiring every
 * library gate to point at a symbol the project holds. The remaining methods map header enums to
 * localized labels and preview icons and wrap path strings in QID types.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Utility.Extension;
using Parts = Renrano.Data.IO.Parts;
using QID = Renrano.Data.QID;

namespace System
{
    public static class Exception_
    {
        /// <summary>
        /// True for a null project or one without a Library; InvalidStrict calls this first so
        /// Library is non-null afterwards.
        /// </summary>
        public static bool Invalid(this ProjectHasLibrary self)
        {
            if (self == null) return true;
            if (self.Library == null) return true;
            return false;
        }

        public static bool InvalidStrict(this ProjectHasLibrary self)
        {
            if (self.Invalid()) return true;

            // Gathers the QIDs of both ignored-for-save and regular symbol paths so each gate
            // check is a set lookup; duplicate paths collapse.
            var path_set = new HashSet<QID.QID>();
            foreach (var v in self.IgnoreSaveSymbols.Tap()) path_set.Add(v.Path.PathToQID());
            foreach (var v in self.Symbols.Tap()) path_set.Add(v.Path.PathToQID());

            // Returns true at the first gate whose symbol QID is absent from the set.
            foreach (var sg in self.Library.SymbolGroups.Tap())
                foreach (var g in sg.Gates.Tap())
                    if (!(path_set.Contains(g.SymbolPath.PathToQID())))
                        return true;

            // Reached only when every gate matched, yet an empty SymbolGroups still counts as
            // invalid.
            return !self.Library.SymbolGroups.Any();
        }

        public static string ToDescriptionString(this Parts.Header.SubTypes subtype)
        {
            switch (subtype)
            {
                // Each case passes a Japanese resource key to LM.GetResource.
                case Parts.Header.SubTypes.none:           return LM.GetResource("すべてのオブジェクト");
                case Parts.Header.SubTypes.projects:       return LM.GetResource("プロジェクト");
                case Parts.Header.SubTypes.libraries:      return LM.GetResource("部品");
                case Parts.Header.SubTypes.deviceblocks:   return LM.GetResource("デバイスブロック");
                case Parts.Header.SubTypes.foot_prints:    return LM.GetResource("フットプリント");
                case Parts.Header.SubTypes.ipc_foot_prints:return LM.GetResource("IPCフットプリント");
                case Parts.Header.SubTypes.symbols:        return LM.GetResource("シンボル");
                case Parts.Header.SubTypes.pins:           return LM.GetResource("ピン");
                case Parts.Header.SubTypes.port_pins:      return LM.GetResource("ポートピン");
                case Parts.Header.SubTypes.power_pins:     return LM.GetResource("電源ピン");
                case Parts.Header.SubTypes.frames:         return LM.GetResource("図面枠");
                case Parts.Header.SubTypes.envs:           return LM.GetResource("環境設定");
                // An unlisted subtype hits the debug break hook and yields null, so callers must
                // handle a null label.
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
            }
        }

        public static string ToViewName(this Parts.Header.Spatials spatial) => Parts.Header.SpatialToViewName(spatial);
        public static Renrano.Type.PreviewIconType ToPreviewIconType(this Parts.Header.Spatials spatial)
        {
            switch (spatial)
            {
                case Parts.Header.Spatials.share: return Renrano.Type.PreviewIconType.share;
                case Parts.Header.Spatials.local: return Renrano.Type.PreviewIconType.local;
                case Parts.Header.Spatials.master: return Renrano.Type.PreviewIconType.master;
                case Parts.Header.Spatials.qproj:  return Renrano.Type.PreviewIconType.cache;
                case Parts.Header.Spatials.ccm:    return Renrano.Type.PreviewIconType.ccm2;

                // unknown, MAX_NUM and any unlisted value all map to PreviewIconType.none.
                case Parts.Header.Spatials.unknown: return Renrano.Type.PreviewIconType.none;
                case Parts.Header.Spatials.MAX_NUM: return Renrano.Type.PreviewIconType.none;
                default: return Renrano.Type.PreviewIconType.none;
            }
        }

        /// <summary>
        /// Builds a new QID.Path on every call before converting; PathToPath and PathToAssignPath
        /// stop at the wrapper.
        /// </summary>
        public static QID.QID PathToQID(this string path) => new QID.Path(path).ToQID();
        public static QID.Path PathToPath(this string path) => new QID.Path(path);
        public static QID.AssignPath PathToAssignPath(this string path) => new QID.AssignPath(path);
        public static bool IsShareQID(this QID.QID qid) => qid.Value.StartsWith("3");
    }
}

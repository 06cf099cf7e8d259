using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.QualenixDrawings.DxfConverter.Reader.Records;

namespace Renrano.QualenixDrawings.DxfConverter.Reader
{
    /// <summary>
    /// The symbol table readers that ReadFile calls before it visits the entities: the text style
    /// and layer records are kept in the lists the entity handlers look them up in.
    /// </summary>
    public static partial class QualenixDxfReader
    {
        /// <summary>
        /// Fills the text style list, keyed by the record's handle (the key the text handlers use).
        /// </summary>
        private static void GetTextStyles(OdDbDatabase db)
        {
            var table = (OdDbTextStyleTable)db.getTextStyleTableId().safeOpenObject();
            for (var it = table.newIterator(); !it.done(); it.step())
            {
                var id = it.getRecordId();
                var record = (OdDbTextStyleTableRecord)id.safeOpenObject();
                record.font(out _, out var bold, out var italic, out _, out _);
                var handle = id.getHandle().ToString();
                _textlst[handle] = new OdTextStyleRecord(handle, record.getName(), record.isVertical(), bold, italic);
            }
        }

        /// <summary>
        /// Fills the layer list, keyed by layer name (the key the layer look-ups use), numbering the
        /// layers in table order.
        /// </summary>
        private static void GetLayers(OdDbDatabase db)
        {
            var table = (OdDbLayerTable)db.getLayerTableId().safeOpenObject();
            var no = 0;
            for (var it = table.newIterator(); !it.done(); it.step())
            {
                var record = (OdDbLayerTableRecord)it.getRecordId().safeOpenObject();
                var name = record.getName();
                var linetype = ((OdDbLinetypeTableRecord)record.linetypeObjectId().safeOpenObject()).getName();
                _layers[name] = new OdLayerRecord(no++, name, record.isInUse(), !record.isOff(), record.isFrozen(), record.isLocked(),
                    record.color(), linetype, record.lineWeight(), record.plotStyleName(), record.isPlottable(), record.VPDFLT());
            }
        }
    }
}

/*
 * Edits a schematic pin. The constructor sets pin command mode and calls _add_pin_point before
 * storing the header. The cloner builds a Pin from the objects of a cloned library data manager.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Pin = Renrano.Data.Pin;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.UI.Document
{
    public class PinDocument : PinDrawingDocument, ISchObjectCloner
    {
        public PinDocument(IRenranoWindow parent, Interface.Manager.IDataCore lm, AbstractHeader header) : base(parent, lm)
        {
            CommandManager.Initialize(lm, EditType.Pin);
            _add_pin_point();
            Header = header;
        }

        public override EditType DocumentType => EditType.Pin;

        AbstractEditData ISchObjectCloner.CloneSerializableObject()
        {
            var daman = LibraryManager.DataManager.Clone();
            var result = new Pin();
            result.InnerObjects.AddRange(daman.Objects.Objects);

            // When CosmeOutOfAlignmentPos returns true, the result is still returned. The log line
            // records the document type and name.
            if (result.CosmeOutOfAlignmentPos())
            {
                Logger.Default.Out("{0}ファイルのピン座標が不正なので修正しました。: {1}", DocumentType, DocumentName);
            }
            return result;
        }
    }
}

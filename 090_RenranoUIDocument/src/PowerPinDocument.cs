/*
 * Edits a power pin. The constructor sets power-pin command mode, calls _add_pin_point and stores
 * the header. The cloner builds a PowerPin from the objects of a cloned library data manager.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using PowerPin = Renrano.Data.PowerPin;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.UI.Document
{
    public class PowerPinDocument : PinDrawingDocument, ISchObjectCloner
    {
        public PowerPinDocument(IRenranoWindow parent, Interface.Manager.IDataCore lm, AbstractHeader header) : base(parent, lm)
        {
            CommandManager.Initialize(lm, EditType.PowerPin);
            _add_pin_point();
            Header = header;
        }

        public override EditType DocumentType => EditType.PowerPin;

        AbstractEditData ISchObjectCloner.CloneSerializableObject()
        {
            var daman = LibraryManager.DataManager.Clone();
            var result = new PowerPin();
            result.InnerObjects.AddRange(daman.Objects.Objects);

            // When CosmeOutOfAlignmentPos returns true, the result is still returned and the
            // document type and name are logged.
            if (result.CosmeOutOfAlignmentPos())
            {
                Logger.Default.Out("{0}ファイルのピン座標が不正なので修正しました。: {1}", DocumentType, DocumentName);
            }
            return result;
        }
    }
}

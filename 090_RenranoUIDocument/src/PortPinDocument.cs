/*
 * Edits a port pin. The constructor sets port-pin command mode, calls _add_pin_point and stores
 * the header. The cloner builds a PortPin from the objects of a cloned library data manager.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using PortPin = Renrano.Data.PortPin;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.UI.Document
{
    public class PortPinDocument : PinDrawingDocument, ISchObjectCloner
    {
        public PortPinDocument(IRenranoWindow parent, Interface.Manager.IDataCore lm, AbstractHeader header) : base(parent, lm)
        {
            CommandManager.Initialize(lm, EditType.PortPin);
            _add_pin_point();
            Header = header;
        }

        public override EditType DocumentType => EditType.PortPin;

        AbstractEditData ISchObjectCloner.CloneSerializableObject()
        {
            var daman = LibraryManager.DataManager.Clone();
            var result = new PortPin();
            // The port length is read from the physical-area width of the new PortPin's inner
            // objects before the cloned objects are added.
            long length = result.InnerObjects.GetArea(AbstractData.AreaStates.Physic).Width;
            result.PortLength = length;
            result.InnerObjects.AddRange(daman.Objects.Objects);

            // A true result is only logged; the PortPin is returned either way.
            if (result.CosmeOutOfAlignmentPos())
            {
                Logger.Default.Out("{0}ファイルのピン座標が不正なので修正しました。: {1}", DocumentType, DocumentName);
            }
            return result;
        }
    }
}

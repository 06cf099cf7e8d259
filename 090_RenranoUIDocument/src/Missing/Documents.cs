using Renrano.Data;
using Renrano.Data.Interface;
using DeviceBlock = Renrano.Data.DeviceBlock;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI.Document
{
    /// <summary>
    /// The board document the main window's document factory opens for a project's board (087 DocumentFactory.
    /// CreatePCBDocument; the ribbon tells it apart from the other documents). As the panel document: the command manager
    /// is put into board mode, and the tooltip names the project before the caption.
    /// </summary>
    public class PCBDocument : PCBDrawingDocument
    {
        public PCBDocument(IRenranoWindow parent, IPCBDataCore lm) : base(parent, lm)
        {
            if (_lm != null)
            {
                CommandManager.SetCommandExecuteMode(DocumentType);
            }
        }

        public override string ToolTip => ParentProject.Project.Name + ToolTipDelimiter + Caption;

        public override EditType DocumentType => EditType.PCB;
    }

    /// <summary>
    /// The custom pad editor the document factory opens (087 DocumentFactory.CreateCustomPadDocument): a board drawing
    /// document whose command manager runs in custom pad mode.
    /// </summary>
    public class CustomPadDocument : PCBDrawingDocument
    {
        public CustomPadDocument(IRenranoWindow parent, IPCBDataCore lm) : base(parent, lm)
        {
            if (_lm != null)
            {
                CommandManager.SetCommandExecuteMode(DocumentType);
            }
        }

        public override EditType DocumentType => EditType.CustomPad;
    }

    /// <summary>
    /// The device block sheet the document factory opens for a device data core (087 DocumentFactory.
    /// CreateDeviceBlockDocument; the schematic base marks such sheets with the device watermark). As the single
    /// schematic document: the commands are initialized again for the device block type. Saved as its siblings are: the
    /// core's objects cloned into a new device block.
    /// </summary>
    public class DeviceBlockDocument : SchematicDocument, ISchObjectCloner
    {
        public DeviceBlockDocument(IRenranoWindow parent, IDeviceDataCore lm) : base(parent, lm)
        {
            CommandManager.Initialize(lm, EditType.DeviceBlock);
        }

        public override EditType DocumentType => EditType.DeviceBlock;

        AbstractEditData ISchObjectCloner.CloneSerializableObject()
        {
            var daman = LibraryManager.DataManager.Clone();
            var result = new DeviceBlock();
            result.InnerObjects.AddRange(daman.Objects.Objects);
            return result;
        }
    }
}

/*
 * Edits a frame document. The constructor puts the command manager in frame mode and stores the
 * header. The cloner builds a new Frame from the objects of a cloned library data manager and
 * attaches the library's setting models.
 */
using System.ComponentModel;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Frame = Renrano.Data.Frame;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.UI.Document
{
    public class FrameDocument : AbstractDrawingDocument, ISchObjectCloner
    {
        public FrameDocument(IRenranoWindow parent, Interface.Manager.IDataCore lm, AbstractHeader header) : base(parent, lm)
        {
            CommandManager.Initialize(lm, EditType.Frame);
            Header = header;
        }

        private void FrameDocument_Closing(object sender, CancelEventArgs e)
        {
        }

        public override EditType DocumentType => EditType.Frame;

        AbstractEditData ISchObjectCloner.CloneSerializableObject()
        {
            var daman = LibraryManager.DataManager.Clone();
            var result = new Frame();

            result.InnerObjects.AddRange(daman.Objects.Objects);
            // The library manager must implement ISettingModelsProvider, or this cast throws
            // InvalidCastException.
            result.SettingModels = ((ISettingModelsProvider)LibraryManager).SettingModels;
            return result;
        }
    }
}

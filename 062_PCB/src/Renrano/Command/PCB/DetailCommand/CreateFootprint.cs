/*
 * Opens a new footprint library document in the main window, either empty or pre-filled with
 * objects converted from an IPC footprint. Both public entry points run the private Execute. It
 * builds a default footprint environment and creates a PCB data core under a freshly generated
 * header path. An optional callback may fill the data core or veto the run. The data core is then
 * wrapped in a library document, registered with the document manager, fitted to the view and
 * marked dirty. Any exception is shown to the user and reported as false.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Environment = Renrano.Data.Web.Environment;
using System;
using System.Linq;
using Header = Renrano.Data.IO.Parts.Header;


namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateFootprint
    {
        private IRenranoWindow _frame;

        public CreateFootprint(IRenranoWindow mainframe)
        {
            _frame = mainframe;
        }

        public bool Execute()
        {
            return Execute(null);
        }

        /// <summary>
        /// apply_function runs after the data core exists but before any document wraps it; if it
        /// returns false, nothing is added to the document manager.
        /// </summary>
        private bool Execute(Func<IPCBDataCore, bool> apply_function)
        {
            try
            {
                Environment.ElementsType type = Environment.ElementsType.FootPrint;
                Environment env = Environment.CreateDefault(type);
                if (env == null) return false;

                // A missing environment only shows an error; execution still continues with the
                // created default.
                if (env.IsNotFound)
                {
                    MessageDialog.Show(Renrano_.Message(LanguageMessages.Message.EnvironmentNotFound).F(type), MessageDialog.CaptionType.Error);
                }

                // A new id is generated on every call, so each footprint gets its own path, used
                // both for the data core and as the document manager key.
                Header_objs objheader = new Header_objs(Header.Spatials.DUMMY, Header.SubTypes.foot_prints, AbstractHeader.GenerateNewId(), null);

                string title = _frame.GetTitleName(StringTable.GetString(80330));
                IPCBDataCore pcb = _frame.ManagerFactory.CreatePCBDataCore(_frame, null, title, objheader.Path, null, null);
                if (apply_function != null && !apply_function(pcb)) return false;
                pcb.Environment.DesignRule.VisibleInnerPad = true;
                IPCBDrawingDocument footprint = _frame.DocumentFactory.CreatePCBLibraryDocument(_frame, pcb, null, new Body3D[0]);

                //まだ Environment を header から継承しないので応急処置
                Environment.SetValue(footprint.Environment, env);
                footprint.Environment.SetAfterDefaultSetting();

                // If the manager rejects the document, the view is not fitted and the data is not
                // marked dirty.
                if (!_frame.DocumentManager.AddDocument(footprint, objheader.Path)) return false;

                footprint.CommandManager.Commands.Fit.Exucecute();
                // The new, unsaved footprint is flagged as modified.
                pcb.IsDirty = true;

                return true;
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
            return false;
        }

        /// <summary>
        /// Reports false when the IPC data cannot be converted, because ToFootprint returned null.
        /// </summary>
        public bool ExecuteFromIPCFootprint(Renrano.Data.Web.IPCFootPrint ipc)
        {
            return Execute(p =>
            {
                FootPrint footPrint = ipc.ToFootprint();
                if (footPrint != null)
                {
                    // Copied to an array before the loop, so the objects can be reparented and
                    // added as a fixed set.
                    AbstractData[] objects = footPrint.SharedInnerObjects.Objects.ToArray();
                    // Each object's ParentData is cleared before it joins the new data core's
                    // object list.
                    foreach (AbstractData abstractData in objects) { abstractData.ParentData = null; }
                    p.DataManager.Objects.AddRange(objects);
                }
                else
                {
                    return false;
                }
                return true;
            });
        }
    }
}

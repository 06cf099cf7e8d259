/*
 * Copies or cuts the current selection into an SCHClipboard. Each selected object is checked
 * against skip rules and cloned, and the clones are the ones edited. For a symbol linked to a
 * library, one trimmed clone of that project library entry is stored with it. The document path
 * and edit type are recorded and the clipboard is saved. A cut then deletes the selection and
 * refreshes. A serializer error shows a message, any other exception calls Debug.Setting.Break,
 * and both return Fail.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System.Linq;
using System.Windows.Forms;
using static Renrano.Command.Schematic.CommandMode.DetailCommandModeManager;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Command.Schematic
{
    internal sealed class CopyCommand
    {
        private static CopyCommand m_Instance;
        /// <summary>
        /// Created on the first call and reused by every later call.
        /// </summary>
        public static CopyCommand GetInstance() => m_Instance ?? (m_Instance = new CopyCommand());
        private CopyCommand() { }

        public static string ClipboardFormat = StringTable.GetString(34904);

        public CommandResult CopyOrCutSelection(IDataCore data, bool isCut)
        {
            try
            {
                SCHClipboard o = new SCHClipboard();
                o.IsCut = isCut;
                DataObject d = new DataObject();
                // Only objects in the current selection are considered; the loop does not read
                // their children separately.
                foreach (AbstractData ad in data.TempDataManager.SelectedObjects.Objects)
                {
                    if (ad == null) continue;
                    // Pin points and connection lines are never put on the clipboard.
                    if (ad.ObjectType.EqualsAny(ItemType.PinPointItem, ItemType.ConnectionLine)) continue;
                    // Check boxes and radio buttons that have a parent object are skipped; only
                    // those without a parent are copied.
                    if ((ad.GetParentObject() != null) && (ad.ObjectType == ItemType.CheckBox || ad.ObjectType == ItemType.RadioButton)) continue;
                    // Attributes are removed below from ad2, the result of Clone(false), and not
                    // from the selected object.
                    AbstractData ad2 = ad.Clone(false);
                    Symbol s = ad2 as Symbol;
                    if (s != null)
                    {
                        //パーツライブラリ情報のコピー
                        if(!s.LibraryInstanceID.IsEmpty())
                        {
                            var prjLib = data.ParentProject;
                            if(prjLib != null)
                            {
                                // The library entry is looked up by the symbol's LibraryInstanceID
                                // in the project that owns this document.
                                var origPrjLib = prjLib.GetProjectHasLibraryStrict(s.LibraryInstanceID);
                                var origPrjLibClone = origPrjLib.Clone(false);
                                if (origPrjLibClone != null)
                                {
                                    //当回路に紐づいていないライブラリなので名前リビジョン属性はなし
                                    origPrjLibClone.Library.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                                    // Besides the attributes excluded from the database, every
                                    // attribute whose name GetRevisionAttributeName picks out is
                                    // removed from the cloned library.
                                    origPrjLibClone.Library.RemoveAttributes(origPrjLibClone.Library.Attributes.Select(a=>a.Name).ToArray().GetRevisionAttributeName());

                                    // Only one entry is kept per LibraryInstanceID, so several
                                    // symbols from the same library share a single clipboard
                                    // entry.
                                    if (o.GetProjectHasLibrary(s.LibraryInstanceID) == null)
                                    {
                                        o.ProjectHasLibraries.Add(origPrjLibClone);
                                    }
                                }
                                
                            }
                        }
                        // Applies to every symbol, including those without a library ID or without
                        // a parent project.
                        s.RemoveAttributes(DefinitionedAttribute.ExcludedAttributesFromDB);
                    }
                    //履歴属性を削除
                    if (ad2 is Symbol)
                    {
                        Symbol clone = (Symbol)ad2;
                        // The revision attribute names are worked out from this symbol's own
                        // attribute names.
                        clone.RemoveAttributes(clone.Attributes.Select(a=>a.Name).ToArray().GetRevisionAttributeName());
                    }
                    o.SelectedObjects.Add(ad2);
                }
                // Paste compares these two values with its own document to decide whether to
                // import project data and which item types to keep.
                o.DocumentPath = data.DocumentPath;
                o.EditType = data.EditType.ToString();
                // Runs before any deletion, so a serializer failure here leaves the selection in
                // the document.
                o.Save();
                if(isCut)
                {
                    //切り取りの場合はオブジェクトを削除する
                    using (var scope = data.CreateSection_SheetMultiEntryCommand())
                    {
                        // Running inside the multi-entry section groups the deletion of all
                        // selected objects into one entry.
                        data.CommandManager.Commands.DeleteSelectedObjects.Exucecute();
                    }
                    // Refresh runs after the section is disposed.
                    data.CommandManager.Commands.Refresh.Exucecute();
                }
                return CommandResult.Completion;
            }
            catch (SerializerException ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
            catch 
            { 
                Debug.Setting.Break();
            }
            return CommandResult.Fail;
        }
    }
}

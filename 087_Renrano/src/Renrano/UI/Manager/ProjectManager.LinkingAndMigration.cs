/*
 * Links the symbols of a schematic data core back to the project's libraries and repairs or
 * detaches symbols whose gate cannot be resolved, reporting detached ones through a message-list
 * dialog whose columns the helper builds. Compare pairs the identifiers of two projects by path,
 * and UpdateFrameDateTransaction writes an update-date text into sheet frames and restores it on
 * dispose unless the change was committed. ExtractResult carries a path with its subtype and
 * lookup outcome, and ClosedProjectsReporter gathers projects and, when disposed, lists them in a
 * dialog and removes them from the main window. MigrationHelper runs a fixed sequence of migration
 * steps over the project.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Web;
using static Renrano.Data.Web.Meta;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Interface;
using static Renrano.Utility.CSharp.ProgressNavigator;
using Renrano.Utility.Debug;
using Header = Renrano.Data.IO.Parts.Header;
using Project = Renrano.Data.Project;
using Frame = Renrano.Data.Frame;
using AttributeText = Renrano.Data.AttributeText;
using IRenranoWindow = Renrano.Interface.UI.Window.IRenranoWindow;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// プロジェクトマネージャです。
    /// プロジェクト内に発生する、いくつかのイベントを調停しています。
    /// </summary>
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        public static partial class Helper
        {
            /// <summary>
            /// Returns false only for a null core and true otherwise, so null is never returned.
            /// Symbols with no library instance ID, or whose ID resolves to no project library, are
            /// skipped untouched; each other symbol is attached to its library and then linked,
            /// repaired or detached.
            /// </summary>
            public static bool? LinkedProject(IProjectManager project, IDataCoreInfo core, Renrano.Utility.Interface.IMessageListDialog error_handler = null)
            {
                if(null == core)
                    return false;
                foreach(Symbol symbol in core.DataManager.Objects.GetObjects<Symbol>())
                {
                    if(!symbol.LibraryInstanceID.IsEmpty())
                    {
                        Library library = project.GetLibrary(symbol.LibraryInstanceID);
                        if(null != library)
                        {
                            Library old_library = symbol.ParentLibrary;
                            symbol.ParentLibrary = library;

                            // When the library resolves a gate for the symbol, the gate is pointed
                            // back at the symbol and the symbol is finished with no further
                            // change.
                            LibraryHasGate phg = library.GetLibraryHasGate( symbol );
                            if(null != phg)
                            {
                                phg.SymbolLink = symbol;
                                continue;
                            }
                            Logger.Default.Out($"Bad Symbol found! |reference='{symbol.Reference}'");
                            // The steps below rewrite the symbol's IDs or detach it, so the
                            // document is flagged as modified before any of them runs.
                            core.IsDirty = true;
                            bool linked = false;
                            //Find alternative.
                            if( 1 == library.GetLibraryHasGates().Count() )
                            {
                                // The inner break leaves only the gate loop; the outer loop still
                                // visits later groups, so any gate found there would overwrite the
                                // group and gate IDs assigned for an earlier one.
                                foreach( LibraryHasSymbolGroup gr in library.SymbolGroups )
                                {
                                    foreach( LibraryHasGate gate in gr.Gates )
                                    {
                                        Logger.Default.Out($"library.ActiveSymbolGroupInstanceID {library.ActiveSymbolGroupInstanceID} -> {gr.InstanceID}");
                                        Logger.Default.Out($"symbol.SymbolGroupInstanceID {symbol.SymbolGroupInstanceID} -> {gr.InstanceID}");
                                        Logger.Default.Out($"symbol.GateInstanceID {symbol.GateInstanceID} -> {gate.InstanceID}");
                                        library.ActiveSymbolGroupInstanceID = gr.InstanceID;
                                        symbol.SymbolGroupInstanceID = gr.InstanceID;
                                        symbol.GateInstanceID = gate.InstanceID;
                                        gate.SymbolLink = symbol;
                                        // The symbol's own path is used when present, otherwise
                                        // the gate's existing path; either one is passed through
                                        // Header.Create and TouchSpatialUnknown before being
                                        // stored.
                                        gate.SymbolPath = Header.Create( symbol.Path ?? gate.SymbolPath ).TouchSpatialUnknown().Path;
                                        linked = true; break;
                                    }
                                }
                            }
                            else
                            {
                                // Collects the IDs of groups that already have at least one linked
                                // gate, with a null group ID stored as an empty string.
                                HashSet<string> candidate = new HashSet<string>();
                                foreach(LibraryHasSymbolGroup gr in library.SymbolGroups)
                                {
                                    foreach(LibraryHasGate gate in gr.Gates)
                                    {
                                        if(null != gate.SymbolLink)
                                        {
                                            candidate.Add(gr.InstanceID ?? "");
                                        }
                                    }
                                }
                                foreach(LibraryHasSymbolGroup gr in library.SymbolGroups)
                                {
                                    foreach(LibraryHasGate gate in gr.Gates)
                                    {
                                        // The symbol is relinked only if its gate's group is the
                                        // sole group in the set, meaning every already-linked gate
                                        // belongs to that same group. Example: if a gate in group
                                        // A is linked and the symbol's gate sits in group B, the
                                        // set becomes {A, B}, the count is 2 and nothing is
                                        // linked; with no linked gates and the symbol's gate in A
                                        // the set is {A} and the link is made.
                                        if(gate.InstanceID == symbol.GateInstanceID)
                                        {
                                            candidate.Add(gr.InstanceID ?? "");
                                            // This break leaves only the inner loop; the set keeps
                                            // its extra entry, so a later match in another group
                                            // also fails the single-entry test.
                                            if(1 != candidate.Count)
                                                break;

                                            Logger.Default.Out($"library.ActiveSymbolGroupInstanceID {library.ActiveSymbolGroupInstanceID} -> {gr.InstanceID}");
                                            Logger.Default.Out($"symbol.SymbolGroupInstanceID {symbol.SymbolGroupInstanceID} -> {gr.InstanceID}");
                                            Logger.Default.Out($"symbol.GateInstanceID {symbol.GateInstanceID} -> {gate.InstanceID}");
                                            library.ActiveSymbolGroupInstanceID = gr.InstanceID;
                                            symbol.SymbolGroupInstanceID = gr.InstanceID;
                                            symbol.GateInstanceID = gate.InstanceID;
                                            gate.SymbolLink = symbol;
                                            gate.SymbolPath = Header.Create(symbol.Path ?? gate.SymbolPath).TouchSpatialUnknown().Path;
                                            linked = true; break;
                                        }
                                    }
                                }
                            }
                            // No gate could be chosen, so the symbol is detached from the library,
                            // including the parent set earlier in this pass, and falls back to its
                            // built-in symbol.
                            if( !linked )
                            {
                                // The reference is read before the IDs and parent library are
                                // cleared and written back afterwards, so the symbol keeps the
                                // same reference text and is made visible.
                                string save_ref = symbol.Reference;
                                Logger.Default.Out( $"Do! core.IsDirty = true; symbol.Reference ({core.DocumentName}, {save_ref})" );
                                // The row values follow the column order set up by
                                // CreateSchematicErrorHandler: reference, document name, message.
                                // Without a handler the symbol is still detached but nothing is
                                // reported.
                                error_handler?.AddMessage( MessageCaptionType.Error, save_ref, core.DocumentName,
                                    System.Renrano_.Message( System.LM.Message.BuiltInSymbolAssigned )    /*既存のライブラリに対応するシンボルが見つからないため、内蔵シンボルを割り当てた。*/ );
                                symbol.GateInstanceID = null;
                                symbol.SymbolGroupInstanceID = null;
                                symbol.LibraryInstanceID = null;
                                symbol.ParentLibrary = null;
                                symbol.Reference = save_ref;
                                symbol.ReferenceVisible = true;
                            }
                        }
                    }
                }
                return true;
            }
            
            /// <summary>
            /// Overload for PCB data cores: it does not touch symbols or libraries and only sets
            /// the data manager's back-reference to its core when a data manager exists.
            /// </summary>
            public static bool? LinkedProject(IProjectManager project, IPCBDataCoreInfo core, Renrano.Utility.Interface.IMessageListDialog error_handler = null)
            {
                if( null == core )
                    return false;
                if( null != core.DataManager )
                    core.DataManager.BelongDataCore = core;
                return true;
            }

            /// <summary>
            /// The three columns match the row values LinkedProject adds for each detached symbol,
            /// and the dialog offers only a close button.
            /// </summary>
            public static MessageListDialog CreateSchematicErrorHandler()
            {
                MessageListDialog handler = new MessageListDialog( MessageListDialog.ButtonType.CloseOnly, MessageCaptionType.Warning );
                handler.ResetColumns();
                handler.AddColumn( System.LM.GetResource( "1025109" )/*リファレンス*/,      80 );
                handler.AddColumn( System.LM.GetResource( "1025100" )/*ドキュメント名*/,    80 );
                handler.AddColumn( System.LM.GetResource( "1025110" )/*メッセージ*/,        450 );
                handler.TopMessage = System.Renrano_.Message( System.LM.Message.FollowingNotices )/*下記の注意喚起を行った。*/;
                return handler;
            }

            /// <summary>
            /// An iterator, so the null check and all work run only when the result is enumerated.
            /// Each identifier of the first project is yielded paired with its counterpart in the
            /// second project, or with null, and then each identifier found only in the second
            /// project is yielded as (null, identifier).
            /// </summary>
            public static IEnumerable<Pair<AbstractDataIdentifier, AbstractDataIdentifier>> Compare( Project firstProject, Project secondProject, bool? schematicFilter )
            {
                if( null == firstProject || null == secondProject )
                    yield break;
                Dictionary<string, AbstractDataIdentifier> firstIdentifiers = new Dictionary<string, AbstractDataIdentifier>();
                Dictionary<string, AbstractDataIdentifier> secondIdentifiers = new Dictionary<string, AbstractDataIdentifier>();
                foreach( AbstractDataIdentifier id in firstProject.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>() )
                {
                    // True keeps only schematic file identifiers, false keeps every other kind,
                    // and null keeps all of them; the same filter is applied to both projects.
                    if( schematicFilter == true )
                    {
                        if( id is SchematicFileIdentifier )
                            firstIdentifiers.Add( id.FixPath, id );
                    }
                    else if( schematicFilter == false )
                    {
                        if( !( id is SchematicFileIdentifier ) )
                            firstIdentifiers.Add( id.FixPath, id );
                    }
                    else
                    {
                        firstIdentifiers.Add( id.FixPath, id );
                    }
                }
                foreach( AbstractDataIdentifier id in secondProject.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>() )
                {
                    if( schematicFilter == true )
                    {
                        if( id is SchematicFileIdentifier )
                            secondIdentifiers.Add( id.FixPath, id );
                    }
                    else if( schematicFilter == false )
                    {
                        if( !( id is SchematicFileIdentifier ) )
                            secondIdentifiers.Add( id.FixPath, id );
                    }
                    else
                    {
                        secondIdentifiers.Add( id.FixPath, id );
                    }
                }
                foreach( KeyValuePair< string, AbstractDataIdentifier > firstEntry in firstIdentifiers )
                {
                    // The counterpart key is found by replacing the first project's shadow path
                    // with the second's wherever it occurs in the key; for example, with shadows
                    // "P1" and "P2", the key "P1/sheet.sch" is looked up as "P2/sheet.sch".
                    var correspond = firstEntry.Key.Replace( firstProject.IO.Shadow, secondProject.IO.Shadow );
                    yield return secondIdentifiers.ContainsKey( correspond ) ? Pair.New( firstEntry.Value, secondIdentifiers[ correspond ] ) : Pair.New( firstEntry.Value, null as AbstractDataIdentifier );
                }
                foreach( KeyValuePair< string, AbstractDataIdentifier > secondEntry in secondIdentifiers )
                {
                    // The reverse mapping: second-project entries that already matched in the
                    // first loop are skipped here, so each matched pair is yielded only once.
                    var correspond = secondEntry.Key.Replace( secondProject.IO.Shadow, firstProject.IO.Shadow );
                    if( !firstIdentifiers.ContainsKey( correspond ) )
                        yield return Pair.New( null as AbstractDataIdentifier, secondEntry.Value );
                }
                // Runs only when the caller enumerates to the end.
                firstIdentifiers.Clear();
                secondIdentifiers.Clear();
            }
        }

        /// <summary>
        /// Changes the frame text as soon as it is created; Commit only records that the change
        /// stands, and the revert happens in Dispose.
        /// </summary>
        private class UpdateFrameDateTransaction : ITransaction, IDisposable
        {
            private bool rolledBack;
            private bool committed;
            private ProjectManager owner;
            /// <summary>
            /// Sheets are included when they are dirty, when they are the window's current data
            /// core, or all of them when force is set. Each frame attribute text tagged as the
            /// update date is overwritten, and its old content is saved for restoring.
            /// </summary>
            public static UpdateFrameDateTransaction CreateTransaction_UpdateFrameDate( ProjectManager self, bool force = false )
            {
                UpdateFrameDateTransaction tran = new UpdateFrameDateTransaction();
                tran.owner = self;
                // Formatted once, so every updated frame receives the same timestamp text.
                string r = System.Renrano_.Message( System.LM.String.UpdateDate, DateTime.Now )/*更新日場　{0}*/;
                foreach( IDataCore core in self.Sheets.Tap() )
                {
                    // If there is no window, the comparison is against null and a sheet counts as
                    // current only through the other conditions.
                    bool current = (self.renranoWindow?.CurrentIDataCoreBase as IDataCore) == core;
                    if( !( core.IsDirty || force || current ) )
                        continue;
                    Frame frame = core.DataManager.Objects.Frame;
                    if( null == frame )
                        continue;
                    {
                        if( null == frame.InnerObjects )
                            continue;
                        foreach( AttributeText at in frame.InnerObjects.GetObjects<AttributeText>() )
                        {
                            // Attribute texts are matched by comparing their shared-attribute name
                            // with the enum member's name string.
                            if( at.SharedAttribute == DefinitionedAttribute.Frame_UpdateDate.ToString() )
                            {
                                var restore = Pair.New( at, at.Content );
                                tran.originalContents.Add( restore ); // push 
                                // A core is added once per updated text, so a sheet with two
                                // update-date texts appears twice and is refreshed twice on
                                // dispose.
                                tran.changedCores.Add( core );
                                at.Content = r;
                            }
                        }
                    }
                }
                return tran;
            }

            /// <summary>
            /// Only records the rollback; the saved contents are restored when the transaction is
            /// disposed.
            /// </summary>
            void ITransaction.Rollback()
            {
                rolledBack = true;
            }
            bool ITransaction.PreCommitCheck()
            {
                return true;
            }
            void ITransaction.Commit()
            {
                committed = true;
            }

            private List<IDataCore> changedCores = new List<IDataCore>();
            private List<Pair<AttributeText, string>> originalContents = new List<Pair<AttributeText, string>>();
            void IDisposable.Dispose()
            {
                // The old texts come back when the transaction was rolled back or never committed,
                // so a commit followed by a rollback also reverts.
                if( rolledBack || !committed )
                {
                    // pop
                    foreach( Pair<AttributeText, string> pair in originalContents )
                    {
                        pair.Type1.Content = pair.Type2; 
                    };
                }
                // Clearing the owner limits the refresh and list cleanup to the first dispose.
                if( null != owner )
                {
                    owner = null;
                    foreach( var b in changedCores )
                        b.CommandManager.Commands.Refresh.Exucecute();
                    changedCores.Clear();
                    changedCores = null;
                    originalContents.Clear();
                    originalContents = null;
                }
            }

        }

        /// <summary>
        /// Holds a path with its subtype and lookup outcome; the values are set only through the
        /// constructors.
        /// </summary>
        private class ExtractResult
        {
            private Header.SubTypes subType;
            public Header.SubTypes SubType { get => subType; private set => subType = value; }

            private PathResultType resultType;
            public PathResultType ResultType { get => resultType; private set => resultType = value; }

            private Path path;
            public Path Path { get => path; private set => path = value; }

            public ExtractResult( Path path, Header.SubTypes subtype, PathResultType result_type )
            {
                Path = path;
                SubType = subtype;
                ResultType = result_type;
            }
            /// <summary>
            /// The subtype is derived from the path itself when the caller does not supply one.
            /// </summary>
            public ExtractResult( Path path, PathResultType result_type )
            {
                Path = path;
                SubType = path.ToSubTypes();
                ResultType = result_type;
            }
            /// <summary>
            /// Constructors without a result type record the path as Found.
            /// </summary>
            public ExtractResult( Path path, Header.SubTypes subtype )
            {
                Path = path;
                SubType = subtype;
                ResultType = PathResultType.Found;
            }
            public ExtractResult( Path path)
            {
                Path = path;
                SubType = path.ToSubTypes();
                ResultType = PathResultType.Found;
            }

            public enum PathResultType
            {
                /// <summary>
                /// Unknown is the enum's default value.
                /// </summary>
                Unknown,
                Found,
                NotFound,
                InvalidName,
            }
        }

        /// <summary>
        /// Callers fill projectsToRemove while the reporter is alive; Dispose then reports and
        /// closes those projects in one batch. Nothing happens when the dictionary is empty.
        /// </summary>
        private class ClosedProjectsReporter : IDisposable
        {
            /// <summary>
            /// Disposeでメインフレームで実行するのでメインフレームウィンドウを記憶しておく。
            /// </summary>
            private IRenranoWindow window;
            /// <summary>
            /// Dispose reads only the keys; the string lists are not used there.
            /// </summary>
            public Dictionary<Project, List<string>> projectsToRemove = new Dictionary<Project, List<string>>();
            public ClosedProjectsReporter( IRenranoWindow mainframe )
            {
                this.window = mainframe;
            }

            public void Dispose()
            {
                lazyErrorMessages = null;
                if( 0 < projectsToRemove.Count )
                {
                    Renrano.Interface.UI.Dialog.IMessageListDialog messageList = RenranoModule.UIDialog.CreateMessageListDialog( MessageListDialog_ButtonType.OK, MessageCaptionType.Information );
                    {
                        messageList.TopMessage = System.Renrano_.Message( System.LM.Message.UnavailableProjectsClosed )/*過去に保存したプロジェクトが使用できなくなったため自動的に閉じられました。*/;

                        messageList.ResetColumns();
                        messageList.AddColumn( System.LM.GetResource( "1029719" )/*プロジェクト*/, 400 );
                    }
                    // Names are added to the dialog before the projects are removed, and the
                    // dialog is shown only after the project window has been refreshed.
                    foreach( Project project in projectsToRemove.Keys )
                    {
                        messageList.AddMessage( MessageCaptionType.None, project.Header.Name );
                    }
                    foreach( Project project in projectsToRemove.Keys )
                    {
                        // Projects are removed by a key built from the header path, so the
                        // window's entry must be keyed the same way.
                        window.Projects.Remove( RenranoModule.CommonServiceFactory.CreateProjectKey( project.Header.Path ) );
                    }
                    window.ProjectWindow.Refresh();
                    messageList.ShowDialog();
                }
            }
        }
        
        private partial class MigrationHelper
        {
            private ProjectManager self;
            private bool needSchematic;
            internal MigrationHelper( ProjectManager project, bool need_sch )
            {
                self = project;
                this.needSchematic = need_sch;
            }
            /// <summary>
            /// Steps run in a fixed order: the schematic link first (when schematics are needed),
            /// then the project node lookup and its instance-ID repair, then net names, library
            /// attributes with the BOM adjustment, and library migration. Without schematics, only
            /// the project-node steps run.
            /// </summary>
            internal void Migration( IClient progress )
            {
                if( this.needSchematic )
                    _migration_sch_link();

                // to find project term.
                ProjectBone drarizo = _migration_project_node( progress );

                _migration_drarizo_link( drarizo );
                if( !this.needSchematic )
                    return;

                // to find schematic term.
                _migration_sch_netname();
                if( 0 < self.Sheets.Count() )
                {
                    // The libraries are materialised into an array once, so the attribute and BOM
                    // steps work on the same set.
                    Library[] libraries = self.ProjectHasLibraries.Select( phl => phl.Library ).ToArray();
                    _migration_sch_attribute( libraries );
                    _adjust_output_bom( libraries );
                }
                _migration_library();
            }

            private void _migration_drarizo_link( ProjectBone bone )
            {
                // guid reads the instance ID key and id reads the folder ID key; when a new
                // instance ID is generated, the folder ID meta is written back with its stored
                // value.
                string guid = bone.GetMetaValue( Meta.Types.ProjectHasFolder_InstanceID );
                string id = bone.GetMetaValue( Meta.Types.ProjectHasFolder_ID );
                if( !guid.IsEmpty() )
                    return;
                // The ID is generated only when none is stored, so running the migration again
                // leaves an existing ID unchanged.
                guid = Utility.Const.ApplicationPath.MakeUniqueString( 11, bone.ID );
                bone.SetMetaValue( Meta.Types.ProjectHasFolder_InstanceID, guid );
                bone.SetMetaValue( Meta.Types.ProjectHasFolder_ID, id );
            }

            /// <summary>
            /// Brings the four boolean library attributes to a fixed text form. Empty ExportBom and
            /// ExportNet become True, empty IsLocked and IsUnAnnotateReference become False, and
            /// other empty attributes are left as they are.
            /// </summary>
            private void _migration_sch_attribute( IEnumerable<Library> libs )
            {
                // bool.ToString yields "True" and "False", which is the form stored back.
                string TRUE = true.ToString();
                string FALSE = false.ToString();
                foreach( Library library in libs )
                {
                    foreach( LibraryHasAttribute at in library.Attributes )
                    {
                        if( String.IsNullOrEmpty( at.Value ) )
                        {
                            if( at.Name.EqualsAny( DefinitionedAttribute.ExportBom.ToString(), DefinitionedAttribute.ExportNet.ToString() ) )
                                library.SetLibraryHasAttribute( at.Name, TRUE );//初期値はTRUEにしておく

                            if( at.Name.EqualsAny( DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString() ) )
                                library.SetLibraryHasAttribute( at.Name, FALSE );
                        }
                        else
                        {
                            // Matching ignores case under the current culture, so a stored "true"
                            // or "TRUE" is rewritten as "True". Values other than true or false,
                            // and attributes with other names, are left as they are.
                            if( String.Equals( at.Value, TRUE, StringComparison.CurrentCultureIgnoreCase ) )
                            {
                                if( at.Name.EqualsAny( DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString() ) )
                                {
                                    at.Value = true.ToString();
                                }
                            }
                            else if( String.Equals( at.Value, FALSE, StringComparison.CurrentCultureIgnoreCase ) )
                            {
                                if( at.Name.EqualsAny( DefinitionedAttribute.ExportNet.ToString(), DefinitionedAttribute.IsLocked.ToString(), DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefinitionedAttribute.ExportBom.ToString() ) )
                                {
                                    at.Value = false.ToString();
                                } 
                            }
                        }
                    }
                }
            }
        }
    }
}

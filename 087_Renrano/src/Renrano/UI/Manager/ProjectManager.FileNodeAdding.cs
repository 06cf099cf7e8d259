/*
 * Adds entries to the open project: shortcut files for disk files or folders, copies of files from
 * disk or from another open project, blank text entries and environment settings. The same module
 * also names, opens and removes those entries. Most add paths follow one sequence: build an
 * identifier, pick a name through _get_uniqe_name when asked, set ParentProject and FixPath,
 * insert it under Project, mark it updated, hook its PropertyChanged to the project window through
 * _ui_touch_identifier, and raise RaiseProjectEditedEvent last. RenranoException passes to the
 * caller, while other exceptions are logged and turn into a null result. RemoveSheet reverses the
 * sequence: it removes, unhooks and disposes.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.QualenixInitialize;
using Renrano.QualenixInitialize.Shared;
using Renrano.UI.Dialog;
using Renrano.UI.Window;
using Renrano.Utility;
using Renrano.Utility.COM;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using Directory = System.IO.Directory;
using Path = System.IO.Path;
using Header = Renrano.Data.IO.Parts.Header;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider
    {
        #region Project

        #region ファイル系のみ

        /// <summary>
        /// プロジェクトにコンピュータ上にあるファイルをシンボリックリンク(ショートカット)を生成して追加します
        /// </summary>
        /// <param name="path">追加するファイルのフルパス</param>
        /// <param name="save_name">プロジェクト上に保存する名前</param>
        /// <param name="refresh_id">ファイル名も同時に更新するかどうか</param>
        /// <returns>プロジェクト上のパス(プロジェクトファイルが保存された状態だとroot/～になると思います)</returns>
        public string AddLinkAs(string path, string save_name, bool refresh_id)
        {
            // RenranoException is rethrown by the first catch; any other exception is logged with
            // path and save_name, and the method then returns null.
            try
            {
                // Only an existing file gets a link; a folder path or a missing path skips the
                // block and yields null.
                if (File.Exists(path))
                {//ファイルの場合
                    // The shortcut is first saved to a temporary .lnk so that it can be handed to
                    // FileIdentifier.Create as a path; the temporary file is deleted once the
                    // identifier exists.
                    string temp_file = ApplicationPath.GetTemporaryFile(".lnk");
                    // temp_dir is used only to build the error text below.
                    string temp_dir = Path.GetDirectoryName(path);
                    // The using block disposes the ShellLink right after Save has written the
                    // temporary file.
                    using (ShellLink shellLink = new ShellLink { TargetPath = path, Description = "Link created from Renrano/" + path })
                    {
                        shellLink.Save(temp_file);
                    }
                    // The extension of save_name is replaced with .lnk and any directory part is
                    // dropped, e.g. "dir/board.txt" becomes "board.lnk" and "a" becomes "a.lnk".
                    string save_name2 = Path.GetFileNameWithoutExtension(save_name) + ".lnk";
                    FileIdentifier file = FileIdentifier.Create(temp_file, save_name2);
                    // A null identifier becomes an InvalidObjectException thrown inside the try;
                    // the catch clauses decide whether it reaches the caller or is logged.
                    if (file == null) throw new InvalidObjectException(DO_NOT_LOAD_MESSAGE_FORMAT.F(save_name2, temp_dir + $@"/{save_name2}"));
                    (new FileInfo(temp_file)).Delete();
                    //プロジェクトシートに同一名が含まれていれば名前を変える
                    string new_name = save_name2;
                    // With refresh_id false the name is kept as is, even when the project already
                    // holds it.
                    if (refresh_id) new_name = GetUniqeName(save_name2);
                    // The rename happens before FixPath is read, so FixPath takes the header path
                    // produced by the new name.
                    file.Rename(new_name);
                    file.ParentProject = Project;
                    file.FixPath = file.Header.Path;
                    // Writes the identifier's own data into its header node, so the node carries
                    // the link contents.
                    file.WriteToNode(file.Header as ProjectNode, true);
                    // The project is flagged as changed before the new entry goes into its
                    // InnerIdentifiers.
                    Project.IsUpdated = true;
                    ((FolderIdentifier)Project).InnerIdentifiers.Add(file);
                    // The entry is marked updated after it is inserted, so it counts as unsaved.
                    file.IsUpdated = true;
                    // Hooks the entry so its later property changes are forwarded to the project
                    // window.
                    _ui_touch_identifier(file);
                    // Raised only after the entry is in the tree, so handlers can already find it.
                    RaiseProjectEditedEvent();
                    // The result is the entry's project path (its header path), not the disk path.
                    return file.FixPath;
                }
            }
            catch (RenranoException) { throw; }
            catch (Exception e) { Logger.Default.Out("プロジェクトファイルへの指定パスのファイルのリンク追加に失敗しました", e, path, save_name); }

            // Reached both when the path is not an existing file and when a non-Renrano exception
            // was logged; Renrano exceptions pass through to the caller.
            return null;
        }

        /// <summary>
        /// プロジェクトにコンピュータ上にあるディレクトリへのシンボリックリンク(ショートカット)を生成して追加します
        /// </summary>
        /// <param name="path">追加するフォルダーのフルパス</param>
        /// <param name="save_name">プロジェクト上に保存する名前</param>
        /// <param name="refresh_id">ファイル名も同時に更新するかどうか</param>
        /// <returns>プロジェクト上のパス(プロジェクトファイルが保存された状態だとroot/～になると思います)</returns>
        public string AddDirectoryLinkAs(string path, string save_name, bool refresh_id)
        {
            // Same error handling as AddLinkAs: RenranoException passes through, others are logged
            // and give null.
            try
            {
                // Works like AddLinkAs, but only for an existing directory; anything else returns
                // null.
                if (Directory.Exists(path))
                {
                    // The shortcut to the folder goes through a temporary .lnk in the same way,
                    // deleted after loading.
                    string temp_file = ApplicationPath.GetTemporaryFile(".lnk");
                    using (ShellLink shellLink = new ShellLink { TargetPath = path, Description = "Link created from Renrano/" + path })
                    {
                        shellLink.Save(temp_file);
                    }
                    string save_name2 = Path.GetFileNameWithoutExtension(save_name) + ".lnk";
                    FileIdentifier file = FileIdentifier.Create(temp_file, save_name2);
                    // The error text names the source folder path together with the .lnk name.
                    if (file == null) throw new InvalidObjectException(FAILED_TO_SHORTCUT.F(save_name2, path));
                    (new FileInfo(temp_file)).Delete();
                    //プロジェクトシートに同一名が含まれていれば名前を変える
                    string new_name = save_name2;
                    // The name is made unique only when refresh_id is true.
                    if (refresh_id) new_name = GetUniqeName(save_name2);
                    file.Rename(new_name);
                    file.ParentProject = Project;
                    file.FixPath = file.Header.Path;
                    file.WriteToNode(file.Header as ProjectNode, true);
                    Project.IsUpdated = true;
                    ((FolderIdentifier)Project).InnerIdentifiers.Add(file);
                    file.IsUpdated = true;
                    _ui_touch_identifier(file);
                    RaiseProjectEditedEvent();
                    // Returns the project path of the new shortcut entry.
                    return file.FixPath;
                }
            }
            catch (RenranoException) { throw; }
            catch (Exception e) { Logger.Default.Out("プロジェクトファイルへの指定パスのフォルダーのリンク追加に失敗しました", e, path, save_name); }
            // Reached when the path is not an existing directory or when a non-Renrano exception
            // was logged.
            return null;
        }

        /// <summary>
        /// プロジェクトにディレクトリ上にあるファイルを追加します
        /// </summary>
        /// <param name="path">追加するファイルのフルパス</param>
        /// <param name="save_name">プロジェクト上に保存する名前</param>
        /// <param name="refresh_id">ファイル名も同時に更新するかどうか</param>
        /// <returns>プロジェクト上のパス(プロジェクトファイルが保存された状態だとroot/～になると思います)</returns>
        public string AddFileAs(string path, string save_name, bool refresh_id)
        {
            // Chooses between two sources: a path that is not an existing disk file is taken as a
            // project path, and an existing file is imported from disk.
            try
            {
                // In this branch the path must name a node in another open project or one that
                // IO.At can resolve.
                if (!File.Exists(path))
                {
                    FileIdentifier input_file = null;
                    {
                        // When renranoWindow is null, or no open project owns the path, the lookup
                        // falls back to IO.At.
                        IProjectManager target_manager = renranoWindow?.FindProject(path);
                        if (target_manager != null)
                            input_file = target_manager.GetIdentifier(path) as FileIdentifier;
                        else
                        {
                            // The resolved node is wrapped through AbstractDataIdentifier.Create;
                            // a result that is not a FileIdentifier leaves input_file null.
                            ProjectNode file = IO.At(path) as ProjectNode;
                            if (file != null) input_file = AbstractDataIdentifier.Create(file) as FileIdentifier;
                        }
                    }
                    // Neither source resolved the path, so the node is treated as gone.
                    if (input_file == null) throw new ProjectNodeHasGoneAwayException();

                    //==============================以下、プロジェクトに入れる準備==============================

                    //プロジェクトシートに同一名が含まれていれば名前を変える
                    string new_name = save_name ?? input_file.Name;
                    // A null save_name falls back to the source's Name before the name is made
                    // unique.
                    if (refresh_id) new_name = GetUniqeName(new_name);
                    // Builds a clone of the source under the new name; the source itself is not
                    // inserted.
                    var input_file_clone = FileIdentifier.Create(input_file, new_name);
                    // A failed clone is reported the same way as a missing source.
                    if (input_file_clone == null) throw new ProjectNodeHasGoneAwayException();
                    input_file_clone.ParentProject = Project;
                    // new_header is built from the source's FixPath and FixName; when it is null,
                    // nothing is inserted and the method returns null.
                    var new_header = Renrano_Data_Extension_.ToProjectNode(Header.Create(input_file.FixPath, input_file.FixName));
                    if (new_header != null)
                    {
                        // Without refresh_id the source ID is kept: a clash with an ID already in
                        // this project throws ConflictException, otherwise nodes for that ID are
                        // created under the project's root and the clone takes their Path and
                        // SubID.
                        if (!refresh_id)
                        {
                            if (ContainsID(new_header.SubID)) throw new ConflictException();
                            var new_parent = Renrano_Data_Extension_.ToProjectBone(Header.Create(Project.FixPath, null));
                            if (new_parent == null) throw new InvalidObjectException(PROJECT_EXPLORER_HEADER_NULL.F(Project.FixPath));
                            var path_set = new_parent.CreateNodes(input_file.Header.ID);
                            input_file_clone.Header.Path = path_set.Path;
                            input_file_clone.Header.ID = path_set.SubID;
                        }
                        // FixPath is read after the header path may have been replaced above.
                        input_file_clone.FixPath = input_file_clone.Header.Path;
                        // The source's dirty state is copied first; as the inline note says,
                        // setting it raises notifications such as PropertyChanged.
                        if (input_file.IsUpdated) input_file_clone.IsUpdated = true;//Property Changedなどが働く
                        Project.IsUpdated = true;
                        ((FolderIdentifier)Project).InnerIdentifiers.Add(input_file_clone);
                        // Set in every case after insertion, so the clone always counts as
                        // unsaved.
                        input_file_clone.IsUpdated = true;
                        // Hooking happens before the edit event, the same order as the other add
                        // methods.
                        _ui_touch_identifier(input_file_clone);
                        RaiseProjectEditedEvent();
                        // Returns the clone's project path.
                        return input_file_clone.FixPath;
                    }
                }
                else
                {
                    //プロジェクトシートに同一名が含まれていれば名前を変える
                    string new_name = GetUniqeName(save_name ?? Path.GetFileName(path));
                    // A disk import always makes the name unique, whatever refresh_id is; e.g. an
                    // existing "a" in the project gives "a(1)".
                    FileIdentifier file = FileIdentifier.Create(path, new_name);
                    // A file that cannot be loaded raises InvalidObjectException with the name and
                    // source path.
                    if (file == null) throw new InvalidObjectException(DO_NOT_LOAD_MESSAGE_FORMAT.F(new_name, path));

                    // No WriteToNode call is made here, unlike the two link methods.
                    file.ParentProject = Project;
                    file.FixPath = file.Header.Path;
                    Project.IsUpdated = true;
                    ((FolderIdentifier)Project).InnerIdentifiers.Add(file);
                    file.IsUpdated = true;
                    _ui_touch_identifier(file);
                    RaiseProjectEditedEvent();
                    // Returns the project path of the imported file.
                    return file.FixPath;
                }
            }
            catch (RenranoException) { throw; }
            catch (Exception e) { Logger.Default.Out("プロジェクトファイルへの指定パスのファイルの追加に失敗しました", e, path, save_name); }
            // Reached when a non-Renrano exception was logged or the project-path branch produced
            // no header.
            return null;
        }
        #endregion

        #region 内部ファイル系

        /// <summary>
        /// シートを追加します 名前は重複しない名前が自動設定されます
        /// </summary>
        /// <param name="path"></param>
        /// <param name="save_name"></param>
        /// <param name="refresh_id"></param>
        /// <returns></returns>
        public string AddTextAs(string path, string save_name, bool refresh_id)
        {
            // RenranoException passes through; other failures are logged as the File E case and
            // give null.
            try
            {
                // An empty or null path creates a blank entry; any other path is passed on
                // unchanged to AddFileAs.
                if (string.IsNullOrEmpty(path))
                {
                    // The name is always made unique; a null or empty save_name makes GetUniqeName
                    // return null, so the entry gets a null name.
                    string new_name = GetUniqeName(save_name);
                    // The blank entry starts with zero-length content; its creation and update
                    // times are the current UTC time, and Breath holds that time as a string.
                    var file = new FileIdentifier
                    {
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow,
                        Breath = DateTime.UtcNow.ToString(),
                        HexBinary = new byte[0],
                        Name = new_name,
                        FixName = new_name,
                    };
                    // From here on the steps match the other add methods: parent, path, insert,
                    // mark updated, hook, raise the event.
                    file.ParentProject = Project;
                    file.FixPath = file.Header.Path;
                    Project.IsUpdated = true;
                    ((FolderIdentifier)Project).InnerIdentifiers.Add(file);
                    file.IsUpdated = true;
                    _ui_touch_identifier(file);
                    RaiseProjectEditedEvent();
                    // Returns the project path of the blank entry.
                    return file.FixPath;
                }
                else return AddFileAs(path, save_name, refresh_id);
            }
            catch (RenranoException) { throw; }
            catch (Exception e) { Logger.Default.Out("プロジェクトファイルへの指定ファイルの追加に失敗しました(File E)", e, path, save_name); }
            return null;
        }

        /// <summary>
        /// プロジェクトの環境設定を取り込んだり設定したりします。
        /// エラーの場合はサイレントでnullが返ってくる
        /// </summary>
        /// <param name="path">設定のパス</param>
        /// <param name="refresh_id">指定がある場合ファイル名も同時に更新するかどうか</param>
        /// <returns>プロジェクト上のパス(プロジェクトファイルが保存された状態だとroot/～になると思います)</returns>
        public string AddSettingAs(string path, string type, bool refresh_id)
        {
            // Failures of any kind other than RenranoException are logged as the Setting E case
            // and give null.
            try
            {
                // Only these four type values are handled; any other type falls through to the
                // debug break and null.
                switch (type)
                {
                    case ProjectSettingIdentifier.EXCULTIVE:
                    case ProjectSettingIdentifier.ELEFAB:
                    case Header_project_nodes.CPL:
                    case Header_project_nodes.PAD:
                        {
                            ProjectSettingIdentifier newcomer;
                            // Without a path, an existing setting of this type is reused or a new
                            // one named "New Setting" is created.
                            if (string.IsNullOrEmpty(path))
                            {
                                // A null result from GetOrCreateSettingIdentifier ends the call
                                // with null and no edit event.
                                newcomer = Project.GetOrCreateSettingIdentifier(type, "New Setting");
                                if (newcomer == null) return null;
                                // For EXCULTIVE and ELEFAB a new board ID is generated with
                                // MakeUniqueString(11, null); the other two types leave board IDs
                                // alone.
                                if (type == ProjectSettingIdentifier.EXCULTIVE) Project.DrarizoEnvironment.BoardID = ApplicationPath.MakeUniqueString(11, null);
                                else if (type == ProjectSettingIdentifier.ELEFAB) Project.ElefabEnvironment.BoardID = ApplicationPath.MakeUniqueString(11, null);
                            }
                            else
                            {
                                ProjectSettingIdentifier target = null;
                                // With a path, the source setting must belong to a project open in
                                // the window; otherwise the debug break fires and null is
                                // returned.
                                var target_manager = renranoWindow?.FindProject(path);
                                if (target_manager != null) target = target_manager.GetIdentifier(path) as ProjectSettingIdentifier;
                                else { Renrano.Utility.Debug.Setting.Break(); return null; }

                                // A path that resolves to something other than a
                                // ProjectSettingIdentifier gives null.
                                if (target == null) return null;
                                //==============================以下、プロジェクトに入れる準備==============================
                                var new_name = "New Setting";
                                // The copy target is the project's own setting of this type,
                                // reused when it exists or else created.
                                newcomer = Project.GetOrCreateSettingIdentifier(type, new_name);
                                if (newcomer == null) return null;
                                Header _backup = Header.Create(newcomer.FixPath, null);


                                // Same ID-keeping rule as AddFileAs: a clash throws
                                // ConflictException, otherwise new nodes under the project root
                                // give the path and ID.
                                if (!refresh_id)
                                {
                                    if (ContainsID(target.Header.ID)) throw new ConflictException();
                                    var new_parent = Renrano_Data_Extension_.ToProjectBone(Header.Create(Project.FixPath, null));
                                    if (new_parent == null) throw new InvalidObjectException(PROJECT_EXPLORER_HEADER_NULL.F(Project.FixPath));
                                    var path_set = new_parent.CreateNodes(target.Header.ID);
                                    newcomer.Header.Path = path_set.Path;
                                    newcomer.Header.ID = path_set.SubID;
                                }
                                // FixPath follows the header path, which may have just been
                                // replaced.
                                newcomer.FixPath = newcomer.Header.Path;

                                // The source setting writes its data into the target's header
                                // node.
                                target.WriteToNode(newcomer.Header as ProjectNode, true);
                                if (type == ProjectSettingIdentifier.EXCULTIVE)
                                {
                                    // EXCULTIVE takes its board ID from the ExculativePartsID meta
                                    // value of the copied node, or a new unique string when that
                                    // value is empty.
                                    string drarizo_id = (newcomer.Header as ProjectNode)?.GetMetaValue(Meta.Types.ExculativePartsID);
                                    if (string.IsNullOrEmpty(drarizo_id)) drarizo_id = ApplicationPath.MakeUniqueString(11, null);
                                    Project.DrarizoEnvironment.BoardID = drarizo_id;
                                }
                                else if (type == ProjectSettingIdentifier.ELEFAB)
                                {
                                    // ELEFAB copies the board ID from the source project's
                                    // ElefabEnvironment.
                                    string board_id = string.Empty;
                                    if (target_manager != null)
                                        board_id = target_manager.ElefabEnvironment.BoardID;
                                    else board_id = ApplicationPath.MakeUniqueString(11, null);
                                    Project.ElefabEnvironment.BoardID = board_id;
                                }
                            }
                            // Both branches write the target's own data to its node after the IDs
                            // have been set.
                            newcomer.WriteToNode(newcomer.Header as ProjectNode, true);
                            // A manager that implements ICpmProjectManager marks the environment
                            // identifier dirty and hooks the setting; other managers only flag the
                            // project as updated and do not hook it.
                            if (this is ICpmProjectManager)
                            {
                                Project.SetIsDirtyProjectEnvironmentIdentifier(true);
                                _ui_touch_identifier(newcomer);
                            }
                            else Project.IsUpdated = true;
                            // Set last, so listeners see the setting as unsaved once the project
                            // has been marked.
                            newcomer.IsUpdated = true;
                            RaiseProjectEditedEvent();
                            // Returns the setting's project path.
                            return newcomer.FixPath;
                        }
                }
                // Reached only for a type that is not one of the four handled cases.
                Renrano.Utility.Debug.Setting.Break();
                return null;
            }
            catch (RenranoException) { throw; }
            catch (Exception e)
            {
                // The log entry records the type in place of a save name.
                Logger.Default.Out("プロジェクトファイルへの指定環境設定の追加に失敗しました(Setting E)", e, path, type);
            }
            // Reached after a logged exception.
            return null;
        }

        #endregion

        /// <summary>
        /// 既存のファイルとかぶらないように名前を返す
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetUniqeName(string name)
        {
            // Public entry to the shared naming rule; the result is not registered with the
            // project.
            return _get_uniqe_name(name);
        }

        /// <summary>
        /// 必ず、nameか重複しない名前のファイル名を、プロジェクトに登録せずに返します。
        /// </summary>
        /// <returns></returns>
        public string GetDefaultSheetName()
        {
            // The project-name prefix depends on the schematic draw setting.
            var default_name = "Default";
            // When the flag is set, the name becomes "<project name>.Default", which then follows
            // the dotted-name rule.
            var setting = Renrano.Data.Serialize.Config.AbstractConfig.DrawSettingConfig.PrefixProjectNameToSheetName;
            return _get_uniqe_sheet_name(default_name, setting);
        }
        /// <summary>
        /// 必ず、nameか重複しないPCBファイル名を、プロジェクトに登録せずに返します。
        /// </summary>
        /// <returns></returns>
        public string GetDefaultPcbName()
        {
            var default_name = "Default";
            // PCB names use the prefix flag from the PCB draw setting.
            var setting = Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.PrefixProjectNameToSheetName;
            return _get_uniqe_sheet_name(default_name, setting);
        }

        /// <summary>
        /// 必ず、nameか重複しないPANELファイル名を、プロジェクトに登録せずに返します。
        /// </summary>
        /// <returns></returns>
        public string GetDefaultPanelName()
        {
            // Panel names share the PCB draw setting's prefix flag with GetDefaultPcbName.
            var default_name = "Default";
            var setting = Renrano.Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.PrefixProjectNameToSheetName;
            return _get_uniqe_sheet_name(default_name, setting);
        }

        /// <summary>
        /// ファイルを編集します。 ***This method is slow***
        /// </summary>
        /// <param name="path">編集するプロジェクトファイルの絶対パス</param>
        /// <returns></returns>
        public bool Edit(string path)
        {
            // Resolves the path through GetIdentifier first; the summary marks this overload as
            // slow.
            return Edit(GetIdentifier(path));
        }

        /// <summary>
        /// ファイルを編集します。
        /// </summary>
        /// <param name="identifier">編集するプロジェクトファイルのIdentifier</param>
        /// <returns></returns>
        public bool Edit(AbstractDataIdentifier identifier)
        {
            // Fails quietly when no project is loaded or the identifier is null.
            if (Project == null) return false;
            if (identifier == null) return false;
            try
            {
                // Only identifiers that are found in the project's own identifier list can be
                // opened.
                if (Project.GetIdentifiers().Type2s().Contains(identifier))
                {
                    // Schematic files open in the sheet editor; PCB and panel files both use the
                    // EditPCB command.
                    if (identifier is SchematicFileIdentifier)
                    {
                        Commands.EditSheet.Exucecute(identifier.FixPath);
                        return true;
                    }
                    else if (identifier is PCBFileIdentifier)
                    {
                        Commands.EditPCB.Exucecute(identifier.FixPath);
                        return true;
                    }
                    else if (identifier is PanelFileIdentifier)
                    {
                        Commands.EditPCB.Exucecute(identifier.FixPath);
                        return true;
                    }
                    //エディターの作成
                    else if (identifier is FileIdentifier file)
                    {
                        // Any other file is written out as an editable file and opened with the
                        // system process launcher; an empty name falls through to false.
                        var file_name = file.CreateEditableFile();
                        if (!string.IsNullOrEmpty(file_name))
                        {
                            Renrano.Utility.IO.Process.Start(file_name, null);
                            return true;
                        }
                    }
                }
            }
            catch (Exception e) { ExceptionTool.Trap_ShowMessage(e); }
            // Also the result when a command or the launcher throws, after ExceptionTool has shown
            // the error.
            return false;
        }


        /// <summary>
        /// ファイルを削除します
        /// </summary>
        /// <param name="sheet_full_path"></param>
        /// <returns></returns>
        public bool RemoveSheet(string sheet_full_path)
        {
            // With no project loaded nothing is searched and the result is false.
            if (Project != null)
            {
                // Each pair holds a parent folder (Type1) and a child identifier (Type2); file
                // entries are searched before settings.
                foreach (var i in Project.GetIdentifiers())
                {
                    // The full path must match exactly as a string.
                    if (GetFullPath(i.Type2) == sheet_full_path)
                    {
                        // If the parent refuses the removal, the file search stops and the
                        // settings loop runs next.
                        if (!i.Type1.InnerIdentifiers.Remove(i.Type2)) break;
                        // The parent is left unflagged only when it is a Project with a
                        // CpmFileIdMapper; every other parent is marked updated.
                        if (i.Type1 is Project project && project.CpmFileIdMapper != null) { }
                        else i.Type1.IsUpdated = true;
                        // Refreshes the drawing files that remain after the removal.
                        LibrariesGcCall();//プロジェクトに残ってる図面ファイルの更新
                        // Unhooked before disposal so the window stops receiving its changes.
                        _ui_untouch_identifier(i.Type2);
                        // Only a schematic removal refreshes the net calculator cache.
                        if (i.Type2 is SchematicFileIdentifier) RefreshNetCaluculatorCache();
                        // Disposed last, after it is out of the tree and unhooked.
                        i.Type2.SafeDispose(false);
                        RaiseProjectEditedEvent();
                        return true;
                    }
                }
                // The loop returns right after any change, so the collection is not iterated
                // further once it has been modified.
                foreach (var i in Project.SettingIdentifiers.Tap())
                {
                    if (GetFullPath(i) == sheet_full_path)
                    {
                        switch (i.FixType)
                        {
                            // EXCULTIVE is removed from the setting list and its environment is
                            // replaced by a fresh DrarizoEnvironment; if Remove fails, the search
                            // continues.
                            case ProjectSettingIdentifier.EXCULTIVE:
                                {
                                    if (!Project.SettingIdentifiers.Remove(i)) continue;
                                    Project.SetIsDirtyLinkNode(true);
                                    _ui_untouch_identifier(i);
                                    Project.DrarizoEnvironment = new DrarizoEnvironment();
                                    RaiseProjectEditedEvent();
                                    return true;
                                }
                            // ELEFAB stays in the setting list; it is only unhooked and its board
                            // ID is cleared.
                            case ProjectSettingIdentifier.ELEFAB:
                                {
                                    Project.SetIsDirtyLinkNode(true);
                                    _ui_untouch_identifier(i);
                                    Project.ElefabEnvironment.BoardID = null;
                                    RaiseProjectEditedEvent();
                                    return true;
                                }
                            // A path match on any other setting type returns false without
                            // changes.
                            default: return false;
                        }
                    }
                }
            }
            // No file or setting had this full path.
            return false;
        }

        /// <summary>
        /// すべてのシートの更新を無効にするセクションを作成します。
        /// 返されたオブジェクトを破棄すると解除されます。
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_DisableRefresh()
        {
            // Each sheet's disable section is collected so that one Dispose call ends them all;
            // sheets added after this call are not covered.
            var disposable = new System.Reactive.Disposables.CompositeDisposable();
            foreach (var i in Sheets)
            {
                i.DisableRefreshState.CreateSection_Change(true).AddTo(disposable);
            }
            return disposable;
        }

        #endregion

        #region Private
        /// <summary>
        /// シート用
        /// </summary>
        /// <param name="new_sheet_name"></param>
        /// <param name="is_prefix_project_name">インスタンス変数の代わり</param>
        /// <returns></returns>
        private string _get_uniqe_sheet_name(string new_sheet_name, bool is_prefix_project_name)
        {
            // With the prefix flag, e.g. project "P" and name "Default", the name sent on is
            // "P.Default".
            if (is_prefix_project_name)
            {
                var project_head_path = GetProjectName();
                return _get_uniqe_name(project_head_path + "." + new_sheet_name);
            }
            return _get_uniqe_name(new_sheet_name);
        }

        private string _get_uniqe_name(string name)
        {
            // A null or empty name gives null, which the callers pass on as the name.
            if (string.IsNullOrEmpty(name)) return null;
            // A name containing a dot is used as the format for String_.F with a counter starting
            // at 1, and the counter grows until ContainsName reports no clash.
            if (name.Contains("."))
            {
                var format = name;
                int n = 0;
                do name = String_.F(format, ++n);
                while (ContainsName(name));
            }
            else
            {
                // A dot-free name is returned unchanged when it is free; otherwise a counter in
                // parentheses is appended, e.g. "Default" becomes "Default(1)" and then
                // "Default(2)".
                if (ContainsName(name))
                {
                    var before_part = System.IO.Path.GetFileNameWithoutExtension(name);
                    // With no dot in the name, the part without extension is the whole name, so
                    // after_part is empty here.
                    var after_part = name.Substring(before_part.Length);
                    int n = 0;
                    name = String_.F("{0}({1}){2}", before_part, ++n, after_part);
                    while (ContainsName(name)) name = String_.F("{0}({1}){2}", before_part, ++n, after_part);
                }
            }
            // The name is only checked against the project, never registered in it.
            return name;
        }
        #region ウィンドウコンテキストととのやりとり

        /// <summary>
        /// AbstractDataIdentifierをフックして更新通知を受け付けるようにする
        /// </summary>
        /// <param name="identifier"></param>
        private void _ui_touch_identifier(AbstractDataIdentifier identifier)
        {
            if (identifier == null) return;
            // Removing the handler before adding it means a repeated touch never attaches the
            // handler twice.
            identifier.PropertyChanged -= _identifier_propertychanged;
            identifier.PropertyChanged += _identifier_propertychanged;
        }
        /// <summary>
        /// AbstractDataIdentifierをアンフックして更新通知を受け付けないようにする
        /// </summary>
        /// <param name="identifier"></param>
        private void _ui_untouch_identifier(AbstractDataIdentifier identifier)
        {
            if (identifier == null) return;
            // Safe to call on an identifier that was never hooked; removing a handler that is not
            // attached has no effect.
            identifier.PropertyChanged -= _identifier_propertychanged;
        }

        private void _identifier_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Forwards the sender and arguments to the project window; it does nothing when there
            // is no window.
            renranoWindow?.ProjectWindow.NotifyPropertyChanged(sender, e);
        }
        #endregion
        #endregion
    }
}

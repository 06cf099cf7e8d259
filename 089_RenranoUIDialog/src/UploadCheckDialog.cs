/*
 * Models one row of the upload-check dialog: a local CAD project file with a chosen upload action,
 * an editable target name, and both sides of a comparison against a CPM project. Each action class
 * fixes one CpmCheckUploadType, and two actions compare equal when their bit types match. A row
 * whose name is already taken offers Overwrite, SaveAs and DoNotUpload; otherwise it offers AddNew
 * and DoNotUpload. Picking an action rewrites ProjectName. The local side loads lazily through the
 * application window, while SetCpmCadProjectId and ReloadCpmCadProject download the CPM side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Utility;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Base of the action choices. Each subclass overrides Type to return one fixed
    /// CpmCheckUploadType.
    /// </summary>
    public class UploadCheckAction
    {
        private readonly CpmCheckUploadType type;
        internal virtual CpmCheckUploadType Type
        {
            get { return this.type; }
        }

        public override int GetHashCode()
        {
            return this.Type.GetHashCode();
        }

        /// <summary>
        /// Equality goes through ToBitType, so two actions match when their bit types are equal. A
        /// null or non-action argument gives a null left side, which compares false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var a = obj as UploadCheckAction;
            return a?.Type.ToBitType() == this.Type.ToBitType();
        }

        public override string ToString()
        {
            return this.Type.ToDescription();
        }
    }

    public class UploadCheckActionAddNew : UploadCheckAction
    {
        internal override CpmCheckUploadType Type
        {
            get { return CpmCheckUploadType.AddNew; }
        }
    }

    public class UploadCheckActionOverwrite : UploadCheckAction
    {
        internal override CpmCheckUploadType Type
        {
            get { return CpmCheckUploadType.Overwrite; }
        }
    }

    public class UploadCheckActionSaveAs : UploadCheckAction
    {
        internal override CpmCheckUploadType Type
        {
            get { return CpmCheckUploadType.SaveAs; }
        }
    }

    public class UploadCheckActionDoNotUpload : UploadCheckAction
    {
        internal override CpmCheckUploadType Type
        {
            get { return CpmCheckUploadType.DoNotUpload; }
        }
    }

    /// <summary>
    /// Implements ICpmDiffProjectInfo with the local file as the left side and the same-named CPM
    /// project as the right side, so a row can be handed straight to CpmProjectDiffer and
    /// CpmDiffProjectDialog.
    /// </summary>
    public class LocalCadProjectForUploadCheck : LocalCadProjectInfo, ICpmDiffProjectInfo
    {
        private System.Collections.Generic.List<UploadCheckAction> _check_action;

        public System.Collections.Generic.List<UploadCheckAction> CheckActionSource
        {
            get { return this._check_action; }
            set { this._check_action = value; }
        }

        private ReactiveProperty<UploadCheckAction> _check_action_selected_item;

        public ReactiveProperty<UploadCheckAction> CheckActionSelectedItem
        {
            get { return this._check_action_selected_item; }
            private set { this._check_action_selected_item = value; }
        }

        private ReactiveProperty<string> _project_name;

        /// <summary>
        /// 正規のプロジェクト名
        /// </summary>
        public ReactiveProperty<string> ProjectName
        {
            get { return this._project_name; }
            private set { this._project_name = value; }
        }

        private ReactiveCommand _compare_command;

        public ReactiveCommand CompareCommand
        {
            get { return this._compare_command; }
            private set { this._compare_command = value; }
        }

        /// <summary>
        /// Stays null when no CPM CAD project has this name. In that case RightModel stays null and
        /// RightProjectPath stays empty.
        /// </summary>
        private ICpmProjectId _cpm_cad_project_id = null;

        /// <summary>
        /// 上書き、名前つけて保存で使用するプロジェクトID
        /// </summary>
        public ICpmProjectId CpmCadProjectId
        {
            get { return this._cpm_cad_project_id; }
            private set { this._cpm_cad_project_id = value; }
        }

        private ICpmProjectDiffItemData[] _diff_data_list;

        public ICpmProjectDiffItemData[] CpmProjectDiffItemDatum
        {
            get { return this._diff_data_list; }
            set { this._diff_data_list = value; }
        }

        private SchemaModelToDto _fix_model;
        public SchemaModelToDto FixModel
        {
            get { return this._fix_model; }
            set { this._fix_model = value; }
        }

        private IProjectManager _project_manager;

        public IProjectManager ProjectManager
        {
            get
            {
                // Reads the project on first access. If _read returns null, the next access tries
                // again.
                if (this._project_manager == null)
                {
                    this._project_manager = this._read();
                }

                return this._project_manager;
            }
            private set { this._project_manager = value; }
        }

        private string _org_name;

        public string OrgName
        {
            get { return this._org_name; }
            set { this._org_name = value; }
        }
        /// <summary>
        /// Explicit interface member: diff consumers get the current, possibly renamed, value of
        /// ProjectName instead of the reactive property.
        /// </summary>
        string ICpmDiffProjectInfo.ProjectName
        {
            get { return this.ProjectName.Value; }
        }

        /// <summary>
        /// Falls back to the file path when no project manager could be read.
        /// </summary>
        public string LeftProjectPath
        {
            get
            {
                if (this.ProjectManager == null)
                {
                    return this.FilePath;
                }
                else
                {
                    return this.ProjectManager.ProjectPath;
                }
            }
        }

        public bool LeftProjectIsCpm
        {
            get { return this.ProjectManager is ICpmProjectManager; }
        }

        private string _right_project_path;

        public string RightProjectPath
        {
            get { return this._right_project_path; }
            private set { this._right_project_path = value; }
        }

        public bool RightProjectIsCpm
        {
            get { return true; }
        }

        private SchemaModelToDto _left_model;

        public SchemaModelToDto LeftModel
        {
            get
            {
                // Returns null only when nothing is cached and no manager could be read. When a
                // manager exists, every read rebuilds the model from CreateCpmFiles(null) and
                // replaces the cached value.
                if (this._left_model == null && this.ProjectManager == null)
                {
                    return null;
                }
                this._left_model = new SchemaModelToDto(this.ProjectManager.CreateCpmFiles(null));
                return this._left_model;
            }
        }

        private SchemaModelToDto _right_model;

        public SchemaModelToDto RightModel
        {
            get { return this._right_model; }
            private set { this._right_model = value; }
        }

        /// <summary>
        /// ProjectName and CheckActionSelectedItem are used in this body, so they must already
        /// exist when it runs; _create_property creates them.
        /// </summary>
        public LocalCadProjectForUploadCheck(string file_path, bool is_duplicate_name) : base(file_path)
        {
            this.OrgName = this.Name;
            this.ProjectName.Value = this.Name;

            // The handler is subscribed before the action list is set, so the default assignment
            // at the end of this constructor runs it. The initial null that the property holds at
            // subscription is ignored by the handler.
            this.CheckActionSelectedItem.Subscribe(this._event_changed_check_action);

            // is_duplicate_name decides the choices. A taken name offers Overwrite, SaveAs and
            // DoNotUpload; a new name offers AddNew and DoNotUpload.
            if (is_duplicate_name)
            {
                this.CheckActionSource = new System.Collections.Generic.List<UploadCheckAction>()
                {
                    new UploadCheckActionOverwrite(),
                    new UploadCheckActionSaveAs(),
                    new UploadCheckActionDoNotUpload(),
                };
            }
            else
            {
                this.CheckActionSource = new System.Collections.Generic.List<UploadCheckAction>()
                {
                    new UploadCheckActionAddNew(),
                    new UploadCheckActionDoNotUpload()
                };
            }

            // The first entry, Overwrite or AddNew, becomes the default, and both of those keep
            // ProjectName at OrgName.
            this.CheckActionSelectedItem.Value = this.CheckActionSource.First();
        }

        private System.Collections.Generic.IEnumerable<string> _all_project_names;

        /// <summary>
        /// Receives the names already in use, which the SaveAs case reads. It must be set before
        /// SaveAs is chosen.
        /// </summary>
        internal void SetGetterAllProjectNames(System.Collections.Generic.IEnumerable<string> getter)
        {
            this._all_project_names = getter;
        }

        internal void SetCpmCadProjectId(ICpmProjectId cpm_cad_project_id)
        {
            this.CpmCadProjectId = cpm_cad_project_id;
            // RightProjectPath is reset to empty first, so a row without a CPM id or without a
            // ProjectCpmIO ends up with an empty right path.
            string project_name = string.Empty;
            this.RightProjectPath = project_name;
            if (Renrano.Data.IO.Project.CpmIO is ProjectCpmIO io && this.CpmCadProjectId != null)
            {
                project_name = io.GetProjectName(this.CpmCadProjectId, true);
                this.RightProjectPath = project_name;
                // Downloads the CPM project file and builds the right-hand model from it, so this
                // call communicates with the server.
                this.RightModel = new SchemaModelToDto(io.DownloadFile(this.CpmCadProjectId));
            }
        }

        /// <summary>
        /// 【注意】
        /// 通信が発生するので、更新できる値をもった物以外、通信後に使ってはいけない。
        /// </summary>
        internal void ReloadCpmCadProject()
        {
            // Only RightModel is refreshed; CpmCadProjectId and RightProjectPath keep their
            // current values.
            if (Renrano.Data.IO.Project.CpmIO is ProjectCpmIO io && this.CpmCadProjectId != null)
            {
                this.RightModel = new SchemaModelToDto(io.DownloadFile(this.CpmCadProjectId));
            }
        }

        internal void SetCompareEvent(System.Action compare_event)
        {
            // Compare is enabled only while this row's action is Overwrite, and the command is
            // disposed together with the row.
            this.CompareCommand = this.CheckActionSelectedItem.Select(action =>
            {
                return action != null && action.Type.ToBitType() == CpmCheckUploadType.BitType.Overwrite;
            }).ToReactiveCommand().AddTo(this._cd);

            this.CompareCommand.Subscribe(compare_event);
        }

        private IProjectManager _read()
        {
            // Requires Application.Current to implement IRenranoApplication, since the cast result
            // is used without a check.
            return (System.Windows.Application.Current as Renrano.Interface.UI.IRenranoApplication).IRenranoWindow.ReadProject(this.FilePath, false, false);
        }

        protected override void _create_property()
        {
            this.ProjectName = new ReactiveProperty<string>().AddTo(this._cd);
            base._create_property();
            this.CheckActionSelectedItem = new ReactiveProperty<UploadCheckAction>().AddTo(this._cd);
        }

        private void _event_changed_check_action(UploadCheckAction action)
        {
            try
            {
                // Skips the null the property holds when first subscribed.
                if (action == null) { return; }
                switch (action.Type.ToBitType())
                {
                    //  新規作成の場合（ProjectNameをOrigNameに戻す）
                    case CpmCheckUploadType.BitType.AddNew:
                        {
                            // AddNew and Overwrite both restore the original file name, undoing
                            // any suffix an earlier SaveAs added.
                            this.ProjectName.Value = this.OrgName;
                            break;
                        }
                    //  上書きの場合（ProjectNameをOrigNameに戻す）
                    case CpmCheckUploadType.BitType.Overwrite:
                        {
                            this.ProjectName.Value = this.OrgName;
                            break;
                        }
                    //  名前をつけて保存の場合
                    case CpmCheckUploadType.BitType.SaveAs:
                        {
                            // Picks the first free "OrgName_n", counting from 1. For example, with
                            // OrgName "Plan" and "Plan_1" already taken, Add fails for "Plan_1"
                            // and succeeds for "Plan_2". Adding changes only this local set, so
                            // the stored name list stays unchanged.
                            var all_project_names = this._all_project_names.ToHashSet();
                            int index = 1;
                            var next_name = string.Empty;
                            while (true)
                            {
                                next_name = $"{this.OrgName}_{index}";
                                if (all_project_names.Add(next_name)) { break; }
                                index++;
                            }

                            this.ProjectName.Value = next_name;
                            break;
                        }
                    // 送信しない場合（何もしない）
                    case CpmCheckUploadType.BitType.DoNotUpload:
                    // DoNotUpload and any other type leave ProjectName as it is.
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as a message instead of escaping from the subscription.
                ex.Trap_ShowMessage();
            }
        }
    }
}

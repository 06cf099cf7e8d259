/*
 * Drives the upload-check dialog. It takes the local CAD projects to upload, matches each one by
 * name against the CAD projects already in the target CPM project, and lets the user pick an
 * action for each. Each row receives the full list of names in use, the id of a same-named CPM
 * project if there is one, and the shared compare handler. Compare is enabled only while the
 * selected row's action is Overwrite. Both Compare and OK run CpmProjectDiffer on rows whose
 * FixModel is still null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Reactive.Linq;

internal sealed class UploadCheckViewModel : AbstractReactivePropertyViewModel
{
    private ReactiveProperty<string> _cpm_project_name;
    public ReactiveProperty<string> CpmProjectName
    {
        get { return _cpm_project_name; }
        private set { _cpm_project_name = value; }
    }

    private ReactiveCollection<LocalCadProjectForUploadCheck> _projects;
    public ReactiveCollection<LocalCadProjectForUploadCheck> Projects
    {
        get { return _projects; }
        private set { _projects = value; }
    }

    private ReactiveProperty<LocalCadProjectForUploadCheck> _selected_project;
    public ReactiveProperty<LocalCadProjectForUploadCheck> SelectedProject
    {
        get { return _selected_project; }
        private set { _selected_project = value; }
    }

    private ReactiveCommand _ok_command;
    public ReactiveCommand OKCommand
    {
        get { return _ok_command; }
        private set { _ok_command = value; }
    }

    private ReactiveCommand _cancel_command;
    public ReactiveCommand CancelCommand
    {
        get { return _cancel_command; }
        private set { _cancel_command = value; }
    }

    public ReactiveCommand CompareCommand { get; private set; }

    /// <summary>
    /// CPMのプロジェクト情報
    /// </summary>
    private ICpmItemsProjectInfo _cpm_project_info;

    public UploadCheckViewModel(
        System.Collections.Generic.IEnumerable<LocalCadProjectForUploadCheck> targets,
        string cpm_project_name,
        ICpmProjectId cpm_project_id)
    {
        var io = Renrano.Data.IO.Project.CpmIO as ProjectCpmIO;
        // Info for the target CPM project. When it is null, the name lookup below returns no id
        // and the name list falls back to local names only.
        this._cpm_project_info = io.GetProjectInfo(cpm_project_id, false);
        CpmProjectName.Value = cpm_project_name;

        // 既にCPM側にあったCADプロジェクト情報を登録
        foreach (var target in targets)
        {
            // Projects is still empty here because AddRange runs after the loop, so the names come
            // from the targets plus the CPM project's CAD project names. ToArray fixes that list
            // at this point.
            target.SetGetterAllProjectNames(targets.Select(a => a.ProjectName.Value).Concat(this._get_all_project_names()).ToArray());
            target.SetCpmCadProjectId(this._get_same_name_cad_project_id(target));
            // Every row's compare button calls the same handler, and that handler acts on
            // SelectedProject rather than on the row that raised it.
            target.SetCompareEvent(_event_compare);
        }

        Projects.AddRange(targets);

        // Each new selection makes Switch drop the previous row's stream and follow the new row's
        // action, so Compare tracks the current row only. It is false with no selection, and it
        // starts false.
        var enable_compare = SelectedProject.Select(project =>
        {
            if (project == null)
            {
                return Observable.Return(false);
            }
            return project.CheckActionSelectedItem.Select(action => action != null && action.Type.ToBitType() == CpmCheckUploadType.BitType.Overwrite);
        })
        .Switch()
        .ToReadOnlyReactiveProperty(false)
        .AddTo(_cd);

        CompareCommand = enable_compare.ToReactiveCommand().AddTo(_cd);

        // Subscribing comes last because CompareCommand is replaced just above, and the handlers
        // must attach to the final instance.
        _subscribe();
    }

    /// <summary>
    /// 初期処理のOverride
    /// </summary>
    protected override void _create_command()
    {
        OKCommand = new ReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);

        CompareCommand = SelectedProject.Select(a => a != null).ToReactiveCommand();
    }

    protected override void _create_property()
    {
        CpmProjectName = new ReactiveProperty<string>().AddTo(_cd);
        Projects = new ReactiveCollection<LocalCadProjectForUploadCheck>().AddTo(_cd);

        SelectedProject = new ReactiveProperty<LocalCadProjectForUploadCheck>().AddTo(_cd);
    }

    /// <summary>
    /// イベント登録
    /// </summary>
    private void _subscribe()
    {
        OKCommand.Subscribe(this._event_ok);
        CompareCommand.Subscribe(this._event_compare);
    }

    private ICpmProjectId _get_same_name_cad_project_id(LocalCadProjectForUploadCheck target)
    {
        if (this._cpm_project_info == null) { return null; }
        // The lookup uses the local file's Name, not the editable ProjectName. GroupBy avoids
        // duplicate keys in ToDictionary; when several CPM CAD projects share a name, Last keeps
        // the last one in list order.
        var project = this._cpm_project_info.CadProjects.GroupBy(a => a.Name).ToDictionary(grp => grp.Key, grp => grp.Last()).At(target.Name);
        if (project == null) { return null; }

        int? project_id = project?.Id;

        if (project_id == null) { return null; }

        // No match or no Id gives null, which leaves the row without a CPM id and without a right
        // model.
        return new CpmCadProjectId((int)project_id);
    }

    private System.Collections.Generic.IEnumerable<string> _get_all_project_names()
    {
        if (this._cpm_project_info != null)
        {
            return this.Projects.Select(a => a.ProjectName.Value).Concat(this._cpm_project_info.CadProjects.Select(a => a.Name)).ToArray();
        }
        return this.Projects.Select(a => a.ProjectName.Value).ToArray();
    }

    /// <summary>
    /// 比較ボタンが押下された時
    /// </summary>
    private void _event_compare()
    {
        try
        {
            // These guards repeat the enable condition, so the handler does nothing unless a row
            // is selected and its action is Overwrite.
            var project = this.SelectedProject.Value;
            if (project == null) { return; }
            if (project.CheckActionSelectedItem.Value == null) { return; }
            var action = project.CheckActionSelectedItem.Value;
            if (action == null || action.Type.ToBitType() != CpmCheckUploadType.BitType.Overwrite) { return; }

            // A row whose FixModel is already set skips the diff and opens the dialog with what it
            // already holds.
            if (project.FixModel == null)
            {
                new CpmProjectDiffer(project).Diff();
            }

            using (var dialog = new CpmDiffProjectDialog(project))
            {
                dialog.ShowDialog();
            }
        }
        catch (Exception ex)
        {
            // Any failure in diffing or in the dialog is shown as a message instead of propagating
            // out of the command.
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// OKボタンが押下された時
    /// </summary>
    private void _event_ok()
    {
        try
        {

            // Rows not set to Overwrite need no diff, and rows that already have a FixModel are
            // skipped, so OK only diffs the remaining rows.
            foreach (var project in this.Projects)
            {
                if (project.CheckActionSelectedItem.Value.Type.ToBitType() != CpmCheckUploadType.BitType.Overwrite)
                {
                    continue;
                }

                if (project.FixModel != null)
                {
                    continue;
                }

                new CpmProjectDiffer(project).Diff();
            }
        }
        catch (Exception ex)
        {
            // The try encloses the whole loop, so one failure shows a message and leaves the later
            // rows undiffed.
            ex.Trap_ShowMessage();
        }
    }
}

using System;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Fd = System.Windows.Forms;
using IOPath = Renrano.Utility.IO.Path;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The view model of the new-project dialog (CreateProjectDialog), in no file of the first commit: written from
    /// what the dialog and 061's CreateProjectCommand read, in its plainest form. The user gives a project name and a
    /// folder and picks the documents to create with it; OK checks the name (a file name) and the folder (an existing
    /// one) and asks the dialog to focus the wrong one ("Focus Project Name" / "Focus Path"), else sends "Ok"; Cancel
    /// sends "Close". The project is saved as &lt;folder&gt;\&lt;name&gt;.qproj (QprojPath, the path the command saves and
    /// locks). A project of the design server (CPM) is not chosen here: IsCpmProject stays false.
    /// </summary>
    internal sealed class CreateProjectDialogViewModel : ObservableObject
    {
        private readonly Messenger _messenger;
        private string _project_name = string.Empty;
        private string _folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private bool _is_create_sch = true;
        private bool _is_create_pcb = true;
        private bool _is_create_panel;
        private RelayCommand _ok_command;
        private RelayCommand _cancel_command;
        private RelayCommand _select_folder_command;

        public CreateProjectDialogViewModel(Messenger messenger)
        {
            _messenger = messenger;
        }

        public string ProjectName { get => _project_name; set => Set(ref _project_name, value); }

        public string Folder { get => _folder; set => Set(ref _folder, value); }

        public string QprojPath => System.IO.Path.Combine(Folder ?? string.Empty, (ProjectName ?? string.Empty).Trim() + ".qproj");

        public bool IsCreateSch { get => _is_create_sch; set => Set(ref _is_create_sch, value); }

        public bool IsCreatePcb { get => _is_create_pcb; set => Set(ref _is_create_pcb, value); }

        public bool IsCreatePanel { get => _is_create_panel; set => Set(ref _is_create_panel, value); }

        public bool IsCpmProject => false;

        public int CpmId => -1;

        public string CpmProjectName => string.Empty;

        public RelayCommand OkCommand => _ok_command ?? (_ok_command = new RelayCommand(() =>
        {
            if (!IOPath.IsEnableFileName((ProjectName ?? string.Empty).Trim()))
            {
                _messenger.Send(new MessageBase(this, "Focus Project Name"));
                return;
            }
            if (!IOPath.IsEnablePath(Folder) || !System.IO.Directory.Exists(Folder))
            {
                _messenger.Send(new MessageBase(this, "Focus Path"));
                return;
            }
            _messenger.Send(new MessageBase(this, "Ok"));
        }));

        public RelayCommand CancelCommand => _cancel_command ?? (_cancel_command = new RelayCommand(() =>
            _messenger.Send(new MessageBase(this, "Close"))));

        public RelayCommand SelectFolderCommand => _select_folder_command ?? (_select_folder_command = new RelayCommand(() =>
        {
            using (var d = FileDialog.CreateFolderBrowserDialog())
            {
                d.InitialDirectory = Folder;
                if (d.ShowDialog() == Fd.DialogResult.OK)
                {
                    Folder = d.FileName;
                }
            }
        }));
    }
}

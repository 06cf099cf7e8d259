/*
 * Opens the project's web link, or its dialog, according to a single command-name parameter.
 * CreateNew shows a modal dialog and stops there. Default lets a dialog view model extract data
 * and create the link. Open and WebApi build the URI from the project's board ID and name. Any
 * other name, or an empty URI, ends in a warning dialog. Every path through OpenElefab reports OK.
 */
using static Renrano.Data.ElefabManager;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Command.Project.Operation
{
    internal sealed class ElefabLauncher : ProjectCommandBase
    {
        /// <summary>
        /// Created on first call to Instance; the private constructor leaves Instance as the only
        /// way to get an object.
        /// </summary>
        private static ElefabLauncher instance = null;
        private ElefabLauncher()
        {
        }
        public static ElefabLauncher Instance()
        {
            if (instance == null)
                instance = new ElefabLauncher();

            return instance;
        }

        /// <summary>
        /// Exactly one parameter, convertible to a string, is accepted; every other case returns
        /// Error.
        /// </summary>
        public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
        {
            switch (analyzer.Parameters.Count)
            {
                case 1:
                    if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string commandName))
                        return ProjectOperationResult.Error;

                    return OpenElefab(projectManager, commandName);
            }

            return ProjectOperationResult.Error;
        }

        public ProjectOperationResult OpenElefab(IProjectManager projectManager, string commandName)
        {
            string uri = string.Empty;
            string projectName = projectManager.Project.Name;

            switch (commandName)
            {
                case nameof (CommandType.CreateNew):
                    {
                        // The using block disposes the dialog once ShowDialog returns; OK is
                        // returned from inside it, so no URI is opened for CreateNew.
                        using (Interface.UI.Dialog.IElefabDialog dialog = RenranoModule.UIDialog.CreateElefabDialog(projectManager))
                        {
                            dialog.ShowDialog();
                            return ProjectOperationResult.OK;
                        }
                    }
                case nameof (CommandType.Default):
                    {
                        Interface.UI.Dialog.IElefabDialoglViewModel viewModel = RenranoModule.UIDialog.CreateElefabDialoglViewModel(projectManager, null, null);

                        // If extraction fails, the method returns OK at once, and no warning
                        // dialog is shown, unlike the empty-URI case below.
                        if (viewModel.ExtractSch() == false)
                            return ProjectOperationResult.OK;

                        // LinkElefab must run before Uri is read, because the URI is taken from
                        // the view model only after linking.
                        viewModel.LinkElefab();
                        uri = viewModel.Uri;
                        break;
                    }
                case nameof (CommandType.Open):
                    {
                        // An ID that IsEmpty reports as empty is passed on as string.Empty;
                        // otherwise the stored BoardID is used as is.
                        string boardID = projectManager.Project.ElefabEnvironment.BoardID.IsEmpty() ? string.Empty : projectManager.Project.ElefabEnvironment.BoardID;
                        uri = CreateElefabUri(boardID, projectName, CommandType.Open);
                        break;
                    }
                case nameof (CommandType.WebApi):
                    {
                        string boardID = projectManager.Project.ElefabEnvironment.BoardID.IsEmpty() ? string.Empty : projectManager.Project.ElefabEnvironment.BoardID;
                        uri = CreateElefabUri(boardID, projectName, CommandType.WebApi);
                        break;
                    }
            }

            // Reached by Default, Open, WebApi and unknown names; an unknown name leaves uri empty
            // and gets the warning.
            if (uri.IsEmpty())
                RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(System.LM.Message.Mes_LinkError), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
            else
                Utility.IO.Process.Start(uri, null);

            return ProjectOperationResult.OK;
        }

        public override string ToString(){return StringTable.cbx(35675);}

        public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}

/*
 * Opens a project-related web link in an external process. A single command parameter names which
 * kind of link to build: Default, Open or WebApi. Default first makes sure the project has a board
 * ID and then builds a CreateQuote URI. Open and WebApi go straight to CreateDrarizoUri. An empty
 * result, including one from an unrecognised name, shows a warning dialog instead of starting a
 * process.
 */
using Renrano.Data;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Command;
using static Renrano.Data.ElefabManager;
using Renrano.Interface.Manager;
using Renrano.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility;

namespace Renrano.Command.Project.Operation
{
    internal sealed class DrarizoLauncher : ProjectCommandBase
    {
        /// <summary>
        /// Created on first call to Instance; the private constructor leaves Instance as the only
        /// way to get an object.
        /// </summary>
        private static DrarizoLauncher instance = null;
        private DrarizoLauncher()
        {
        }
        public static DrarizoLauncher Instance()
        {
            if (instance == null)
                instance = new DrarizoLauncher();

            return instance;
        }

        /// <summary>
        /// If the project has no board ID, a DrarizoEnvironment setting is added first. If the ID is
        /// still empty after that, an empty URI is returned, which leads to the warning.
        /// </summary>
        private string GetDefaultDrarizoUri(IProjectManager projectManager)
        {
            if (projectManager.Project.DrarizoEnvironment.BoardID.IsEmpty())
            {
                string setting = projectManager.AddSettingAs(null, typeof (DrarizoEnvironment).FullName, true);

                // AddSettingAs is expected to fill BoardID, so the ID is read again rather than
                // trusting the first check.
                if (projectManager.Project.DrarizoEnvironment.BoardID.IsEmpty())
                {
                    Renrano.Utility.Debug.Setting.Break();
                    return string.Empty;
                }
            }

            // The Default command asks for a CreateQuote link, not a Default one.
            return CreateDrarizoUri(projectManager, CommandType.CreateQuote);
        }

        /// <summary>
        /// Accepts exactly one parameter that converts to a string command name; any other count,
        /// or a failed conversion, returns Error without opening anything.
        /// </summary>
        public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
        {
            switch (analyzer.Parameters.Count)
            {
                case 1:
                    if (!ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out string commandName))
                        return ProjectOperationResult.Error;

                    return LaunchDrarizo(projectManager, commandName);
            }

            return ProjectOperationResult.Error;
        }

        public ProjectOperationResult LaunchDrarizo(IProjectManager projectManager, string commandName)
        {
            string uri = string.Empty;

            // Matching is on the enum member names as strings, so commandName must be spelled
            // exactly "Default", "Open" or "WebApi"; any other value leaves uri empty.
            switch (commandName)
            {
                case nameof (CommandType.Default):
                    uri = GetDefaultDrarizoUri(projectManager);
                    break;
                case nameof (CommandType.Open):
                    uri = CreateDrarizoUri(projectManager, CommandType.Open);
                    break;
                case nameof (CommandType.WebApi):
                    uri = CreateDrarizoUri(projectManager, CommandType.WebApi);
                    break;
            }

            // The result is OK even when only the warning is shown, so callers cannot tell a
            // missing link from a launched one.
            if (uri.IsEmpty())
                RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_LinkError), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
            else
                Utility.IO.Process.Start(uri, null);

            return ProjectOperationResult.OK;
        }

        public override string ToString(){return StringTable.cbx(35694);}

        public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}

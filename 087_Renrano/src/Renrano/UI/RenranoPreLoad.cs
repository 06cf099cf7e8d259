/*
 * Preloads the main frame, schematic and project command sets and PreviewImage by calling each
 * static PreLoad in turn.
 */
using Renrano.Command.MainFrame;
using Renrano.Command.PCB;
using Renrano.Command.Project;
using Renrano.Command.Schematic;
using Renrano.UI.Document;
using Renrano.UserControlLibrary;

namespace Renrano.UI {
    public static class RenranoPreLoad {
        public static void Load() {
            // If any PreLoad throws, the exit trace at the end is never written.
            Utility.Debug.Logger.Default.TraceFunctionEntry();

            MainFrameCommands.PreLoad();
            SchematicCommands.PreLoad();
            ProjectCommands.PreLoad();

            PreviewImage.PreLoad();
            Utility.Debug.Logger.Default.TraceFunctionExit();
        }
    }
}

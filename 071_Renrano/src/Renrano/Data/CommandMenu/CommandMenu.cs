/*
 * A command menu built on CommandMenuItemBase, passing null as the base's second argument.
 */
using Renrano.Type;
using Renrano.Resources;
using Renrano.Data.Interface;

namespace Renrano.Data.CommandMenu {
    public class CommandMenu : CommandMenuItemBase {
        public CommandMenu(ICommandAttributeManager commandManager) : base(commandManager, null) {
        }
    }
}

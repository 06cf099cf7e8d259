/*
 * Builds the default toolbar menu: a single header named Default holding file, print and undo
 * commands in a fixed order. ConfigSupportSerializableMenu uses it to fill an empty Menus and to
 * build default command trees.
 */
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "ToolBarMenuConfig", Namespace = "http://schema.vendor.example/2011")]
    public class ToolBarMenuConfig : ConfigSupportSerializableMenu {
        public override Menu GetDefaultMenu() {
            Menu menu = new Menu();
            var commands = menu.AddHeader("Default");
            commands.AddItem(CommandIdentify.Open);
            commands.AddItem(CommandIdentify.New);
            commands.AddItem(CommandIdentify.Save);
            commands.AddItem(CommandIdentify.SaveAs);

            commands.AddItem(CommandIdentify.Print);
            commands.AddItem(CommandIdentify.PageSetup);
            commands.AddItem(CommandIdentify.PreviewPrint);

            commands.AddItem(CommandIdentify.Undo);
            commands.AddItem(CommandIdentify.Redo);

            return menu;
        }
    }
}

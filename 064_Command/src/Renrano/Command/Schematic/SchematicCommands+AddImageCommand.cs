/*
 * Gives the partial image command its reference to the owning SchematicCommandManager, stored by
 * the constructor and not reassigned here, plus a one-entry list field.
 */
using System.Collections.Generic;

using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Command.Schematic.DetailCommandMode;

namespace Renrano.Command.Schematic
{
    partial class SchematicCommands
    {
        public partial class AddImageCommand : ISchematicAddImageCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 6 };

            public AddImageCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
        }
    }
}

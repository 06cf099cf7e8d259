/*
 * Sets up the selected-objects line-type command by storing the schematic command manager that
 * creates it.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
    public partial class SetSelectedObjectsLineTypeCommand : ISchematicSetSelectedObjectsLineTypeCommand
    {
        /// <summary>
        /// This field is assigned from the constructor argument, and nothing here checks it for
        /// null.
        /// </summary>
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsLineTypeCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }
    }
    }
    }

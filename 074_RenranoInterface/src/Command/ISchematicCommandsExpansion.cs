/*
 * Gathers four schematic commands behind one interface, each reached through a get-only property,
 * so a caller holding this object can get the select, delete, net-name and SPICE-attribute
 * commands.
 */
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicCommandsExpansion
    {
        #region SelectObjects
        ISchematicSelectObjectsCommand SelectObjects { get; }
        #endregion
        #region DeleteObjects
        ISchematicDeleteObjectsCommand DeleteObjects { get; }
        #endregion
        #region AddNetNames
        ISchematicAddNetNamesCommand AddNetNames { get; }
        #endregion
        #region SetSpiceAttributes
        ISchematicSetSpiceAttributesCommand SetSpiceAttributes { get; }
        #endregion
    }
}

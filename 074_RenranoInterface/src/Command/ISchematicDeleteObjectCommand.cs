/*
 * Declares Exucecute and GetCommandString for one object id, each in two overloads.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicDeleteObjectCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);

        /// <summary>
        /// Takes two more flags, one for nets and one for junctions; both are required here because
        /// there are no default values.
        /// </summary>
        CommandResponse Exucecute(int id, bool doDeleteAfterInterpolationNets, bool doDeleteAfterInterpolationJunction);
        string GetCommandString(int id, bool doDeleteAfterInterpolationNets, bool doDeleteAfterInterpolationJunction);
    }
}

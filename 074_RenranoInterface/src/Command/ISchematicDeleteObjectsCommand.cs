/*
 * Declares two Exucecute overloads and one GetCommandString over a list of object ids given after
 * leading flags.
 */
using Renrano.Utility.Type;
using System.Runtime.CompilerServices;

namespace Renrano.Interface.Command
{
    public interface ISchematicDeleteObjectsCommand
    {
        CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, params int[] ids);

        /// <summary>
        /// Overload resolution picks this form when the second argument is a bool: Exucecute(true,
        /// false, 3, 4) lands here, while Exucecute(true, 3, 4) takes the first form.
        /// </summary>
        CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, bool isDeleteObjectCheck, params int[] ids);
        string GetCommandString(bool doDeleteAfterInterpolationNets, params int[] ids);
    }
}

/*
 * Declares two Exucecute/GetCommandString pairs for a restricted area. The second pair prepends an
 * int targetID to the same 8 arguments.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddRestrictedAreaCommand
    {
        /// <summary>
        /// Takes three restriction flags (component, electric and drillRectriction), a long
        /// heightLimit and supplementalClearance, an allowNoneNet flag, an int layer and a
        /// FilledType. Four of the eight are bools matched only by position, so their order must be
        /// kept exactly.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(bool componentRestriction, bool electricRestriction,
            bool drillRectriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer,FilledType filledType);

        string GetCommandString(bool componentRestriction, bool electricRestriction, bool drillRectriction,
            long heightLimit, long supplementalClearance, bool allowNoneNet, int layer, FilledType filledType);

        /// <summary>
        /// Takes the same 8 arguments with targetID first, 9 in all.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, bool componentRestriction, bool electricRestriction,
            bool drillRectriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer, FilledType filledType);

        string GetCommandString(int targetID, bool componentRestriction, bool electricRestriction, bool drillRectriction,
            long heightLimit, long supplementalClearance, bool allowNoneNet, int layer, FilledType filledType);
    }
}

/*
 * Produces a pad number advanced by a step from a given one, optionally moving past numbers
 * already used by pad stacks. Execute forwards to ExecuteNumber with duplicates disallowed.
 * ExecuteNumber and ExecuteAlphabet follow the same flow and differ only in which Math helper
 * advances the string. Each collects the SharedPinNo of every pad stack in both the data manager
 * and the temp data manager into one set, then keeps stepping while the candidate is in that set.
 */
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand
{
    public class GetIncrementedUniqePadNumberCommand
    {
        static GetIncrementedUniqePadNumberCommand instance;

        /// <summary>
        /// A private constructor makes Instance the only way to obtain the object.
        /// </summary>
        GetIncrementedUniqePadNumberCommand() { }

        public static GetIncrementedUniqePadNumberCommand Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GetIncrementedUniqePadNumberCommand();
                }
                return instance;
            }
        }
        /// <summary>
        /// Always uses numeric stepping and never accepts a duplicate.
        /// </summary>
        public string Execute(IPCBDataCore window, string padNumber, int increment)
        {
            return ExecuteNumber(window, padNumber, increment, false);
        }

        public string ExecuteNumber(IPCBDataCore window, string padNumber, int increment, bool allowDeplicative)
        {
            // Null or empty input gives an empty string, never null.
            if (string.IsNullOrEmpty(padNumber))
                return string.Empty;
            increment = increment.ToBetween(1, null);
            string currentPadNumber = Math.PinIncrementStringNumber(padNumber, increment);
            // If stepping leaves the string unchanged, the original is returned without checking
            // the set, so it may match an existing pad.
            if (padNumber.Equals(currentPadNumber))
                return padNumber;
            // Skips the collision scan and returns the first stepped value even if it is already
            // taken.
            if (allowDeplicative)
                return currentPadNumber;

            // Holds committed and temporary pin numbers together; a number used in both places is
            // stored once.
            HashSet<string> existCollecion = new HashSet<string>();
            foreach (int id in window.DataManager.DataDictionary.PadStackIDs)
                existCollecion.Add(window.DataManager.Objects[id].SharedPinNo);

            foreach (int id in window.TempDataManager.Objects.PadStackIDs)
                existCollecion.Add(window.TempDataManager.Objects[id].SharedPinNo);

            // Steps again by the same increment until the candidate is free, or until a step no
            // longer changes the string, in which case that taken value is returned.
            while (existCollecion.Contains(currentPadNumber))
            {
                string updatedPadNumber = Math.PinIncrementStringNumber(currentPadNumber, increment);
                if (updatedPadNumber == currentPadNumber)
                    break;
                else
                    currentPadNumber = updatedPadNumber;
            }

            return currentPadNumber;
        }
        public string ExecuteAlphabet(IPCBDataCore window, string padNumber, int increment, bool allowDeplicative)
        {
            if (padNumber.IsEmpty())
                return string.Empty;
            increment = increment.ToBetween(1, null);
            string currentPadNumber = Math.PinIncrementStringAlphabet(padNumber, increment);
            if (padNumber.Equals(currentPadNumber))
                return padNumber;
            if (allowDeplicative)
                return currentPadNumber;

            // Built exactly as in ExecuteNumber, so both modes test against the same used numbers.
            HashSet<string> existCollecion = new HashSet<string>();
            foreach (int id in window.DataManager.DataDictionary.PadStackIDs)
                existCollecion.Add(window.DataManager.Objects[id].SharedPinNo);

            foreach (int id in window.TempDataManager.Objects.PadStackIDs)
                existCollecion.Add(window.TempDataManager.Objects[id].SharedPinNo);

            while (existCollecion.Contains(currentPadNumber))
            {
                string updatedPadNumber = Math.PinIncrementStringAlphabet(currentPadNumber, increment);
                if (updatedPadNumber == currentPadNumber)
                    break;
                else
                    currentPadNumber = updatedPadNumber;
            }

            return currentPadNumber;
        }
    }
}

/*
 * Keeps a pad number as it is unless a pad stack in the main data dictionary already uses it; in
 * that case it hands off to GetIncrementedUniqePadNumberCommand for a stepped, non-duplicate
 * number.
 */
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    public class GetUniqePadNumberCommand
    {
        static GetUniqePadNumberCommand instance;

        GetUniqePadNumberCommand() { }

        public static GetUniqePadNumberCommand Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GetUniqePadNumberCommand();
                }
                return instance;
            }
        }
        public string Execute(IPCBDataCore window, string padNumber)
        {
            // Defaults to a step of 1.
            return Execute(window, padNumber, 1);
        }
        public string Execute(IPCBDataCore window, string padNumber, int increment)
        {
            string targetNumber = padNumber;
            // Null or empty input is returned unchanged, so null stays null.
            if (string.IsNullOrEmpty(targetNumber))
                return targetNumber;

            // Only the main dictionary is checked here, and only whether the count is above zero
            // matters. Temporary pads are considered only after the hand-off.
            int similarPadCount = window.DataManager.DataDictionary.PadStackIDs
                .Where(p => window.DataManager.DataDictionary[p].SharedPinNo.ToStringOrEmpty().Equals(targetNumber)).Count();
            if (similarPadCount > 0)
                return GetIncrementedUniqePadNumberCommand.Instance.Execute(window, targetNumber, increment);

            return targetNumber;
        }

    }
}

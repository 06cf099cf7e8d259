/*
 * Steps a pin number by the given increment. Unless the pad dialog config allows duplicates, it
 * keeps stepping until no pin in the sheet's data or its temporary data uses the number. A null or
 * empty number gives an empty string.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class GetIncrementedUniqePinNumberCommand
    {
        private static GetIncrementedUniqePinNumberCommand instance;

        private GetIncrementedUniqePinNumberCommand() { }

        public static GetIncrementedUniqePinNumberCommand Instance
        {
            get
            {
                if (instance == null)
                    instance = new GetIncrementedUniqePinNumberCommand();
                return instance;
            }
        }
        public string Execute(IDataCore window, string padNumber, int increment)
        {
            if (string.IsNullOrEmpty(padNumber))
                return string.Empty;
            var result = Math.PinIncrementStringNumber(padNumber, increment);
            // When the first step leaves the number unchanged, it is returned before any
            // uniqueness search.
            if (padNumber.Equals(result))
                return padNumber;
            // Collects the numbers from both stores so that temporary pins still being placed
            // count as taken.
            HashSet<string> set = new HashSet<string>();
            foreach (var pinId in window.DataManager.Objects.PinIDs)
            {
                set.Add(window.DataManager.Objects[pinId].SharedPinNo);
            }
            foreach (var pinId in window.TempDataManager.Objects.PinIDs)
            {
                set.Add(window.TempDataManager.Objects[pinId].SharedPinNo);
            }

            if (!AbstractConfig.PadDialogConfig.ArrowDeplicative)
            {
                // Each pass steps from the last candidate, so the loop ends only at the first
                // number that is free.
                while (set.Contains(result))
                {
                    result = Math.PinIncrementStringNumber(result, increment);
                }
            }
            return result;
        }
    }
}

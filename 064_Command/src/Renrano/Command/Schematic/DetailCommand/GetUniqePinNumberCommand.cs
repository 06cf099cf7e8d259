/*
 * Returns the pin number unchanged when it is empty or is used by no pin in the sheet's data.
 * Otherwise it hands the number to the incrementing command to find a free one.
 */
using Renrano.Interface.Manager;
using System.Linq;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class GetUniqePinNumberCommand
    {
        public static string Execute(IDataCore window, string padNumber, int increment)
        {
            string result = padNumber;
            if (string.IsNullOrEmpty(result))
                return padNumber;
            // Only the sheet's committed pins are checked here; the incrementing command also
            // checks the temporary pins.
            if (window.DataManager.Objects.PinIDs.Where(pin_id => (window.DataManager.Objects[pin_id].SharedPinNo).Equals(result)).Count() > 0)
            {
                return GetIncrementedUniqePinNumberCommand.Instance.Execute(window, result, increment);
            }
            return result;
        }
    }
}

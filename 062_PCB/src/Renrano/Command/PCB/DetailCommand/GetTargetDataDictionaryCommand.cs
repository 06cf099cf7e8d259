/*
 * Chooses the dictionary a detail operation works in: either the data manager's top-level
 * dictionary or the shared inner objects of one object in it.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class GetTargetDataDictionaryCommand
    {
        static GetTargetDataDictionaryCommand instance;

        GetTargetDataDictionaryCommand() { }

        public static GetTargetDataDictionaryCommand Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GetTargetDataDictionaryCommand();
                }
                return instance;
            }
        }
        public AbstractDataDictionary Execute(IPCBDataCore window, int targetID)
        {
            // Any negative id selects the top level; an id not found returns null, so callers must
            // check for it.
            if (targetID < 0)
                return window.DataManager.DataDictionary;
            else if (!window.DataManager.DataDictionary.AllObjectsContainsKey(targetID))
                return null;

            // Only reached for an id the dictionary contains.
            return window.DataManager.DataDictionary[targetID].SharedInnerObjects;
        }

    }
}

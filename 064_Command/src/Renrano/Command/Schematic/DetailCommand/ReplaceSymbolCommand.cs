/*
 * Lazily created singleton with no other members: the Instance property builds the object on first
 * read and returns the same object on every later read.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class ReplaceSymbolCommand
    {
        static ReplaceSymbolCommand mInstance = null;
        private ReplaceSymbolCommand()
        {   }
        public static ReplaceSymbolCommand Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new ReplaceSymbolCommand();

                return mInstance;
            }
        }
    }
}

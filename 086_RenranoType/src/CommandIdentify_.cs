using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    /// <summary>
    /// Classifies CommandIdentify values once, when the type is first used.
    /// </summary>
    public static class CommandIdentify_
    {
        #region --FIELDS--
        private static HashSet<CommandIdentify> _set;
        #endregion
        #region --INITIALIZE--
        static CommandIdentify_()
        {
            _set = new HashSet<CommandIdentify>();
            foreach (CommandIdentify v in System.Enum.GetValues(typeof(CommandIdentify)))
            {
                // The comparison is strict: a value of 753 is not obsolete, while 754 up to
                // VIEW_LAYERCOLOR are. The menu commands that follow VIEW_LAYERCOLOR are current.
                if (753 < (int)v && v <= CommandIdentify.VIEW_LAYERCOLOR)
                {
                    // Members sharing one underlying value are stored once, since the set ignores
                    // duplicates.
                    _set.Add(v);
                }

            }
        }
        #endregion

        #region --PUBLIC METHODS--
        public static bool IsObsolete(this CommandIdentify id)
        {
            // Only defined enum members are in the set, so an undefined value cast above 753
            // returns false.
            return _set.Contains(id);
        }
        #endregion
    }
}

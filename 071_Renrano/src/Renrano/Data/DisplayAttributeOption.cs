/*
 * Wraps a display setting together with a fixed list of attribute names to hide.
 */
using Renrano.Data.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class DisplayAttributeOption : IDisplayAttributeOption
    {
        private DisplayAttributeSetting _setting;
        private string[] _force_hidden_attributes;
        /// <summary>
        /// Reports false when no setting was given.
        /// </summary>
        public bool EnableSort { get => _setting?.EnableSorting ?? false; }
        public string[] ForcedHiddenAttributes { get => _force_hidden_attributes; }
        public DisplayAttributeSetting Setting { get => _setting; }

        public DisplayAttributeOption(DisplayAttributeSetting setting, IEnumerable<string> force_hidden_attributes)
        {
            // Copies the names into an array, so later changes to the source are not seen; a null
            // sequence throws ArgumentNullException.
            _force_hidden_attributes = force_hidden_attributes.ToArray();
            _setting = setting;
        }

    }
}

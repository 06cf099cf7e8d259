/*
 * Counts how many symbols' libraries carry each combination of attribute values, giving one count
 * table per variation or a single table for the standard set. CountByAttribute walks every
 * variation name in the setting. For each symbol it resolves the library that applies under that
 * variation: the symbol's own parent library, a cached alternate library, or none. GetStatsValue
 * turns that library into a tab-joined key built from the requested attributes. Keys are counted
 * case-insensitively, and a key that is the empty string is not counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.Data
{
    public class VariationCount
    {
        public static Dictionary<string, Dictionary<string, int>> CountByAttribute(IEnumerable<string> attribute_view_names, VariationSetting setting, IEnumerable<Symbol> symbols)
        {
            Dictionary<string, Dictionary<string, int>> count_by_symbol = new Dictionary<string, Dictionary<string, int>>();

            // Alternates are cached by AlternateQID across all variations, so GetAlternateLibrary
            // runs once per distinct id. A null result is cached too, and later symbols with that
            // id are skipped without retrying.
            Dictionary<string, Library> alternate_library_map = new Dictionary<string, Library>(StringComparer.OrdinalIgnoreCase);

            foreach (var variation_name in setting.VariationNames)
            {
                // Case-insensitive, so "X" and "x" share one entry stored under the first spelling
                // seen.
                Dictionary<string, int> count_by_value = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                foreach (var symbol in symbols)
                {
                    Library library = symbol.ParentLibrary;
                    if (library == null)
                        continue;

                    var implementation_state = setting.GetVariationState(variation_name.Value, symbol.ParentLibrary.InstanceID);

                    Library mounted_library;

                    // A symbol with no state for its library, or one that is not a variation
                    // component, counts under its own parent library.
                    if (implementation_state == null || !(symbol.IsVariationComponent))
                        mounted_library = symbol.ParentLibrary;
                    else
                    {
                        switch (implementation_state.GetImplementationStatus())
                        {
                            // The continue here applies to the enclosing foreach, so such symbols
                            // are left out of this variation's counts.
                            case VariationSetting.ImplementationStatus.NoMount:
                            case VariationSetting.ImplementationStatus.None:
                                continue;

                        }

                        if (implementation_state.GetImplementationStatus() == VariationSetting.ImplementationStatus.Alternate)
                        {
                            if (!alternate_library_map.TryGetValue(implementation_state.AlternateQID, out mounted_library))
                            {
                                mounted_library = implementation_state.GetAlternateLibrary();
                                alternate_library_map[implementation_state.AlternateQID] = mounted_library;
                            }

                            if (mounted_library == null)
                                continue;
                        }
                        else
                            mounted_library = symbol.ParentLibrary;
                    }

                    string stats_value = GetStatsValue(mounted_library, attribute_view_names);

                    if (String.IsNullOrEmpty(stats_value))
                        continue;

                    int value_count;
                    // TryGetValue leaves 0 for an unseen key, so the first sighting stores 1. For
                    // example, values "X", "x", "Y" give {X:2, Y:1}.
                    count_by_value.TryGetValue(stats_value, out value_count);
                    count_by_value[stats_value] = value_count + 1;
                }
                // This outer map uses the default case-sensitive comparer. Two variations with the
                // same Value make Add throw.
                count_by_symbol.Add(variation_name.Value, count_by_value);
            }
            return count_by_symbol;
        }


        /// <summary>
        /// Every symbol with a parent library counts under that library, with no variation lookup.
        /// The single table is keyed by the standard-variation message, so the result has the same
        /// shape as CountByAttribute's.
        /// </summary>
        public static Dictionary<string, Dictionary<string, int>> CountByAttributeFromDefault(IEnumerable<string> attribute_view_names, IEnumerable<Symbol> symbols)
        {
            Dictionary<string, Dictionary<string, int>> count_by_symbol = new Dictionary<string, Dictionary<string, int>>();

            Dictionary<string, int> count_by_value = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

            foreach (var symbol in symbols)
            {
                if (symbol.ParentLibrary == null)
                    continue;

                string stats_value = GetStatsValue(symbol.ParentLibrary, attribute_view_names);

                if (String.IsNullOrEmpty(stats_value))
                    continue;

                int value_count;
                count_by_value.TryGetValue(stats_value, out value_count);
                count_by_value[stats_value] = value_count + 1;
            }

            count_by_symbol.Add(Renrano_.Message(LM.String.Str_Variation_Standard), count_by_value);
            return count_by_symbol;
        }

        /// <summary>
        /// The view-name lookup wins when it gives a non-empty value. Otherwise the plain attribute
        /// lookup is used. The result is never null.
        /// </summary>
        private static string GetStatsValue(Library library, string attribute_view_name)
        {
            LibraryHasAttribute libhasattr = library.GetLibraryHasAttributeByViewName(attribute_view_name, null);

            string view_value;
            if (libhasattr == null)
                view_value = null;
            else
                view_value = libhasattr.Value;

            if (!String.IsNullOrEmpty(view_value))
                return view_value;
            else
            {
                LibraryHasAttribute libhasattr_default = library.GetLibraryHasAttribute(attribute_view_name, (string)null);

                if (libhasattr_default == null)
                    return String.Empty;
                else
                    return libhasattr_default.Value ?? String.Empty;
            }
        }

        private static string GetStatsValue(Library library, IEnumerable<string> attribute_view_names)
        {
            List<String> attribute_values = new List<String>();

            foreach (string attribute_view_name in attribute_view_names)
            {
                string attribute_value = GetStatsValue(library, attribute_view_name);
                attribute_values.Add(attribute_value);
            }

            // Values keep the order of the names. For example, names [A, B] with values "10k" and
            // "" give "10k\t", which is non-empty and still counted. With no names the result is
            // empty, and every symbol is skipped.
            return String.Join("\t", attribute_values);
        }
    }
}

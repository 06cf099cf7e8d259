/*
 * Maps a unit name and an optional prefix name to a QualenixUnits value by comparing normalized
 * text against fixed string table entries. Both inputs pass through NormalizeUnitName, which
 * trims, upper-cases and removes three table strings. The unit is then tested group by group,
 * first against names that already imply a full unit and then against metric and imperial base
 * names, where the prefix picks the final unit. The first matching group wins; an unknown unit, or
 * an unknown prefix on a base unit, gives false with units left at default.
 */
using Renrano.QualenixKernel.Shared.Enums;

internal sealed class UnitNameResolver
{
    /// <summary>
    /// Resolves a unit name and an optional prefix name into <see cref="QualenixUnits"/>.
    /// </summary>
    public static bool TryResolveUnits(string unitName, string prefixName, out QualenixUnits units)
    {
        // Set first, so every false return leaves units at its default value.
        units = default;
        string unit = NormalizeUnitName(unitName);
        string prefix = NormalizeUnitName(prefixName);

        // For these named units the prefix is ignored; each group of table entries maps to exactly
        // one unit.
        if (unit == StringTable.hu(39212) || unit == StringTable.hu(39172) || unit == StringTable.hu(39183))
        {
            units = QualenixUnits.Millimeters;
            return true;
        }
        if (unit == StringTable.hu(39210) || unit == StringTable.hu(39186) || unit == StringTable.hu(39269))
        {
            units = QualenixUnits.Centimeters;
            return true;
        }
        if (unit == StringTable.hu(39221) || unit == StringTable.hu(39590) || unit == StringTable.hu(39592))
        {
            units = QualenixUnits.Kilometers;
            return true;
        }
        if (unit == StringTable.hu(39216) || unit == StringTable.hu(39272) || unit == StringTable.hu(39283))
        {
            units = QualenixUnits.Micrometers;
            return true;
        }
        if (unit == StringTable.hu(39230) || unit == StringTable.hu(39553) || unit == StringTable.hu(39566))
        {
            units = QualenixUnits.Feet;
            return true;
        }
        if (unit == StringTable.hu(39225) || unit == StringTable.hu(39252) || unit == StringTable.hu(39563))
        {
            units = QualenixUnits.Yards;
            return true;
        }
        if (unit == StringTable.hu(39215) || unit == StringTable.hu(39250) || unit == StringTable.hu(39568))
        {
            units = QualenixUnits.Miles;
            return true;
        }
        if (unit == StringTable.hu(39649) || unit == StringTable.hu(39581))
        {
            units = QualenixUnits.Mils;
            return true;
        }
        if (unit == StringTable.hu(39661) || unit == StringTable.hu(39256) || unit == StringTable.hu(39602) || unit == StringTable.hu(39657))
        {
            units = QualenixUnits.Microinches;
            return true;
        }

        // Metric base unit combined with a prefix.
        if (unit == StringTable.hu(39232) || unit == StringTable.hu(39246) || unit == StringTable.hu(39238))
        {
            // With no prefix the metric base name resolves to Meters; a prefix that was null or
            // whitespace also counts as none, because normalization returns empty for it.
            if (prefix.Length == 0)
            {
                units = QualenixUnits.Meters;
                return true;
            }
            if (prefix == StringTable.hu(39677))
            {
                units = QualenixUnits.Millimeters;
                return true;
            }
            if (prefix == StringTable.hu(39675))
            {
                units = QualenixUnits.Centimeters;
                return true;
            }
            if (prefix == StringTable.hu(39617))
            {
                units = QualenixUnits.Kilometers;
                return true;
            }
            if (prefix == StringTable.hu(39630))
            {
                units = QualenixUnits.Micrometers;
                return true;
            }
            // An unrecognized prefix fails here rather than falling back to the plain base unit.
            return false;
        }

        // Imperial base unit combined with a prefix.
        if (unit == StringTable.hu(39556) || unit == StringTable.hu(39578) || unit == StringTable.hu(39219))
        {
            if (prefix.Length == 0)
            {
                units = QualenixUnits.Inches;
                return true;
            }
            // The same prefix entry that gives Millimeters in the metric group gives Mils here,
            // and the one that gives Micrometers there gives Microinches here.
            if (prefix == StringTable.hu(39677))
            {
                units = QualenixUnits.Mils;
                return true;
            }
            if (prefix == StringTable.hu(39630))
            {
                units = QualenixUnits.Microinches;
                return true;
            }
            return false;
        }

        return false;
    }

    /// <summary>
    /// Trims, upper-cases and strips separators from a unit name.
    /// </summary>
    internal static string NormalizeUnitName(string name)
    {
        // Null or whitespace gives empty text, so callers can pass a missing prefix without
        // checks.
        if (string.IsNullOrWhiteSpace(name))
            return string.Empty;

        name = name.Trim().ToUpperInvariant();
        // The three removed entries are stripped anywhere in the name, not only at its ends.
        name = name.Replace(StringTable.hu(39636), "").Replace(StringTable.hu(39638), "").Replace(StringTable.hu(39632), "");
        return name;
    }
}

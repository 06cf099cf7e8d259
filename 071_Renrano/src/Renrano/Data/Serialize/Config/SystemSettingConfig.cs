/*
 * Holds the default frame path, frame name and unit type as text, and passes a fixed name to its
 * config base.
 */
using Renrano.Type;

namespace Renrano.Data.Serialize.Config;

public class SystemSettingConfig : ConfigSupport
{
    public SystemSettingConfig()
        : base("SystemSettingConfig")
    {
    }

    public override void AfterDeserialize()
    {
        // Null or empty unit text falls back to the name of the inch unit.
        if (string.IsNullOrEmpty(DefaultUnitTypeString))
        {
            DefaultUnitTypeString = UnitType.inch.ToString();
        }
    }

    public string DefaultUsingFramePath { get; set; }

    public string DefaultUsingFrameName { get; set; }

    public string DefaultUnitTypeString { get; set; }
}

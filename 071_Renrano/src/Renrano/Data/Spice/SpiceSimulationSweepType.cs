/*
 * Maps a sweep type setting string, read under the key given to the constructor, to an enum, with
 * Undefined for any value that does not parse.
 */
using Renrano.Utility.Extension;
using System;

namespace Renrano.Data.Spice
{
  public class SpiceSimulationSweepType : SpiceEnvValueObject
  {
    public SpiceSimulationSweepType(SpiceEnvironment item, SpiceSettingAttribute.SpiceAttributeKey key) : base(item)
    {
      _key = key;
    }

    public enum SpiceSimulationSweepTypeIdentify
    {
      Octave,
      Decade,
      Linear,
      List,
      Undefined
    }
    
    public SpiceSimulationSweepTypeIdentify ToEnum()
    {
      return ToEnum(GetStringValue());
    }
    
    public static SpiceSimulationSweepTypeIdentify ToEnum(string value)
    {
      SpiceSimulationSweepTypeIdentify result;
      // IsDefined rejects numeric strings such as "7" that parse but match no member. Parsing is
      // case-sensitive, so "decade" gives Undefined.
      if (!Enum.TryParse(value, out result) || !Enum.IsDefined(typeof(SpiceSimulationSweepTypeIdentify), result))
      {
        return SpiceSimulationSweepTypeIdentify.Undefined;
      }
      
      return result;
    }
  }
}

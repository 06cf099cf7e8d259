/*
 * Adds no members; it offers the UnitConverterD conversions, with double results, under this name.
 */
using global::System;
using global::System.Collections.Generic;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using UnitType = Renrano.Type.UnitType;
namespace Renrano.Utility.Converter;

public class UnitConverter : UnitConverterD
{
}

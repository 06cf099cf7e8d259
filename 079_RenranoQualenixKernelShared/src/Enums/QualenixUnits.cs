namespace Renrano.QualenixKernel.Shared.Enums
{
    /// <summary>
    /// Length unit of a drawing or STEP file. The values follow the kernel's visualize units
    /// (OdTv_Units), so zero, the default of an unset field, is kUserDefined. The names without the
    /// k prefix, which the STEP unit resolver and the visualize contexts use, stand for the same values.
    /// </summary>
    public enum QualenixUnits
    {
        kUserDefined = 0,
        kMeters = 1,
        kCentimeters = 2,
        kMillimeters = 3,
        kFeet = 4,
        kInches = 5,
        kYards = 6,
        kKilometers = 7,
        kMiles = 8,
        kMicrometers = 9,
        kMils = 10,
        kMicroInches = 11,

        UserDefined = kUserDefined,
        Meters = kMeters,
        Centimeters = kCentimeters,
        Millimeters = kMillimeters,
        Feet = kFeet,
        Inches = kInches,
        Yards = kYards,
        Kilometers = kKilometers,
        Miles = kMiles,
        Micrometers = kMicrometers,
        Mils = kMils,
        Microinches = kMicroInches,
    }
}

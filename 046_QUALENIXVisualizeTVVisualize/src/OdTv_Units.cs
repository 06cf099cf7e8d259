/*
 * Lists length units as plain integer codes from 0 to 11.
 */
namespace QUALENIX.Visualize.TV_Visualize
{
    using System;
    
    [System.Flags]
    public enum OdTv_Units
    {
        /// <summary>
        /// Zero is also the default value of any unset field of this type.
        /// </summary>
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
    }
}

/*
 * Defines an exception for license failures whose message always carries a fixed prefix.
 */
using System;

namespace Renrano.OccConverter.Occ.Core
{
    public class LicenseError : Exception
    {
        /// <summary>
        /// Chains to the two-argument constructor with a null inner exception.
        /// </summary>
        public LicenseError(string message) : this(message, null)
        {
        }

        public LicenseError(string message, Exception inner) : base("Hisui License Error: " + message, inner)
        {
        }
    }
}

/*
 * Reports whether a non-empty SPICE executable path was found.
 */
using Renrano.Utility.Extension;

namespace Renrano.Data.Spice
{
    public class SpiceValidate
    {
        #region Public

        public bool Validate()
        {
            return !new SpiceFilePath().GetSpiceExePath().IsEmpty();
        }

        #endregion
    }
}

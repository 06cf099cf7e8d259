using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using Renrano.QualenixKernel.Shared.Enums;
using Renrano.CalleNix.Shared.Merge;
using Renrano.CalleNix.Shared.Products;
using Renrano.QualenixKernel.Shared.Helpers;
using System.Collections.Concurrent;

namespace Renrano.CalleNix.Shared.Extensions
{
    /// <summary>
    /// Provides extension methods for working with STEP (ISO 10303) data models, objects, and values in QualenixSdaiKernel.
    /// </summary>
    public static class CalleNixExtensions
    {
        /// <summary>
        /// Determines whether the OdDAIObjectId is null or invalid for QUALENIX.Sdai.
        /// </summary>
        public static bool IsNullOrInvalid(this OdDAIObjectId id)
        {
            // Short-circuits on a null reference first, so isNull and isValid are only called on a
            // live instance.
            return id is null || id.isNull() || !id.isValid();
        }

        /// <summary>
        /// Determines whether the OdRxValue is null or empty for QUALENIX.Kernel.
        /// </summary>

        public static bool IsNullOrEmpty(this OdRxValue rx_value)
        {
            // A null reference and an empty value are treated alike, so callers need only one
            // check before reading the value.
            return rx_value is null || rx_value.isEmpty();
        }
    }
}

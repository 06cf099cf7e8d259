using Renrano.Type;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Helpers for three-state bools.
    /// </summary>
    public static class NullableBool_
    {
        /// <summary>
        /// The inverse of ErrorType_.ToBool3: null gives Error, true gives Warning and false gives
        /// NoReport.
        /// </summary>
        public static ErrorType ToErrorType(this bool? value)
        {
            if (value == null) return ErrorType.Error;
            return value.Value ? ErrorType.Warning : ErrorType.NoReport;
        }
    }
}

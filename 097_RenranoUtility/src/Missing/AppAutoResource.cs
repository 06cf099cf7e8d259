namespace Renrano.Utility
{
    /// <summary>
    /// Texts of the start-up failures (the resource table of the original build is not among the
    /// files; these are its plain texts).
    /// </summary>
    public static class AppAutoResource
    {
        public const string StartupFailed_FailedToOpenQcaFile = "The project file could not be opened.";

        public const string StartupFailed_SpecifiedUseMyareaWithoutMyarea = "The personal area was requested, but there is none.";

        /// <summary>
        /// {0}: what failed, {1}: the reason.
        /// </summary>
        public const string StartupFailed_UnexpectedError = "{0}\n{1}";
    }
}

namespace Renrano.Data
{
    public partial class Project
    {
        /// <summary>
        /// Marks (or clears) the setting file of the project environment as changed, so the next
        /// save writes it. Marking a project that has no such file yet adds one.
        /// </summary>
        public void SetIsDirtyProjectEnvironmentIdentifier(bool isDirty)
        {
            var type_full_name = typeof(ProjectEnvironment).FullName;
            var identifier = isDirty
                ? GetOrCreateSettingIdentifier(type_full_name, DefaultSettingName)
                : GetSettingIdentifier(type_full_name);
            if (identifier != null)
                identifier.IsUpdated = isDirty;
        }
        /// <summary>
        /// Marks (or clears) the setting file of the project's rule-check results (ErrorDataDictionary) as changed, so the
        /// next save writes it, the same way as SetIsDirtyProjectEnvironmentIdentifier. The rule-check commands call it
        /// after a check (with no argument: mark).
        /// </summary>
        public void SetIsDirtyErrorDictionaryIdentifier(bool isDirty = true)
        {
            var type_full_name = typeof(ErrorDataDictionary).FullName;
            var identifier = isDirty
                ? GetOrCreateSettingIdentifier(type_full_name, DefaultSettingName)
                : GetSettingIdentifier(type_full_name);
            if (identifier != null)
                identifier.IsUpdated = isDirty;
        }
    }
}

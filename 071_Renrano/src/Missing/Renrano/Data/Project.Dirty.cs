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
    }
}

using Renrano.Data;

/// <summary>
/// The default-environment copy that the document and project creation commands call on the environment itself:
/// Environment.SetValue(target, environment).
/// </summary>
internal static class EnvironmentCallForms
{
    internal static void SetValue(this SchematicEnvironment target, Renrano.Data.Web.Environment environment)
        => Renrano.Data.Web.Environment.SetValue(target, environment);

    internal static void SetValue(this ProjectEnvironment target, Renrano.Data.Web.Environment environment)
        => Renrano.Data.Web.Environment.SetValue(target, environment);
}

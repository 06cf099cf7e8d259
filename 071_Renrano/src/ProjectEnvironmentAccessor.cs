/*
 * Wraps a ProjectEnvironment passed in at construction and returns its SOLDAFEN, DRC, editable BOM
 * setting and default frame path, reading each from the wrapped object on every call.
 */
using Renrano.Data;

internal sealed class ProjectEnvironmentAccessor
{
    private readonly ProjectEnvironment _env;

    public ProjectEnvironmentAccessor(ProjectEnvironment env)
    {
        _env = env;
    }

    public ProjectEnvironmentSOLDAFEN GetSoldafen()
    {
        return _env.SOLDAFEN;
    }

    public ProjectEnvironmentDRC GetDrc()
    {
        return _env.DRC;
    }

    public EditableBomSetting GetEditableBomSetting()
    {
        return _env.EditableBomSetting;
    }

    public string GetDefaultFramePath()
    {
        return _env.DefaultFramePath;
    }
}

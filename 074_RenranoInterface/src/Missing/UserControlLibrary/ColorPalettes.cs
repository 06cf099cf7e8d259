namespace Renrano.Interface.UserControlLibrary
{
    /// <summary>
    /// The palette kinds the user-control factory creates. They differ only in which options the
    /// palette shows, so each is the plain palette contract under its own name.
    /// </summary>
    public interface ICustomSimpleColorPalette : ISimpleColorPalette
    {
    }

    public interface IDefaultSimpleColorPalette : ISimpleColorPalette
    {
    }

    public interface IObjectNetColorPalette : ISimpleColorPalette
    {
    }

    public interface ISchematicObjectColorPalette : ISimpleColorPalette
    {
    }
}

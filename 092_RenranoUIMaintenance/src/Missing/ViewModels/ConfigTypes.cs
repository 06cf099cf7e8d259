namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// How the proxy is found (ConfigInformation.ProxyType, the choices of ComboBoxProxyItem.ProxyItems).
    /// The first member is the value a missing setting falls back to.
    /// </summary>
    public enum configProxyType
    {
        None,
        Automatic,
        Manual,
        IEdefault,
    }

    /// <summary>
    /// How the user is identified to the proxy (ConfigInformation.AuthType); the proxy reader of
    /// Renrano.Utility.Http.Request knows "default", "manual" and "none", an empty value meaning the default.
    /// </summary>
    public enum configAuthType
    {
        Default,
        Manual,
        None,
    }
}

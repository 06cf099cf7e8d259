namespace Renrano.Data.QID
{
    /// <summary>
    /// Options for building an ObjectBaseKey; GroupingSameObject casts it to the option type of the
    /// object kind it groups (SymbolObjectBaseKeyOption, PortPinObjectBaseKeyOption, ...).
    /// </summary>
    public interface IObjectBaseKeyOption
    {
    }
}

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Settings for the dialog that adds dimensions to one footprint. It offers the same options,
    /// with the same defaults, as the dialog for several parts, but keeps its own copy so the two
    /// dialogs remember their choices apart.
    /// </summary>
    public class CreateDimensionAutomaticallyDialogConfig : CreateMultiPartsDimensionAutomaticallyDialogConfig
    {
    }
}

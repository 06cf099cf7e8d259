namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Base of the rows (list and tree items) built on reactive properties: made like the view models
    /// (_create_property, then _create_command; everything added to _cd is disposed with the row).
    /// </summary>
    public abstract class AbstractReactivePropertyViewItem : AbstractReactivePropertyViewModel
    {
    }
}

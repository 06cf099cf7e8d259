/*
 * Typed collection that holds the attribute rows built by SpiceAttributePropertyViewModel.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window.Property.Control
{
    public class SpiceAttributeViewModelCollection : ViewModelCollectionBase<SpiceAttributeViewModel>
    { }
}

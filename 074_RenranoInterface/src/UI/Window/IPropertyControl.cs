/*
 * Part of a property panel; Type is a PropertyControlObserveType flag set, and CreatePropety
 * receives the main window.
 */
namespace Renrano.Interface.UI.Window
{
    public interface IPropertyControl
    {
        PropertyControlObserveType Type { get; }
        bool IsVisible { get; }
        void SetPropertyValue();
        void CreatePropety(IRenranoWindow frame);
    }
}

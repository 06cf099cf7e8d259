/*
 * Spice attribute access by name: an existence check, getting and setting visibility, and getting
 * and setting the value. The visibility setter returns a bool.
 */
namespace Renrano.Data.Interface
{
    public interface ISpiceSymbol
    {
        bool HasSpiceAttribte(string attr_name);
        bool SetSpiceAttributeVisibility(string attr_name, bool visible);
        bool GetSpiceAttributeVisible(string attr_name);
        string GetSpiceAttributeValue(string attr_name);
        void SetSpiceAttributeValue(string attr_name, string value);
    }
}

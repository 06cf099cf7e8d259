/*
 * Attribute display options: a sort switch, attribute names that are always hidden, and a setting;
 * displayable attributes expose a name.
 */
namespace Renrano.Data.Interface
{
    public interface IDisplayAttributeOption
    {
        bool EnableSort { get; }
        string[] ForcedHiddenAttributes { get; }
        DisplayAttributeSetting Setting { get; }
    }

    public interface IDisplayableAttribute
	{
	    string AttributeName { get; }
	}
}

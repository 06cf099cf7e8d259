/*
 * Linked attribute: a fixed path and attribute name, with editable value and visibility.
 */
namespace Renrano.Data.Interface
{
    public interface ILinkedAttribute
    {
        string Path { get; }
        string Attribute { get;  }
        string Value { get; set; }
        bool Visible { get; set; }
    }
}

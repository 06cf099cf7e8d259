/*
 * Text link with settable value and visibility, plus TextChanged and TextVisibleChanged events.
 */
namespace Renrano.Data.Interface
{
    public interface ITextLink
    {
        string Value { get; set; }
        bool Visible { get; set; }

        event TextChangeDelegate TextChanged;
        event TextVisibleChangeDelegate TextVisibleChanged;
    }
}

/*
 * Callback shapes for a change to a tagged text value or to its visibility, each given the value
 * before and after.
 */
namespace Renrano.Data.Interface
{
    public delegate void TextChangeDelegate(string tag, string beforeValue, string afterValue);
    public delegate void TextVisibleChangeDelegate(string tag, bool beforeValue, bool afterValue);
}

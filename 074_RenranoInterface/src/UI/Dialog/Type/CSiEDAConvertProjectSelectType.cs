/*
 * Tells whether a conversion project was picked as a single file or as a directory.
 */
namespace Renrano.Interface.UI.Dialog.Type
{
    public enum CSiEDAConvertProjectSelectType
    {
        File,
        Directory
    }
}

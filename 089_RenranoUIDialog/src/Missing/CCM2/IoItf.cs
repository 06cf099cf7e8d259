// The key names of the objects the parts web service's pages hand to the program (in no file of the first commit):
// the approval detail reads the pushed object's id under its data key.
namespace Renrano.UI.Dialog.PartsObjects
{
    internal static class IoItf
    {
        /// <summary>The key of the object's id (uuid) in a pushed object.</summary>
        public const string const_data_uuid = "uuid";
    }
}

/*
 * Release-note document whose shown address is updated from a version string.
 */
namespace Renrano.Interface.UI.Document
{
    public interface IReleaseNoteDocument
    {
        void UpdateUrl(string version);
    }
}

/*
 * Writes a library attribute by path, either its value and visibility together or one of them
 * alone; every call takes a qid string.
 */
namespace Renrano.Data.Interface
{
    public interface ILibraryAttributeWriter
    {
        void SetAttribute(string path, string value, bool visible, string qid);
        void SetAttribute(string path, string value, string qid);
        void SetAttribute(string path, bool visible, string qid);
    }
}

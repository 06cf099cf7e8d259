// Stand-in for the encoded number table the machine snapshot (PCInformation) reads its text ids from (its data is
// not in the first commit). Decodes nothing: every id answers with a number no text entry has (the id, negated), so
// the text lookup answers that number as its mark and distinct ids stay distinct.
namespace Renrano.UI.Maintenance.ViewModels
{
    internal static class ae
    {
        internal static int my(int id)
        {
            return -id;
        }
    }
}

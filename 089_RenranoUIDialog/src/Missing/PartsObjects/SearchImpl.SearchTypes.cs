using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class SearchImpl
    {
        // The search types the parts assignment dialog offers (AssignPartsViewModel adds these four to SearchTypes and
        // picks the assignment list by the selected one): symbols, footprints, libraries (components) and suites.
        public const string SEARCH_TYPE_SCH = nameof(Header.SubTypes.symbols);
        public const string SEARCH_TYPE_PCB = nameof(Header.SubTypes.foot_prints);
        public const string SEARCH_TYPE_COMP = nameof(Header.SubTypes.libraries);
        public const string SEARCH_TYPE_SUITE = nameof(Header.SubTypes.SUITE);
    }
}

using Renrano.Utility;
using Renrano.Utility.Collection;

namespace Renrano.Converter.UL
{
    public partial class ULConverter
    {
        /// <summary>
        /// Layer map of a standard library (a document without layer styles), which ConvertDocument
        /// sets up in place of the document's own (InitializeLayerMap(document)). OPEN: the table of the standard
        /// library's layers is not in the first commit; the map starts empty, so IsUsableLayer() treats every
        /// layer as not usable.
        /// </summary>
        private void InitializeStandardLayerMap()
        {
            layerMap = new SafetyDictionary<string, Pair<int, string, bool>>();
        }

        /// <summary>
        /// OPEN: no counterpart in the part for the pin-length, rounding ("sandwich") and label
        /// orientation passes that MakeQCOM runs on symbols of other providers; they leave the symbol
        /// as it is.
        /// </summary>
        private void SetPinLengths(Renrano.Data.Symbol symbol)
        {
        }

        private void Sandwich(Renrano.Data.Symbol symbol)
        {
        }

        private void FitPinLabelOrientation(Renrano.Data.Symbol symbol)
        {
        }
    }
}

using QUALENIX.Sdai.sdai;

namespace Renrano.CalleNix.Shared.Merge
{
    public partial class ProductCopyAssistant
    {
        /// <summary>
        /// True when the raw attribute value holds no instance reference (a number, text, boolean or
        /// enumeration), so the source value is already its own copy and is written as is. Ids, selects
        /// and aggregates may name source instances and go through TryPutToTargetModel instead.
        /// </summary>
        private bool TryPutCopiedObject(object raw_value)
        {
            return !(raw_value is OdDAIObjectId || raw_value is OdDAIObjectIds || raw_value is OdDAI_Select || raw_value is OdDAI_Aggr);
        }
    }
}

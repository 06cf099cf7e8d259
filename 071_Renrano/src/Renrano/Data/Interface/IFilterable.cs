using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Data.Interface
{

    /// <summary>
    /// IType 형식만 검색하시오
    /// </summary>
    public interface IFilterableIType
    {
        /// <summary>
        /// true일 경우 inner의 IType, false 경우 outer의 IType만 검색
        /// </summary>
        bool FilterType<T>(bool include_inner) where T : PCB.AbstractData;
    }

    /// <summary>
    /// PCB Data만 검색하시오
    /// </summary>
    public interface IFilterablePcbAbstractData
    {
        bool Filter(PCB.AbstractData data);
    }

    /// <summary>
    /// One overload for each rule check kind; Clear resets the filter.
    /// </summary>
    public interface IFilterablePcbRuleCheck
    {
        bool FilterRuleCheck(DRCCheckType type);
        bool FilterRuleCheck(MRCCheckType type);
        bool FilterRuleCheck(FRCCheckType type);
        void Clear();
    }

    public interface IFilterableSchRuleCheck
    {
        bool FilterRuleCheck(SOLDAFENCheckType type);
        bool FilterRuleCheck(DRCSchCheckType type);
        bool FilterRuleCheck(FRCCheckType type);
        void Clear();
    }
}

/*
 * Lists search options numbered from zero, one value per option rather than bit flags.
 */
namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    public enum SearchOptions
    {
        LeadFree,
        CollapsePackagingTypes,
        ExcludeNonStock,
        Has3DModel,
        InStock,
        ManufacturerPartSearch,
        NewProductsOnly,
        RoHSCompliant,
        HasMentorFootprint
    }
}

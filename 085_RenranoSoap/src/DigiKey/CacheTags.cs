/*
 * Lists tags for cache entries; unknown is the zero default value.
 */
namespace Renrano.Soap.DigiKey
{
    public enum CacheTags
    {
        unknown,
        find_keywords,
        find_keywords_and_filtered,
        find_digikey_id
    }
}

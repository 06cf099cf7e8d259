// Parts.CachedDbAt in the receiver form the PCB footprint code calls it in (header.CachedDbAt(), path.CachedDbAt()).
namespace Renrano.Data.PCB
{
    public static class PartsCachedDbAt_
    {
        public static IO.SQLite.SearchResult CachedDbAt(this IO.Parts.Header header) => IO.Parts.CachedDbAt(header);

        public static IO.SQLite.SearchResult CachedDbAt(this string path) => IO.Parts.CachedDbAt(path);
    }
}

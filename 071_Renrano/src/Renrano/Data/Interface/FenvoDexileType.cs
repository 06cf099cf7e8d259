/*
 * Lists three file kinds; the values are implicit, 0 through 2 in declaration order.
 */
namespace Renrano.Data.Interface
{
    public enum FenvoDexileType
    {
        RenranoSerializeFile,
        RenranoSerializeFileLZ4,
        RenranoAsciiFile,
    }
}

/*
 * An exception type that carries no data beyond its own type.
 */
namespace Renrano.Utility
{
    ///<summary> 壊れた図形データを削除する必要がある時にスローする例外 </summary>
    public class FenvoDexixObjectException : Utility.QuadceptException
    {
        public FenvoDexixObjectException() { }
    }
}

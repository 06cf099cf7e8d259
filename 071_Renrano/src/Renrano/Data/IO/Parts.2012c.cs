/*
 * Abstract header layer over Header_2018a that inherits its URI building, cache naming and
 * parsing; its protected constructor lets only subclasses create it.
 */
using static Renrano.Utility.Extension.String_;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// 2012cから使われているヘッダ
        /// </summary>
        public abstract class Header_current
            : Parts.Header_2018a
        {
            protected Header_current()
            { }
        }
    }
}

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        public abstract partial class Header
        {
            /// <summary>
            /// The header of the address path, without a name (callers in 071, 089, 096 pass the
            /// path alone).
            /// </summary>
            public static Parts.Header Create(string path) => Create(path, null);
        }
    }
}

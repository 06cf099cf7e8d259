using Renrano.Data;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class SCHDrawEngine
    {
        /// <summary>
        /// An object of the drawing data as the kind its id list says it is (the draw loops fetch each id from the list of
        /// its own kind, so the object is of that kind).
        /// </summary>
        private T Get<T>(AbstractData data) where T : AbstractData
        {
            return (T)data;
        }
    }
}

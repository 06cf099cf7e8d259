namespace System
{
    public partial class LM
    {
        /// <summary>
        /// Window keys that callers name on LM itself (LM.Win_...) rather than on LM.Window; each is that LM.Window key.
        /// </summary>
        public static LM.Window Win_Property_SpiceAttribute => LM.Window.Win_Property_SpiceAttribute;
    }
}

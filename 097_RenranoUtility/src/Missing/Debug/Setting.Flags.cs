namespace Renrano.Utility.Debug
{
    // The three debug switches of 087's debug window (its toggle buttons set them, closing it calls Exit).
    public static partial class Setting
    {
        public static bool Flag1 = false;
        public static bool Flag2 = false;
        public static bool Flag3 = false;

        public static void SetFlag1(bool value) => Flag1 = value;
        public static void SetFlag2(bool value) => Flag2 = value;
        public static void SetFlag3(bool value) => Flag3 = value;

        /// <summary>
        /// Ends the debug session of the debug window: its switches go back off.
        /// </summary>
        public static void Exit()
        {
            Flag1 = false;
            Flag2 = false;
            Flag3 = false;
        }
    }
}

using System;

namespace Renrano.Utility.COM
{
    /// <summary>
    /// Values passed to the shell link Resolve call; uint is why CLS compliance is turned off.
    /// </summary>
    [CLSCompliant(false)]
    [Flags]
    public enum SLR_FLAGS : uint
    {
        NO_UI = 0x0001,
        ANY_MATCH = 0x0002,
        UPDATE = 0x0004,
        NOUPDATE = 0x0008,
        NOSEARCH = 0x0010,
        NOTRACK = 0x0020,
        NOLINKINFO = 0x0040,
        INVOKE_MSI = 0x0080,
        /// <summary>
        /// 0x101 includes the NO_UI bit (0x001), so testing for NO_UI is also true when this flag
        /// is set.
        /// </summary>
        UI_WITH_MSG_PUMP = 0x101

    }
    [CLSCompliant(false)]
    [Flags]
    public enum SLGP_FLAGS : uint
    {
        /// <summary>Retrieves the standard short (8.3 format) file name</summary>
        SHORTPATH = 0x1,
        /// <summary>Retrieves the Universal Naming Convention (UNC) path name of the file</summary>
        UNCPRIORITY = 0x2,
        /// <summary>Retrieves the raw path name. A raw path is something that might not exist and may include environment variables that need to be expanded</summary>
        RAWPATH = 0x4
    }
}

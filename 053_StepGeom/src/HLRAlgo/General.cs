/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace HLRAlgo {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General {
        public General() {}
    }
}

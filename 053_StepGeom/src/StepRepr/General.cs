/*
 * Declares an empty class whose only member is a public parameterless constructor.
 */
namespace StepRepr {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class General {
        public General() {}
    }
}

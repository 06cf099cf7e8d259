/*
 * Declares an empty gce.General class with no members or native calls.
 */
namespace gce {
	[System.Security.SuppressUnmanagedCodeSecurity]
	 public class General {
		 }
}

/*
 * Declares an empty StepAP203 class with no members or native calls.
 */
using System.Security;

namespace StepAP203
{
	[SuppressUnmanagedCodeSecurity]
	public class General
	{
	}
}

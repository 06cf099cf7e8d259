/*
 * Converts ErrorType to a three-state bool: Error gives null, Warning gives true, and any other
 * value gives false.
 */
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class ErrorType_
	{
		public static bool? ToBool3(this ErrorType type)
		{
			if (type.Equals(ErrorType.Error))
				return null;
			else if (type.Equals(ErrorType.Warning))
				return true;

			return false;
		}
	}
}

/*
 * Names three zero-omission modes for Gerber coordinates; UNKNOWN comes first, so it is the
 * default value.
 */
namespace Renrano.Data.Gerber
{
	public enum ZERO_OMIT
	{
		UNKNOWN,

		LEADING_ZERO_OMIT,

		TRAILING_ZERO_OMIT,
	};
}

namespace System
{
	public static partial class Renrano_
	{
		/// <summary>
		/// A plain text through the resource lookup, as MMM.Message does (the maintenance tool's report labels).
		/// </summary>
		public static string Message(String message) => MMM.Message(message);
	}
}

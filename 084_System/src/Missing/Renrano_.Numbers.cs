namespace System
{
	public static partial class Renrano_
	{
		/// <summary>
		/// A message the code names by its number (its text is not in the first commit): answers the number through
		/// LM.GetResource, followed by the values it is given, as the other keys of Renrano_.Keys do.
		/// </summary>
		public static string Message(int key, params object[] objs)
		{
			var text = LM.GetResource(key.ToString(Globalization.CultureInfo.InvariantCulture));
			return objs == null || objs.Length == 0 ? text : text + " " + string.Join(" ", objs);
		}
	}
}

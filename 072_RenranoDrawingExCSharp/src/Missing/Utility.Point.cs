namespace Renrano.Utility
{
	/// <summary>
	/// A screen point of int x and y, as the precise engine collects the cut-out rings of a static copper in.
	/// Internal, so that it hides no other Point of the assemblies that use this one.
	/// </summary>
	internal struct Point
	{
		public int x;
		public int y;
	}
}

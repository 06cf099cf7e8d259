/*
 * Describes a license: the main assembly name, the component assembly names it covers, and a
 * strong-name flag that defaults to true. The constructors are protected, so a license is defined
 * by a subclass.
 */
namespace Renrano.OccConverter.Occ.Core
{
	public class License
	{
		protected License(string main, params string[] components) : this(main, true, components)
		{
		}

		protected License(string main, bool checkStrongName, params string[] components)
		{
			_mainAssembly = main;
			_componentAssemblies = components;
			_checkStrongName = checkStrongName;
		}

		public bool CheckStrongName
		{
			get { return _checkStrongName; }
		}

		public int Count
		{
			get { return _componentAssemblies.Length; }
		}

		public string this[int i]
		{
			get { return _componentAssemblies[i]; }
		}

		public string MainAssemblyName
		{
			get { return _mainAssembly; }
		}

		private readonly bool _checkStrongName;
		private readonly string[] _componentAssemblies;
		private readonly string _mainAssembly;
	}
}

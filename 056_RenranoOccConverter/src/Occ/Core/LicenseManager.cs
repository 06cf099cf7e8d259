/*
 * Keeps the set of licensed component assembly names. A license assembly is accepted only if its
 * public key token equals that of the assembly containing this class; its type named "License" is
 * then instantiated and each listed component is added to the set. CheckLicense throws
 * LicenseError for any component not in the set. Names are compared after cutting the version to
 * major.minor, so build and revision numbers do not matter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Renrano.OccConverter.Occ.Core
{
	public static class LicenseManager
	{
		private static bool ArrayEquals(byte[] a1, byte[] a2)
		{
			if (a1.Length != a2.Length) return false;
			for (int i=0; i<a1.Length; i++)
			{
				if (a1[i] != a2[i]) return false;
			}
			return true;
		}

		public static void CheckLicense(Assembly component)
		{
			string name = RemoveBuildNumberFromAssemblyName(component.FullName);
			if (!_components.Contains(name))
			{
				throw new LicenseError(string.Format("No license [{0}]", component.FullName));
			}
		}

		private static bool IsElneToAssembly(Assembly asm)
		{
			return ArrayEquals(_elnetokeyToken, asm.GetName().GetPublicKeyToken());
		}

		public static void LoadLicense(Assembly licenseAssembly)
		{

			License license = LoadLicenseObject(licenseAssembly);
			Assembly mainAssembly = Assembly.GetEntryAssembly();
			RegisterLicense(license);
		}

		public static void LoadLicense(string licensePath)
		{
			licensePath = CoreUT.GetFullPath(licensePath);
			Assembly licenseAssembly = null;

			try
			{
				licenseAssembly = Assembly.LoadFrom(licensePath);
			}
			catch (Exception e)
			{
				// Load failures are rethrown as LicenseError with the original exception as the
				// inner one.
				throw new LicenseError(e.Message, e);
			}
			LoadLicense(licenseAssembly);
		}

		public static void LoadLicense(Assembly licenseAssembly, string password)
		{
			RegisterLicense(LoadLicenseObject(licenseAssembly));
		}

		private static License LoadLicenseObject(Assembly licenseAssembly)
		{
			if (!IsElneToAssembly(licenseAssembly))
			{
				throw new LicenseError("Invalid License Assembly.");
			}

			// CreateInstance takes a full type name, so the type must sit in the global namespace
			// and derive from License, or the as cast yields null.
			License license = licenseAssembly.CreateInstance("License") as License;
			if (license == null)
			{
				throw new LicenseError("No license Object");
			}
			return license;
		}

		private static void RegisterLicense(License license)
		{
			for (int i=0; i<license.Count; i ++)
			{
				string name = RemoveBuildNumberFromAssemblyName(license[i]);
				_components.Add(name);
			}

		}

		private static string RemoveBuildNumberFromAssemblyName(string fullname)
		{
			AssemblyName name = new AssemblyName(fullname);
			Version version = name.Version;
			name.Version = new Version(version.Major, version.Minor);
			return name.FullName;
		}

		public static IEnumerable<string> Components
		{
			get { return _components; }
		}

		private static readonly Set<string> _components = new Set<string>();
		private static readonly byte[] _elnetokeyToken = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
	}
}

/*
 * Wraps Windows registry access for the application's settings. GetRegistryString maps each
 * RegKind to a value under one fixed key path. Install and user-info values come from
 * HKEY_LOCAL_MACHINE and personal folders from HKEY_CURRENT_USER. Two kinds are computed rather
 * than read: an adapter identifier from WMI and an MD5 hash built from the web key. The get, set,
 * list and remove helpers open the key on each call and dispose it. Missing keys and caught
 * security or null-reference errors become defaults or false.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Collections;
using Microsoft.Win32;
using System.Linq;
using System.Management;

namespace Renrano.Utility.Const
{
	public class Registry
	{
		public enum RegKind
		{
			MacAddress,
			INSTALLDIR,
			ProductVersion,
			ApplicationVersion,
			Directory_ja_jp,
			Directory_en_us,
			netcompile_path,
			UserInfo_WebKey,
			UserInfo_SecureWebKey,
			UserInfo_UserId,
			UserInfo_UserId1,
			UserInfo_UserId2,
			PersonalFolder_Backup,
			PersonalFolder_QuadceptGraphics,
			PersonalFolder_Environments,
			PersonalFolder_Favorites,
			PersonalFolder_Samples,
			PersonalFolder_SamplesProjects,
			PersonalFolder_SamplesSch,
			PersonalFolder_SamplesSchParts,
			PersonalFolder_SamplesSchPins,
			PersonalFolder_SamplesSchPorts,
			PersonalFolder_SamplesSchFrames,
			PersonalFolder_SamplesSchPowers,
			PersonalFolder_UserData,
			PersonalFolder_UserDataProjects,
			PersonalFolder_UserDataSch,
			PersonalFolder_UserDataSchParts,
			PersonalFolder_UserDataSchPins,
			PersonalFolder_UserDataSchPorts,
			PersonalFolder_UserDataSchFrames,
			PersonalFolder_UserDataSchPowers,
		};
		
		/// <summary>
		/// Both constants hold the same path, so the HKLM and HKCU lookups use the same subkey
		/// under different hives.
		/// </summary>
		private const string INTERFACE_KEY = @"Software\Quadcept\Quadcept";

		private const string QUADCEPT_KEY = @"Software\Quadcept\Quadcept";

		////////////////////
		// Public Methods //
		////////////////////

		//---------------
		// レジストリ取得
		public static string GetRegistryString(RegKind kind)
		{
			// A missing or null value comes back as an empty string through GetHKLMString or
			// GetHKCUString. Null is returned only for a value outside the enum, since every
			// member has a case.
			switch (kind)
			{
				case RegKind.MacAddress: return Registry.GetMacAddress();

				case RegKind.INSTALLDIR: return Registry.GetHKLMString(QUADCEPT_KEY, "INSTALLDIR");
				case RegKind.ProductVersion: return Registry.GetHKLMString(QUADCEPT_KEY, "ProductVersion");
				case RegKind.ApplicationVersion: return Registry.GetHKLMString(QUADCEPT_KEY, "ApplicationVersion");
				case RegKind.Directory_ja_jp: return Registry.GetHKLMString(QUADCEPT_KEY, "Directory_ja_jp");
				case RegKind.Directory_en_us: return Registry.GetHKLMString(QUADCEPT_KEY, "Directory_en_us");
				case RegKind.netcompile_path: return Registry.GetHKLMString(QUADCEPT_KEY, "netcompile_path");

				case RegKind.UserInfo_WebKey: return Registry.GetHKLMString(QUADCEPT_KEY, "UserInfo_WebKey");
				case RegKind.UserInfo_SecureWebKey: return Registry.GetSecureWebKey();
				case RegKind.UserInfo_UserId1: return Registry.GetHKLMString(QUADCEPT_KEY, "UserInfo_UserId1");
				// This kind reads the field named UserInfo_Id.
				case RegKind.UserInfo_UserId: return Registry.GetHKLMString(QUADCEPT_KEY, "UserInfo_Id");
				case RegKind.UserInfo_UserId2: return Registry.GetHKLMString(QUADCEPT_KEY, "UserInfo_UserId2");

				case RegKind.PersonalFolder_Backup: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_Backup");
				case RegKind.PersonalFolder_Environments: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_Environments");
				case RegKind.PersonalFolder_Favorites: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_Favorites");
				case RegKind.PersonalFolder_QuadceptGraphics: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_QuadceptGraphics");
				case RegKind.PersonalFolder_Samples: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_Samples");
				case RegKind.PersonalFolder_SamplesProjects: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_SamplesProjects");
				case RegKind.PersonalFolder_SamplesSch: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_SamplesSch");
				case RegKind.PersonalFolder_SamplesSchParts: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_SamplesSchParts");
				case RegKind.PersonalFolder_SamplesSchPins: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_SamplesSchPins");
				case RegKind.PersonalFolder_SamplesSchPorts: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_SamplesSchPorts");
				case RegKind.PersonalFolder_SamplesSchFrames: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_SamplesSchFrames");
				case RegKind.PersonalFolder_SamplesSchPowers: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_SamplesSchPowers");
				case RegKind.PersonalFolder_UserData: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserData");
				case RegKind.PersonalFolder_UserDataProjects: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserDataProjects");
				case RegKind.PersonalFolder_UserDataSch: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserDataSch");
				case RegKind.PersonalFolder_UserDataSchParts: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserDataSchParts");
				case RegKind.PersonalFolder_UserDataSchPins: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserDataSchPins");
				case RegKind.PersonalFolder_UserDataSchPorts: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserDataSchPorts");
				case RegKind.PersonalFolder_UserDataSchFrames: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserDataSchFrames");
				case RegKind.PersonalFolder_UserDataSchPowers: return Registry.GetHKCUString(INTERFACE_KEY, "Folder_UserDataSchPowers");
				default: break;
			}
			return null;
		}

		/// <summary>
		/// セキュアWebキー生成
		/// </summary>
		public static string GetSecureWebKey()
		{
			string key = Registry.GetRegistryString(RegKind.UserInfo_WebKey);
			// DateTime.Now is formatted twice with the current culture and the web key is
			// appended, so the hash changes at least every second. For a key K, the input is the
			// time text twice followed by K.
			return Registry.String2Md5(string.Format("{0}{1}{2}", DateTime.Now, DateTime.Now, key));
		}

		/// <summary>
		/// Compares keys exactly and case-sensitively. Returns null when the variable is absent or
		/// enumeration fails.
		/// </summary>
		public static string GetProcessorArchitecture()
		{
			try
			{
				foreach (DictionaryEntry env in System.Environment.GetEnvironmentVariables())
				{
					if ("PROCESSOR_ARCHITECTURE".Equals(env.Key))
					{
						return env.Value.ToString();
					}
				}
			}
			catch { }
			return null;
		}

		//------------
		// 文字列取得
		public static string GetHKLMString(string key, string field)
		{
			// Only NullReferenceException and SecurityException are caught further down, so a
			// failed cast from a stored value of another type reaches the caller.
			return Registry.GetHKLM<string>(key, field) ?? string.Empty;
		}
		public static string GetHKCUString(string key, string field)
		{
			return Registry.GetHKCU<string>(key, field) ?? string.Empty;
		}
		/// <summary>
		/// GetValue returns null for a missing value. That casts to null for reference types and
		/// throws NullReferenceException for value types, which is caught, so both give
		/// default(type).
		/// </summary>
		public static type GetHKLM<type>(string key, string field)
		{
			try
			{
				if (field != null)
				{
					using (RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key))
					{
						if (rk != null)
						{
							return (type)rk.GetValue(field);
						}
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			return default(type);
		}
		public static type GetHKCU<type>(string key, string field)
		{
			try
			{
				if (field != null)
				{
					using (RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key))
					{
						if (rk != null)
						{
							return (type)rk.GetValue(field);
						}
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			return default(type);
		}

		//--------------------
		// フィールドを列挙する
		public static string[] GetHKLMNames(string key)
		{
			try
			{
				using (RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key))
				{
					if (rk != null)
					{
						return rk.GetValueNames();
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			return new string[0];
		}
		public static string[] GetHKCUNames(string key)
		{
			try
			{
				using (RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key))
				{
					if (rk != null)
					{
						return rk.GetValueNames();
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			return new string[0];
		}

		//---------------
		// レジストリ設定
		public static bool SetHKLM<type>(string key, string field, type obj)
		{
			try
			{
				if (field != null)
				{
					using (RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key, true))
					{
						if (rk == null)
						{
							using (RegistryKey rkAdd = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
							{
								if (rkAdd != null)
								{
									rkAdd.SetValue(field, obj);
									return true;
								}
							}
						}
						else
						{
							rk.SetValue(field, obj);
							return true;
						}
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			return false;
		}
		public static bool SetHKCU<type>(string key, string field, type obj)
		{
			try
			{
				if (field != null)
				{
					using (RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key, true))
					{
						if (rk == null)
						{
							using (RegistryKey rkAdd = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key, RegistryKeyPermissionCheck.ReadWriteSubTree))
							{
								if (rkAdd != null)
								{
									rkAdd.SetValue(field, obj);
									return true;
								}
							}
						}
						else
						{
							rk.SetValue(field, obj);
							return true;
						}
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			return false;
		}

		// レジストリ削除
		public static bool RemoveHKLM(string key, string field)
		{
			try
			{
				if (field != null)
				{
					using (RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key, true))
					{
						rk?.DeleteValue(field);
						return true;
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			catch (ArgumentException) { return true; }
			return false;
		}
		public static bool RemoveHKCU(string key, string field)
		{
			try
			{
				if (field != null)
				{
					using (RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(key, true))
					{
						rk?.DeleteValue(field);
						return true;
					}
				}
			}
			catch (NullReferenceException) { }
			catch (System.Security.SecurityException) { }
			catch (ArgumentException) { return true; }
			return false;
		}

		//----------
		// MD5変換
		public static string String2Md5(string data)
		{
			MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
			byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(data));
			StringBuilder strbld = new StringBuilder();
			foreach (byte tmp in hash)
			{
				strbld.Append((tmp).ToString("x2"));
			}
			return strbld.ToString();
		}

		////////////////////
		// Private Method //
		////////////////////

		/// <summary>
		/// macアドレスを取得
		/// </summary>
		private static string GetMacAddress()
		{
			try
			{
				ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_NetworkAdapter");
				foreach (ManagementObject obj in searcher.Get())
				{
					if (obj["PNPDeviceID"] != null)
					{
						return (((string)obj["PNPDeviceID"])); ;
					}
				}
			}
			// 失敗したら空白を返す
			catch (Exception)
			{
			}
			return "";
		}
	}
}

/*
 * Backs a maintenance screen that checks and removes the product's RSA signing key containers and
 * license files. Each key action builds the same helper from LICENSE_KEY, with one container in
 * the user key store and one in the machine store, so all methods work on the same containers.
 * acquisition and release both end by calling refresh, which rewrites showText, and the setter
 * raises change events around each new value. anti_security works apart from the key containers
 * and only changes file access rules in two license folders.
 */
using Renrano.Data;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Security;
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels {

	[DataContract(Name = "LicenseDelete", Namespace = "http://schema.product.example/2011/maintenance")]
	public class LicenseDelete : Entity {

		/// <summary>
		/// Container name shared by every helper built here; changing it makes refresh, acquisition
		/// and release address different key containers.
		/// </summary>
		private const string LICENSE_KEY = "4cept.sign";
		
		private String _showText;

		public void refresh() {
			try {
				// The first parameters omit UseMachineKeyStore, so they target the current user's
				// key store; the second add it and target the machine store.
				var helper = new HelperRSACryptoServiceProvider2Way(
					new CspParameters() { Flags = CspProviderFlags.UseNonExportableKey, KeyNumber = (int)System.Security.Cryptography.KeyNumber.Signature, KeyContainerName = LICENSE_KEY },
					new CspParameters() { Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseNonExportableKey, KeyNumber = (int)System.Security.Cryptography.KeyNumber.Signature, KeyContainerName = LICENSE_KEY });
				// Main and Sub are checked only when the check on Self passes; an exception from
				// any of these calls falls into the catch.
				if (helper.Self.KeyExists(true)) {
					showText = "";
					if (helper.Main.KeyExists(false)) showText += "";
					if (helper.Sub.KeyExists(false))
						showText += "";
				} else {
					showText = "";
				}
			} catch {
				showText = "";
			}
		}

		public bool anti_security() {
			Logger.Default.Out("start into anti_security");
			try {
				string licensePath = Path.Combine(new string[] {
					System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
					"Renrano", "license", "automatic", "4cept.sign"});

				DirectoryInfo di = new DirectoryInfo(licensePath);
				// Only files directly in the folder are touched. If this folder is missing,
				// GetFiles throws, the method returns false and the second folder is never
				// processed; rules already added to earlier files stay in place.
				foreach (FileInfo fi in di.GetFiles("*", SearchOption.TopDirectoryOnly)) {
					FileSecurity fSecurity = fi.GetAccessControl(AccessControlSections.Access);
					// Adds an Allow rule giving FullControl to the world SID, meaning every user,
					// on top of the file's existing access rules, then writes the changed rules
					// back to the file.
					fSecurity.AddAccessRule(new FileSystemAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow));

					fi.SetAccessControl(fSecurity);
				}

				string secondLicensePath = Path.Combine(new string[] {
					Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Renrano", "license", "automatic", "4cept.sign"});

				di = new DirectoryInfo(secondLicensePath);
				foreach (FileInfo fi in di.GetFiles("*", SearchOption.TopDirectoryOnly)) {
					FileSecurity fSecurity = fi.GetAccessControl(AccessControlSections.Access);
					fSecurity.AddAccessRule(new FileSystemAccessRule(new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, AccessControlType.Allow));

					fi.SetAccessControl(fSecurity);
				}
			} catch (System.Exception ex) {
				Logger.Default.Out("failed into anti_security");
				Logger.Default.Out(ex.ToString());
				return false;
			}

			Logger.Default.Out("success into anti_security");
			return true;
		}

		public void acquisition() {
			try {
				HelperRSACryptoServiceProvider2Way helper = new HelperRSACryptoServiceProvider2Way(
					new CspParameters() { Flags = CspProviderFlags.UseNonExportableKey, KeyNumber = (int)System.Security.Cryptography.KeyNumber.Signature, KeyContainerName = LICENSE_KEY },
					new CspParameters() { Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseNonExportableKey, KeyNumber = (int)System.Security.Cryptography.KeyNumber.Signature, KeyContainerName = LICENSE_KEY });
				// The provider is disposed at once, because only creating it matters here. If
				// creation fails, showText is set and the method returns before refresh.
				using (RSACryptoServiceProvider self = helper.Self.CreateRSACryptoServiceProvider()) {
				}
			} catch {
				showText = "";
				return;
			}

			refresh();
		}


		public bool release() {
			bool result = false;
			Logger.Default.Out("start to delete license");
			try {
				HelperRSACryptoServiceProvider2Way helper = new HelperRSACryptoServiceProvider2Way(
					new CspParameters() { Flags = CspProviderFlags.UseNonExportableKey, KeyNumber = (int)System.Security.Cryptography.KeyNumber.Signature, KeyContainerName = LICENSE_KEY },
					new CspParameters() { Flags = CspProviderFlags.UseMachineKeyStore | CspProviderFlags.UseNonExportableKey, KeyNumber = (int)System.Security.Cryptography.KeyNumber.Signature, KeyContainerName = LICENSE_KEY });
				// If Delete throws, the license directory is not removed, refresh is skipped and
				// false is returned.
				helper.Self.Delete();

				ApplicationPath.DeleteSafeDirectory(ApplicationPath.GetLicensePath());
			} catch (Exception ex) {
				
				Logger.Default.Out("failed to release");

				result = false;
				Logger.Default.Out(ex.ToString());
				return result;
			}
			Logger.Default.Out("success to delete license");
			refresh();
			// Success depends on refresh: true is returned only when the text refresh leaves in
			// showText is empty.
			if (showText != "") return false;
			return true;
		}
		
		public LicenseDelete() {
		}
		
		[DataMember]
		public virtual String showText
		{
		    get { return _showText; }
		    set
		    {
		        // Events fire when the stored text is null, even if the new value is also null, or
		        // when the value differs; setting an equal non-null value raises nothing.
		        if (_showText == null || (!_showText.Equals(value)))
		        {
		            OnBeforePropertyChanged("showText", this);
		            _showText = value;
		            OnAfterPropertyChanged("showText", this);
		        }
		    }
		}
	}
}

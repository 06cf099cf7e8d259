/*
 * Opens the parts storage back ends for the Parts class (local QDB, master QDB, CCM2, share
 * service, project storage and other QDB files) and later tears them down. The *_switch methods
 * take a path or flag from the caller. In a dry run they confirm a missing file with the user
 * before a silent trial call to the matching __initialize helper; otherwise they call the helper
 * directly. The *_start_renrano methods read their choices from the system table of the settings
 * SQLite database, push conflict and edit flags into static Parts state, then call the same
 * helpers. The strings ":cloud:" and ":community:" are passed in place of file paths.
 */
using System;
using static System.Renrano_;
using System.IO;
using System.Linq;
using System.Data.SQLite;
using System.Windows;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using static Renrano.Data.Web.Auth;
using Renrano.Data.Web;
using static Renrano.Data.Web.Rest;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.IO;

namespace Renrano.Data.IO
{
	using Helper = Renrano.Data.Web.Rest.Helper;
	public partial class Parts
	{
		/* switchers */

		public static bool InitializeQdbLocalIO_v7_switch(string local_storage_path, bool dryrun)
		{
			// Any exception is shown to the user and becomes false, so callers only ever see a
			// bool.
			try
			{
				if (dryrun)
				{
					// In a dry run the community role replaces the path only when it is not
					// ":cloud:"; a ":cloud:" path reaches the trial run unchanged even for that
					// role.
					if (local_storage_path != ":cloud:")
					{
						if (ApplicationRole.IsCommunity())
							return __initializeQdbLocalIO_v7(":community:", dryrun: true, isSilent: true);
						// An empty path skips the prompt. For a non-empty path whose file is
						// missing, answering No returns false, while Yes goes on to the trial run
						// with that same path.
						if (local_storage_path.IsEmpty() == false && local_storage_path.FileNotFound() && MessageDialog.Show(Message.Table_tab215_elements009(local_storage_path), MessageDialog.CaptionType.Comfirm, MessageBoxButton.YesNo) == MessageBoxResult.No)
							return false;
					}
					return __initializeQdbLocalIO_v7(local_storage_path, dryrun: true, isSilent: true);
				}
				// Outside a dry run the community role always wins over the given path, including
				// ":cloud:".
				if (ApplicationRole.IsCommunity())
					return __initializeQdbLocalIO_v7(":community:");
				return __initializeQdbLocalIO_v7(local_storage_path);
			}
			catch (Exception exception)
			{
				exception.Trap_ShowMessage();
			}
			// Reached only after an exception was caught and shown.
			return false;
		}

		public static bool InitializeQdbMasterIO_v7_switch(string master_storage_path, bool dryrun)
		{
			// Master storage is off when the global flag disables it or the role is community;
			// both return false before any dialog or logging.
			if (GlobalFlag.Instance.UseMaster == false)
				return false;
			if (ApplicationRole.IsCommunity())
				return false;
			try
			{
				if (dryrun)
				{
					// Same missing-file confirmation as for local storage, but with no community
					// substitution; empty and ":cloud:" paths skip the prompt.
					if (master_storage_path != ":cloud:" && master_storage_path.IsEmpty() == false && master_storage_path.FileNotFound() && MessageDialog.Show(Message.Table_tab215_elements009(master_storage_path), MessageDialog.CaptionType.Comfirm, MessageBoxButton.YesNo) == MessageBoxResult.No)
						return false;
					return __initializeQdbMasterIO_v7(master_storage_path, dryrun: true, isSilent: true);
				}
				return __initializeQdbMasterIO_v7(master_storage_path);
			}
			catch (Exception e)
			{
				// Failures here are only logged, whereas the local switch shows them to the user.
				Logger.Default.Out(e.ToString());
			}
			return false;
		}

		public static bool InitializeCcm2IO_v7_switch(bool enable, bool dryrun)
		{
			if (GlobalFlag.Instance.UseCCM == false)
				return false;
			if (ApplicationRole.IsCommunity())
				return false;
			try
			{
				// CCM2 takes no path, so a dry run is just a silent trial call with the enable
				// flag.
				if (dryrun)
					return __initializeCcm2IO_v7(enable, dryrun: true, isSilent: true);
				return __initializeCcm2IO_v7(enable);
			}
			catch (Exception e)
			{
				Logger.Default.Out(e.ToString());
			}
			return false;
		}

		public static bool InitializeShareIO_v7_switch(bool enable, bool dryrun)
		{
			// Share IO has no global-flag or community gate, unlike master and CCM2.
			try
			{
				if (dryrun)
					return __initializeShareIO_v7(enable, dryrun: true, isSilent: true);
				return __initializeShareIO_v7(enable);
			}
			catch (Exception e)
			{
				Logger.Default.Out(e.ToString());
			}
			return false;
		}

		/* start methods */

		public static bool InitializeQdbLocalIO_v7_start_renrano(string force_qdb_path = null)
		{
			Logger.Default.TraceFunctionEntry();
			try
			{
				// The three paths stay null when the settings lack them; only the conflict flag
				// has a fallback, true.
				string storage_type = null;
				string storage_shared_path = null;
				string local_storage_path = null;
				bool use_master_if_conflict_found = true;
				{
					using (SQLite sqlite = SettingIO.CreateSQLite())
					{
						storage_type = sqlite.GetSystemValue("storage-type");
						storage_shared_path = sqlite.GetSystemValue("storage-shared-path");
						local_storage_path = sqlite.GetSystemValue("local-storage-path");
						use_master_if_conflict_found = sqlite.GetSystemValue("use-master-if-conflict-found").OrDefault(use_master_if_conflict_found);
					}
				}
				// The local and current-project conflict preferences are forced on at every start;
				// only the master preference comes from settings.
				SetUseLocalIfConflictFound(true);
				SetUseMasterIfConflictFound(use_master_if_conflict_found);
				SetUseCurrentProjectIfConflictFound(true);

				// The community role ignores both force_qdb_path and the stored settings.
				if (ApplicationRole.IsCommunity())
				{
					bool ret = __initializeQdbLocalIO_v7(":community:", isSilent: true);
					return ret;
				}

				// A forced path bypasses the storage type, the missing-file prompt and the saving
				// of the path back to settings.
				if (force_qdb_path != null)
				{
					bool ret = __initializeQdbLocalIO_v7(force_qdb_path, isSilent: true);
					return ret;
				}

				// With no stored local path the shared path is used, so a null local and a set
				// shared path open the shared one.
				local_storage_path = local_storage_path ?? storage_shared_path;
				// Both "cloud" and "local-cloud" open ":cloud:" and ignore any stored file path.
				if (storage_type == "cloud" || storage_type == "local-cloud")
				{
					bool ret = __initializeQdbLocalIO_v7(":cloud:", isSilent: true);
					return ret;
				}

				// The last fallback is the storage config path, giving the order local, then
				// shared, then config.
				local_storage_path = local_storage_path ?? AbstractConfig.StrageSettingConfig.StragePath;
				// Answering No to the missing-file question opens a file picker instead of
				// aborting; Yes keeps the missing path and passes it to the helper.
				if (local_storage_path.IsEmpty() == false && local_storage_path.FileNotFound() && MessageDialog.Show(Message.Table_tab215_elements009(local_storage_path), MessageDialog.CaptionType.Comfirm, MessageBoxButton.YesNo) == MessageBoxResult.No)
				{
					using (FileDialog.OpenFileDialogEx ufd = FileDialog.CreateOpenQdbFileDialog())
					{
						// The picker starts in the folder of the missing path with its file name
						// preselected.
						ufd.InitialDirectory = System.IO.Path.GetDirectoryName(local_storage_path);
						ufd.FileName = System.IO.Path.GetFileName(local_storage_path);
						// Cancelling the picker ends startup with false and leaves the settings
						// unchanged.
						if (ufd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						{
							return false;
						}
						local_storage_path = ufd.FileName;
					}
					// The chosen file is stored as type "local" and also as the shared path, so
					// either lookup at the top of this method finds it on the next start.
					using (SQLite sqlite = SettingIO.CreateSQLite())
					{
						sqlite.SetSystemValue("storage-type", "local");
						sqlite.SetSystemValue("local-storage-path", local_storage_path);
						sqlite.SetSystemValue("storage-shared-path", local_storage_path);
					}
				}
				{
					bool ret = __initializeQdbLocalIO_v7(local_storage_path, isSilent: true);
					// If the helper ends up on a different original path, that path is saved so
					// the next start opens it directly; a failed open saves nothing.
					if (ret && local_storage_path != QdbLocalIO.GetOriginalPath())
					{
						using (SQLite sqlite = SettingIO.CreateSQLite())
						{
							sqlite.SetSystemValue("local-storage-path", QdbLocalIO.GetOriginalPath());
						}
					}
					Logger.Default.TraceFunctionExit();
					return ret;
				}
			}
			catch (Exception e)
			{
				// HandleIOException receives any failure, and the method then returns false.
				HandleIOException(e);
			}
			Logger.Default.TraceFunctionExit();
			return false;
		}

		public static bool InitializeQdbMasterIO_v7_start_renrano(string force_qdb_path = null)
		{
			Logger.Default.TraceFunctionEntry();
			try
			{
				if (GlobalFlag.Instance.UseMaster == false)
				{
					Logger.Default.TraceFunctionExit();
					return false;
				}

				if (ApplicationRole.IsCommunity())
				{
					Logger.Default.TraceFunctionExit();
					return false;
				}

				// Read-only mode is switched on before settings are read, so it stays on if
				// reading them throws.
				IsEnabledMasterReadOnlyMode = true;
				string master_storage_path = null;
				bool use_master_storage = false;
				bool readonly_master_storage = true;
				{
					using (SQLite sqlite = SettingIO.CreateSQLite())
					{
						master_storage_path = sqlite.GetSystemValue("master-storage-path");
						// Master use defaults to off and read-only defaults to on when the
						// settings lack them.
						use_master_storage = sqlite.GetSystemValue("use-master-storage").OrDefault(false);
						readonly_master_storage = sqlite.GetSystemValue("readonly-master-storage").OrDefault(readonly_master_storage);
					}
				}
				// The read-only preference is applied even when master storage then turns out to
				// be unused.
				SetReadOnlyMasterIf(readonly_master_storage);

				if (use_master_storage == false)
				{
					Logger.Default.TraceFunctionExit();
					return false;
				}

				// A forced path replaces the stored one only after the use-master-storage check,
				// so it cannot turn a disabled master on.
				if (force_qdb_path != null)
				{
					master_storage_path = force_qdb_path;
				}

				bool ret = __initializeQdbMasterIO_v7(master_storage_path, isSilent: true);

				Logger.Default.TraceFunctionExit();
				return ret;
			}
			catch (Exception e)
			{
				HandleIOException(e);
			}
			Logger.Default.TraceFunctionExit();
			return false;
		}

		public static bool InitializeCcm2IO_v7_start_renrano()
		{
			Logger.Default.TraceFunctionEntry();
			try
			{
				if (GlobalFlag.Instance.UseCCM == false)
				{
					Logger.Default.TraceFunctionExit();
					return false;
				}

				if (ApplicationRole.IsCommunity())
				{
					Logger.Default.TraceFunctionExit();
					return false;
				}

				// CCM2 is always enabled here. Only the conflict and attribute-edit flags come
				// from settings, with the conflict flag defaulting to true and both edit flags to
				// false.
				bool ccm2_enable = true;

				bool use_ccm2_if_conflict_found = false;
				bool editable_ccm2_attribute = false;
				bool editable_ccm2_attribute_in_librarycache = false;
				{
					using (SQLite sqlite = SettingIO.CreateSQLite())
					{
						use_ccm2_if_conflict_found = sqlite.GetSystemValue("use-ccm2-if-conflict-found").OrDefault(true);
						editable_ccm2_attribute = sqlite.GetSystemValue("editable-ccm2-attribute").OrDefault(editable_ccm2_attribute);
						editable_ccm2_attribute_in_librarycache = sqlite.GetSystemValue("editable-ccm2-attribute-in-librarycache").OrDefault(editable_ccm2_attribute_in_librarycache);
					}
				}
				SetUseCcm2IfConflictFound(use_ccm2_if_conflict_found);
				SetEditableCcm2Attribute(editable_ccm2_attribute);
				SetEditableCcm2AttributeInLibraryCache(editable_ccm2_attribute_in_librarycache);

				// Object editing and deleting are forced on whatever the settings say.
				SetEditableObjectCcm2(true);
				SetDeletableObjectCcm2(true);

				bool ret = __initializeCcm2IO_v7(ccm2_enable, isSilent: true);

				Logger.Default.TraceFunctionExit();
				return ret;
			}
			catch (Exception e)
			{
				HandleIOException(e);
			}
			Logger.Default.TraceFunctionExit();
			return false;
		}

		public static bool InitializeShareIO_v7_start_renrano()
		{
			Logger.Default.TraceFunctionEntry();
			try
			{
				bool use_share_service = false;
				{
					using (SQLite sqlite = SettingIO.CreateSQLite())
					{
						// The share service defaults to on when the setting is missing.
						use_share_service = sqlite.GetSystemValue("use-share-service").OrDefault(true);
					}
				}
				bool ret = __initializeShareIO_v7(use_share_service, isSilent: true);
				Logger.Default.TraceFunctionExit();
				return ret;
			}
			catch (System.IO.IOException e)
			{
				// Each exception type maps to its own message, and every handler falls through to
				// return false.
				MessageDialog.Show(Message.Form_LocalCache_message23(e.Message), MessageDialog.CaptionType.Error);
			}
			catch (UnauthorizedAccessException e)
			{
				MessageDialog.Show(Message.Form_LocalCache_message27(e.Message), MessageDialog.CaptionType.Error);
			}
			catch (InvalidDBVersionException e)
			{
				// A database version mismatch offers an update: OK fetches the available updaters,
				// while Cancel just returns false.
				if (MessageDialog.Show(Message.DB_AutoMigration_Message01_firstopen(e.Path), MessageDialog.CaptionType.Error, MessageBoxButton.OKCancel) == MessageBoxResult.OK)
				{
					PartsResponse partsResponse = Helper.GetUpdaters();
					// A null response is treated as a network failure.
					if (partsResponse == null)
					{
						MessageDialog.Show(Message.DB_AutoMigration_MessageNetworkError, MessageDialog.CaptionType.Error);
					}
					else
					{
						string currentVersion = AppVerInfo.LastVersion;
						Product productUpdater = partsResponse.Contents.Product.FirstOrDefault();
						// Only the first listed product is considered. If there is none, or
						// AppVerInfo.Max returns the current version, the user is told the
						// versions already match.
						if (productUpdater == null || AppVerInfo.Max(productUpdater.Name, currentVersion) == currentVersion)
						{
							MessageDialog.Show(Message.DB_AutoMigration_Message_updatersvermatching, MessageDialog.CaptionType.Info);
						}
						else
						{
							// EnqueteUpdate has three outcomes: true installs at once, null asks
							// again showing the updater's name, and false does nothing.
							bool? shouldBeUpdate = Helper.EnqueteUpdate();
							if (shouldBeUpdate == true)
							{
								try
								{
									// Installer failures are caught and shown, so they never reach
									// the outer handlers.
									Helper.ChangeVersionByInstaller(productUpdater);
								}
								catch
								{
									MessageDialog.Show(Message.DB_AutoMigration_ErrorLoadInstaller, MessageDialog.CaptionType.Error);
								}
							}
							else if (shouldBeUpdate == null)
							{
								MessageBoxResult answer = MessageDialog.Show(Message.DB_AutoMigration_WishUpdateVersion(productUpdater.Name), MessageDialog.CaptionType.Comfirm, MessageBoxButton.YesNo);
								if (answer == MessageBoxResult.OK || answer == MessageBoxResult.Yes)
								{
									try
									{
										Helper.ChangeVersionByInstaller(productUpdater);
									}
									catch
									{
										MessageDialog.Show(Message.DB_AutoMigration_ErrorLoadInstaller, MessageDialog.CaptionType.Error);
									}
								}
							}
						}
					}
				}
			}
			catch (ReadonlyFileAccessException e)
			{
				MessageDialog.Show(Message.ReadonlyFileAccessException(e.Path), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
			}
			catch (InterruptFileMomentDifferenceException e)
			{
				MessageDialog.Show(Message.Form_LocalCache_message20(e.Path), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
			}
			catch (CancelException)
			{
			}
			catch (TransactionFailedException e)
			{
				MessageDialog.Show(Message.Form_LocalCache_message30(e.Message), MessageDialog.CaptionType.Error);
			}
			catch (ApplicationLockException e)
			{
				var message = Message.Form_LocalCache_message25(e.Message);
				// The generic lock message is replaced for the two lock types that have their own
				// text; any other type keeps it.
				switch (e.LockType)
				{
					case ApplicationLock.LockTypes.migrate_qdb: message = Message.Form_LocalCache_message24; break;
					case ApplicationLock.LockTypes.access_qdb: message = Message.Form_LocalCache_message21; break;
				}
				MessageDialog.Show(message, MessageDialog.CaptionType.Error);
			}
			catch (SQLiteException e)
			{
				var message = Message.Form_LocalCache_message29(e.Message);
				// The raw SQLite text is appended below the formatted message after a blank line.
				message = String_.F("{0}\r\n\r\n{1}", message, e.Message);
				MessageDialog.Show(message, MessageDialog.CaptionType.Error);
			}
			catch (Exception e)
			{
				MessageDialog.Show(Message.Form_LocalCache_message25(e.Message), MessageDialog.CaptionType.Error);
				// Only the catch-all case also sends an error report.
				Helper.SendErrorReport(e);
			}
			Logger.Default.TraceFunctionExit();
			return false;
		}

		public static bool InitializeProjectIO_v7_start_renrano(bool use_ccm2)
		{
			Logger.Default.TraceFunctionEntry();
			try
			{
				// UseProjectIO is reset to false before settings are read, so a failure leaves
				// project storage off.
				bool use_project_io = false;
				UseProjectIO = use_project_io;
				{
					using (SQLite sqlite = SettingIO.CreateSQLite())
					{
						// With CCM2 in use, project storage is always off regardless of the
						// "use-project-strage" setting.
						if (use_ccm2)
						{
							SetUseProjectIO(false);
						}
						else
						{
							SetUseProjectIO(sqlite.GetSystemValue("use-project-strage").OrDefault(use_project_io));
						}
					}
				}
				Logger.Default.TraceFunctionExit();
				// True means the setting was applied, not that any storage was opened.
				return true;
			}
			catch (Exception)
			{
			}
			Logger.Default.TraceFunctionExit();
			// Any exception is swallowed here, so the caller sees false with project storage still
			// off.
			return false;
		}

		/* others */

		public static bool InitializeOtherIO(string theirs_qdb_path, bool dryrun, out IPartsIO io)
		{
			// io starts null. A dry run always hands it back null, and a successful real run
			// returns it already set up.
			io = null;
			try
			{
				if (dryrun)
				{
					// The dry run rejects ":cloud:" outright and never prompts for it.
					if (theirs_qdb_path == ":cloud:")
						return false;
					if (theirs_qdb_path.FileNotFound() && MessageDialog.Show(Message.Table_tab215_elements009(theirs_qdb_path), MessageDialog.CaptionType.Comfirm, MessageBoxButton.YesNo) == MessageBoxResult.No)
						return false;
					// The trial instance is created with the second argument true and disposed at
					// once; reaching this point is what counts as success.
					io = CreateDbCopyIO_beforeSetup(theirs_qdb_path, true);
					io.SafeDispose();
					io = null;
					return true;
				}
				io = CreateDbCopyIO_beforeSetup(theirs_qdb_path);
				if (io == null)
					return false;
				// Setup runs before AutoImportDefaultQCOM, which then works on the prepared
				// instance.
				io.Setup();
				AutoImportDefaultQCOM(io);
				return true;
			}
			catch (Exception e)
			{
				e.Trap_ShowMessage();
			}
			return false;
		}

		public static void TouchQLic(IQLicBase qlic)
		{
			// A null license does nothing, not even logging.
			if (qlic == null)
				return;
			// Logging the active states before and after the touches records any change the
			// touches cause.
			Logger.Default.Out(String_.F("initialize #1 {0}", qlic.IsSchActive() ? "open" : "skip"));
			Logger.Default.Out(String_.F("initialize #2 {0}", qlic.IsPcbActive() ? "open" : "skip"));
			try
			{
				// The default database is touched with its path, then with the largest system
				// timestamp, then with the newest object modification time; each later step is
				// skipped when its value is missing.
				string path = DefaultIO.GetSQLitePath();
				if (System.IO.File.Exists(path))
				{
					qlic.Touch(path);
					using (SQLite sqlite = SQLite.CreateSafeMode(path))
					{
						// Values are compared as stored text, and only the single largest is
						// parsed with the invariant culture; a value that fails to parse is
						// ignored.
						var r = sqlite.Connection.ExecuteScalar("select value from system where name like '%updated_at' or name like '% table at' order by value desc limit 1").ToStringOrNull();
						if (r.IsEmpty() == false)
						{
							if (DateTime.TryParse(r, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out DateTime dt))
							{
								qlic.Touch(dt);
							}
						}

						var m = sqlite.Connection.ExecuteScalar("select modified_at from objects order by modified_at desc limit 1");
						// modified_at is used only when SQLite returns a double, which
						// SQLiteConvert.ToDateTime reads as a Julian day in UTC.
						if (m != null && m is double)
						{
							DateTime dt = System.Data.SQLite.SQLiteConvert.ToDateTime((double)m, DateTimeKind.Utc);
							qlic.Touch(dt);
						}
					}
				}
			}
			catch (Exception e)
			{
				Logger.Default.Out("default io open testing. \r\n{0}", e.ToString());
			}
			// The settings database gets the same three touches in its own try, so a failure on
			// the default database does not skip it.
			try
			{
				string path = SettingIO.GetSQLitePath();
				if (System.IO.File.Exists(path))
				{
					qlic.Touch(path);
					using (SQLite sqlite = SQLite.CreateSafeMode(path))
					{
						var r = sqlite.Connection.ExecuteScalar("select value from system where name like '%updated_at' or name like '% table at' order by value desc limit 1").ToStringOrNull();
						if (r.IsEmpty() == false)
						{
							if (DateTime.TryParse(r, System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out DateTime dt))
							{
								qlic.Touch(dt);
							}
						}

						var m = sqlite.Connection.ExecuteScalar("select modified_at from objects order by modified_at desc limit 1");
						if (m != null && m is double)
						{
							DateTime dt = System.Data.SQLite.SQLiteConvert.ToDateTime((double)m, DateTimeKind.Utc);
							qlic.Touch(dt);
						}
					}
				}
			}
			catch (Exception e)
			{
				Logger.Default.Out("default io open testing. \r\n{0}", e.ToString());
			}
			Logger.Default.Out(String_.F("initialize #3 {0}", qlic.IsSchActive() ? "open" : "skip"));
			Logger.Default.Out(String_.F("initialize #4 {0}", qlic.IsPcbActive() ? "open" : "skip"));
		}

		public static void DisposeIOs()
		{
			// The current instances are captured first and then closed with leaveOpen false.
			var defaultIO = DefaultIO;
			var settingIO = SettingIO;
			var authIO = AuthIO;
			bool leaveOpen = false;
			defaultIO.SafeDispose(leaveOpen);
			settingIO.SafeDispose(leaveOpen);
			authIO.SafeDispose(leaveOpen);
			// The settings, local, master and auth slots are then set to new PartsEmptyIO
			// instances, so later calls through these properties find empty stores.
			SetSettingIO(new PartsEmptyIO());
			SetQdbLocalIO(new PartsEmptyIO());
			SetQdbMasterIO(new PartsEmptyIO());
			SetAuthIO(new PartsEmptyIO());
		}
	}
}

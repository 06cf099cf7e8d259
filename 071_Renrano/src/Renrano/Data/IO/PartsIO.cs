/*
 * Keeps static, swappable parts sources (local and master databases, CCM, current project, share,
 * settings, auth) and the flags that say which of them are live. Each Set...IO method swaps an
 * empty placeholder in for null, stores the source, derives its Use... flag, and usually calls
 * RebuildDefaultIO. RebuildDefaultIO then picks DefaultIO: the single live source, an empty source
 * when none is live, or a PartsDefaultMultiIO chaining the live ones. Local and master changes
 * also re-check whether those databases hold projects and broadcast messages. HandleIOException
 * turns caught exceptions into user dialogs, and for a database version mismatch it offers an
 * installer update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Interface.Messages;
using Renrano.Data.Web;
using static Renrano.Data.Web.Rest;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.Data.IO
{
	using Helper = Renrano.Data.Web.Rest.Helper;
	public partial class Parts
	{
		/// <summary>
		/// Returns null, so nothing is scoped, when CCM I/O is off or the path does not map to the
		/// ccm spatial. Otherwise it opens two sections together: the first turns the
		/// local-if-conflict preference off, and the second makes CCM reads use the latest object
		/// or the approved latest. The latest is chosen only when the caller did not ask for
		/// approved objects and PartsCcm2IO allows unapproved ones. The caller disposes the
		/// returned CallbackSection, which runs sections.DisposeSections.
		/// </summary>
		public static IDisposable CreateSectionIfConflictFoundForPlace(string path, bool use_approved_latest = false)
		{
			if (!UseCcm2IO)
			{
				return null;
			}
			if (Header.Path2Spaitial(path) != Header.Spatials.ccm)
			{
				return null;
			}
			ConflictSections sections = new ConflictSections();
			sections.firstSection = DefaultIO.UseLocalIfConflictFound_Change(false);
			sections.secondSection = null;
			if (!use_approved_latest && PartsCcm2IO.AllowUseUnApprovedObject())
			{
				sections.secondSection = PartsCcm2IO.CreateSectionUseLatest();
			}
			else
			{
				sections.secondSection = PartsCcm2IO.CreateSectionUseApprovedLatest();
			}
			return new CallbackSection(sections.DisposeSections);
		}

		public static bool UseCcm2IO
		{
			get
			{
				return ccm2ConflictCheckEnabled;
			}
			private set
			{
				ccm2ConflictCheckEnabled = value;
			}
		}

		public static bool UseCcm2IfConflictFound
		{
			get
			{
				return ccm2IfConflictFoundEnabled;
			}
			private set
			{
				ccm2IfConflictFoundEnabled = value;
			}
		}

		/// <summary>
		/// Each assignment replaces the whole StateCondition wrapper rather than changing the state
		/// inside it.
		/// </summary>
		public static IPartsIO Ccm2IO
		{
			get
			{
				return _ccm2IO.State;
			}
			private set
			{
				_ccm2IO = new StateCondition<IPartsIO>(value, (string)null);
			}
		}

		/// <summary>
		/// Passing null stores a PartsEmptyIO, so UseCcm2IO is true only for a real source.
		/// DefaultIO is rebuilt afterwards, so the CCM source joins or leaves the combined source
		/// at once.
		/// </summary>
		public static void SetCcm2IO(IPartsIO io)
		{
			if (io == null)
			{
				io = new PartsEmptyIO();
			}
			Ccm2IO = io;
			UseCcm2IO = io != null && !(io is PartsEmptyIO);
			RebuildDefaultIO();
		}

		/// <summary>
		/// The flag is always stored. It reaches DefaultIO only when DefaultIO is currently a
		/// combined source; when a single source is the default, the value is only kept in the
		/// static property.
		/// </summary>
		public static void SetUseCcm2IfConflictFound(bool enable)
		{
			UseCcm2IfConflictFound = enable;
			PartsDefaultMultiIO partsDefaultMultiIO = DefaultIO as PartsDefaultMultiIO;
			if (partsDefaultMultiIO != null)
			{
				partsDefaultMultiIO.UseCcm2IfConflictFound = new StateCondition_withThreadLocal<bool>(UseCcm2IfConflictFound, (string)null);
			}
		}

		/// <summary>
		/// The four setters below just store their flags. They do not rebuild DefaultIO.
		/// </summary>
		public static void SetEditableCcm2Attribute(bool enable)
		{
			EditableUcrOrCcmAttribute = enable;
		}

		public static void SetEditableCcm2AttributeInLibraryCache(bool enable)
		{
			EditableUcrOrCcmAttributeInLibraryCache = enable;
		}

		public static void SetEditableObjectCcm2(bool enable)
		{
			EditableUcrOrCcmObject = enable;
		}

		public static void SetDeletableObjectCcm2(bool enable)
		{
			DeletableUcrOrCcmObject = enable;
		}

		public static bool UseCurrentProjectIO
		{
			get
			{
				return currentProjectIOEnabled;
			}
			private set
			{
				currentProjectIOEnabled = value;
			}
		}

		public static bool UseCurrentProjectIfConflictFound
		{
			get
			{
				return currentProjectIfConflictFoundEnabled;
			}
			private set
			{
				currentProjectIfConflictFoundEnabled = value;
			}
		}

		public static bool UseProjectIO
		{
			get
			{
				return projectIOEnabled;
			}
			private set
			{
				projectIOEnabled = value;
			}
		}

		public static IPartsIO CurrentProjectIO
		{
			get
			{
				return _current_projectIO.State;
			}
			private set
			{
				_current_projectIO = new StateCondition<IPartsIO>(value, (string)null);
			}
		}

		public static IPartsIO EditProjectIO
		{
			get
			{
				return _edit_projectIO.State;
			}
			private set
			{
				_edit_projectIO = new StateCondition<IPartsIO>(value, (string)null);
			}
		}

		public static void SetCurrentProjectIO(IPartsIO io)
		{
			if (io == null)
			{
				io = new PartsEmptyIO();
			}
			CurrentProjectIO = io;
			UseCurrentProjectIO = io != null && !(io is PartsEmptyIO);
			RebuildDefaultIO();
		}

		/// <summary>
		/// The edit source is replaced with no rebuild, and the returned section switches
		/// UseOverrideEditProjectIO on. Null becomes an empty source, so the override can still be
		/// on while no real project is behind it.
		/// </summary>
		public static IDisposable SetEditProjectIO(IPartsIO io)
		{
			io = ((io != null) ? io : new PartsEmptyIO());
			EditProjectIO = io;
			return UseOverrideEditProjectIO.CreateSection_Change(true);
		}

		/// <summary>
		/// A registered qproj path goes through the overload above. Any other path, or a qproj
		/// whose shadow is not registered, returns a section with the override switched off, and
		/// EditProjectIO keeps its previous value.
		/// </summary>
		public static IDisposable SetEditProjectIO(string path)
		{
			if (Header.IsQprojPath(path))
			{
				IPartsIO partsIO = FindQprojIO(Header.Path2IOShadow(path));
				if (partsIO != null)
				{
					return SetEditProjectIO(partsIO);
				}
			}
			return UseOverrideEditProjectIO.CreateSection_Change(false);
		}

		public static void SetUseCurrentProjectIfConflictFound(bool enable)
		{
			UseCurrentProjectIfConflictFound = enable;
			PartsDefaultMultiIO partsDefaultMultiIO = DefaultIO as PartsDefaultMultiIO;
			if (partsDefaultMultiIO != null)
			{
				partsDefaultMultiIO.UseCurrentProjectIfConflictFound = new StateCondition_withThreadLocal<bool>(UseCurrentProjectIfConflictFound, (string)null);
			}
		}

		/// <summary>
		/// Unlike the other flag setters, this one rebuilds DefaultIO, because UseProjectIO decides
		/// whether the current project joins the combined source.
		/// </summary>
		public static void SetUseProjectIO(bool enable)
		{
			UseProjectIO = enable;
			RebuildDefaultIO();
		}

		public static IEnumerable<Tuple<string, IPartsIO>> Qprojs
		{
			get
			{
				return _qprojs;
			}
		}

		/// <summary>
		/// Scans the registry in insertion order and returns the first source whose shadow equals
		/// the argument by ordinal string equality. It returns null when there is no match.
		/// </summary>
		public static IPartsIO FindQprojIO(string shadow)
		{
			foreach (Tuple<string, IPartsIO> current in _qprojs)
			{
				if (current.Item1 == shadow)
				{
					return current.Item2;
				}
			}
			return null;
		}

		/// <summary>
		/// io must not be null, because its Shadow is read at once. Registration is keyed by
		/// shadow, and the first source added for a shadow is kept. For example, adding a second
		/// source whose shadow matches an existing entry returns without change.
		/// </summary>
		public static void AddQprojIO(IPartsIO io)
		{
			Tuple<string, IPartsIO> tuple = Tuple.Create<string, IPartsIO>(io.Shadow, io);
			foreach (Tuple<string, IPartsIO> current in _qprojs)
			{
				if (current.Item1 == tuple.Item1)
				{
					return;
				}
			}
			_qprojs.Add(tuple);
		}

		/// <summary>
		/// Null is ignored. Otherwise every registry entry accepted by matcher.Matches is removed,
		/// and the matcher carries both the source and its shadow.
		/// </summary>
		public static void RemoveQprojIO(IPartsIO io)
		{
			PartsIoMatcher matcher = new PartsIoMatcher();
			matcher.partsIo = io;
			if (matcher.partsIo == null)
			{
				return;
			}
			matcher.shadow = matcher.partsIo.Shadow;
			_qprojs.RemoveAll(matcher.Matches);
		}

		public static bool UseShareIO
		{
			get
			{
				return shareIOEnabled;
			}
			private set
			{
				shareIOEnabled = value;
			}
		}

		public static IPartsIO ShareIO
		{
			get
			{
				return _shareIO.State;
			}
			private set
			{
				_shareIO = new StateCondition<IPartsIO>(value, (string)null);
			}
		}

		public static void SetShareIO(IPartsIO io)
		{
			if (io == null)
			{
				io = new PartsEmptyIO();
			}
			ShareIO = io;
			UseShareIO = io != null && !(io is PartsEmptyIO);
			RebuildDefaultIO();
		}

		public static bool UseQdbLocalIO
		{
			get
			{
				return localConflictCheckEnabled;
			}
			private set
			{
				localConflictCheckEnabled = value;
			}
		}

		public static IPartsIO QdbLocalIO
		{
			get
			{
				return _qdb_localIO.State;
			}
			private set
			{
				_qdb_localIO = new StateCondition<IPartsIO>(value, (string)null);
			}
		}

		/// <summary>
		/// The message is built before the assignment so that it carries both the old and the new
		/// local source. Subscribers are notified only after DefaultIO has been rebuilt and the
		/// project-hit flag refreshed, so they see the new state.
		/// </summary>
		public static void SetQdbLocalIO(IPartsIO io)
		{
			if (io == null)
			{
				io = new PartsEmptyIO();
			}
			QdbLocalChangedMessage message = new QdbLocalChangedMessage(QdbLocalIO, io);
			QdbLocalIO = io;
			UseQdbLocalIO = io != null && !(io is PartsEmptyIO);
			RebuildDefaultIO();
			RefreshHitProjectInQdbLocal();
			Messenger.Default.Send<QdbLocalChangedMessage>(message);
		}

		public static void SetUseLocalIfConflictFound(bool enable)
		{
			UseLocalIfConflictFound = enable;
			PartsDefaultMultiIO partsDefaultMultiIO = DefaultIO as PartsDefaultMultiIO;
			if (partsDefaultMultiIO != null)
			{
				// The local preference is written to the combined source's local-conflict
				// setting.
				partsDefaultMultiIO.UseLocalIfConflictFound = new StateCondition_withThreadLocal<bool>(UseLocalIfConflictFound, (string)null);
			}
		}

		/// <summary>
		/// Opens a read-only SQLite connection on the local source and sets
		/// ApplicationPath.HitProjectinQdbLocal to whether any projects subtype rows exist. If the
		/// connection is null, the flag is left as it was. If an exception is thrown, it is logged
		/// and the old value is kept.
		/// </summary>
		private static void RefreshHitProjectInQdbLocal()
		{
			IPartsIO partsIO = QdbLocalIO;
			if (partsIO == null)
			{
				return;
			}
			bool hitProjectinQdbLocal = ApplicationPath.HitProjectinQdbLocal;
			try
			{
				using (SQLite sQLite = partsIO.CreateReadonlySQLite())
				{
					if (sQLite != null)
					{
						if (sQLite.Any(Header.SubTypes.projects))
						{
							ApplicationPath.HitProjectinQdbLocal = true;
						}
						else
						{
							ApplicationPath.HitProjectinQdbLocal = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Default.Out(ex.ToString());
			}
			// The change message is sent only when the value actually flips. For example, false
			// before and true after sends one message carrying (false, true); unchanged values
			// send nothing.
			if (hitProjectinQdbLocal != ApplicationPath.HitProjectinQdbLocal)
			{
				HitProjectinQdbLocalChangedMessage message = new HitProjectinQdbLocalChangedMessage(hitProjectinQdbLocal, ApplicationPath.HitProjectinQdbLocal);
				Messenger.Default.Send<HitProjectinQdbLocalChangedMessage>(message);
			}
		}

		public static bool UseQdbMasterIO
		{
			get
			{
				return masterStorageFlagA;
			}
			private set
			{
				masterStorageFlagA = value;
			}
		}

		public static bool UseLocalIfConflictFound
		{
			get
			{
				return localIfConflictFoundEnabled;
			}
			private set
			{
				localIfConflictFoundEnabled = value;
			}
		}

		public static bool UseMasterIfConflictFound
		{
			get
			{
				return masterIfConflictFoundEnabled;
			}
			private set
			{
				masterIfConflictFoundEnabled = value;
			}
		}

		public static bool IsEnabledMasterReadOnlyMode
		{
			get
			{
				return enabledMasterReadOnlyModeFlag;
			}
			private set
			{
				enabledMasterReadOnlyModeFlag = value;
			}
		}

		public static bool IsMasterReadOnlyMode
		{
			get
			{
				return masterReadOnlyModeFlag;
			}
			private set
			{
				masterReadOnlyModeFlag = value;
			}
		}

		public static IPartsIO QdbMasterIO
		{
			get
			{
				return _qdb_masterIO.State;
			}
			private set
			{
				_qdb_masterIO = new StateCondition<IPartsIO>(value, (string)null);
			}
		}

		/// <summary>
		/// Follows the same order as SetQdbLocalIO: the message captures the old master source, the
		/// default is rebuilt, the master hit flag is refreshed, and then subscribers are notified.
		/// </summary>
		public static void SetQdbMasterIO(IPartsIO io)
		{
			if (io == null)
			{
				io = new PartsEmptyIO();
			}
			QdbMasterChangedMessage message = new QdbMasterChangedMessage(QdbMasterIO, io);
			QdbMasterIO = io;
			UseQdbMasterIO = io != null && !(io is PartsEmptyIO);
			RebuildDefaultIO();
			RefreshHitProjectInQdbMaster();
			Messenger.Default.Send<QdbMasterChangedMessage>(message);
		}

		public static void SetUseMasterIfConflictFound(bool enable)
		{
			UseMasterIfConflictFound = enable;
			PartsDefaultMultiIO partsDefaultMultiIO = DefaultIO as PartsDefaultMultiIO;
			if (partsDefaultMultiIO != null)
			{
				partsDefaultMultiIO.UseMasterIfConflictFound = new StateCondition_withThreadLocal<bool>(UseMasterIfConflictFound, (string)null);
			}
		}

		public static void SetEnabledMasterReadOnlyMode(bool enable)
		{
			IsEnabledMasterReadOnlyMode = enable;
		}

		public static void SetReadOnlyMasterIf(bool value)
		{
			IsMasterReadOnlyMode = value;
		}

		/// <summary>
		/// Does the same check as RefreshHitProjectInQdbLocal, against the master source and
		/// ApplicationPath.HitProjectinQdbMaster.
		/// </summary>
		private static void RefreshHitProjectInQdbMaster()
		{
			IPartsIO partsIO = QdbMasterIO;
			if (partsIO == null)
			{
				return;
			}
			bool hitProjectinQdbMaster = ApplicationPath.HitProjectinQdbMaster;
			try
			{
				using (SQLite sQLite = partsIO.CreateReadonlySQLite())
				{
					if (sQLite != null)
					{
						if (sQLite.Any(Header.SubTypes.projects))
						{
							ApplicationPath.HitProjectinQdbMaster = true;
						}
						else
						{
							ApplicationPath.HitProjectinQdbMaster = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Default.Out(ex.ToString());
			}
			if (hitProjectinQdbMaster != ApplicationPath.HitProjectinQdbMaster)
			{
				HitProjectinQdbMasterChangedMessage message = new HitProjectinQdbMasterChangedMessage(hitProjectinQdbMaster, ApplicationPath.HitProjectinQdbMaster);
				Messenger.Default.Send<HitProjectinQdbMasterChangedMessage>(message);
			}
		}

		public static bool UseSettingIO
		{
			get
			{
				return masterStorageFlagF;
			}
			private set
			{
				masterStorageFlagF = value;
			}
		}

		public static bool UseAuthIO
		{
			get
			{
				return authIOEnabled;
			}
			private set
			{
				authIOEnabled = value;
			}
		}

		/// <summary>
		/// True when either the master database or CCM is live.
		/// </summary>
		public static bool UseHighPriorityIO
		{
			get
			{
				return UseQdbMasterIO || UseUcrOrCcmIO;
			}
		}

		/// <summary>
		/// Only mirrors UseCcm2IO.
		/// </summary>
		public static bool UseUcrOrCcmIO
		{
			get
			{
				return UseCcm2IO;
			}
		}

		/// <summary>
		/// Master takes precedence. When the master source is live, its preference is returned even
		/// if CCM is also live. The CCM preference is used only without master, and false is
		/// returned when neither is live.
		/// </summary>
		public static bool UseHighPriorityIfConflictFound
		{
			get
			{
				if (UseQdbMasterIO)
				{
					return UseMasterIfConflictFound;
				}
				if (UseCcm2IO)
				{
					return UseCcm2IfConflictFound;
				}
				return false;
			}
		}

		public static bool EditableUcrOrCcmAttribute
		{
			get
			{
				return editableUcrOrCcmAttributeFlag;
			}
			private set
			{
				editableUcrOrCcmAttributeFlag = value;
			}
		}

		public static bool EditableUcrOrCcmAttributeInLibraryCache
		{
			get
			{
				return editableUcrOrCcmAttributeInLibraryCacheFlag;
			}
			private set
			{
				editableUcrOrCcmAttributeInLibraryCacheFlag = value;
			}
		}

		public static bool EditableUcrOrCcmObject
		{
			get
			{
				return editableUcrOrCcmObjectFlag;
			}
			private set
			{
				editableUcrOrCcmObjectFlag = value;
			}
		}

		public static bool DeletableUcrOrCcmObject
		{
			get
			{
				return deletableUcrOrCcmObjectFlag;
			}
			private set
			{
				deletableUcrOrCcmObjectFlag = value;
			}
		}

		public static IPartsIO SettingIO
		{
			get
			{
				return _settingIO.State;
			}
			private set
			{
				_settingIO = new StateCondition<IPartsIO>(value, (string)null);
			}
		}

		public static IPartsAuthIO AuthIO
		{
			get
			{
				return _authIO.State;
			}
			private set
			{
				_authIO = new StateCondition<IPartsAuthIO>(value, (string)null);
			}
		}

		/// <summary>
		/// Replacing the default drops _favorites and clears _cached_rows, so nothing computed from
		/// the previous default survives the switch.
		/// </summary>
		public static IPartsIO DefaultIO
		{
			get
			{
				return _defaultIO.State;
			}
			private set
			{
				_favorites = null;
				_defaultIO = new StateCondition<IPartsIO>(value, (string)null);
				_cached_rows?.Clear();
			}
		}

		/// <summary>
		/// Clears _cached_rows but not _favorites, then returns the section created by the current
		/// wrapper's CreateSection_Change for the given source.
		/// </summary>
		public static IDisposable CreateSection_ChangeDefaultIO(IPartsIO io)
		{
			_cached_rows?.Clear();
			return _defaultIO.CreateSection_Change(io);
		}

		/// <summary>
		/// Stores the settings source and its flag. DefaultIO is not rebuilt, because settings are
		/// not part of the combined source.
		/// </summary>
		public static void SetSettingIO(IPartsIO io)
		{
			if (io == null)
			{
				io = new PartsEmptyIO();
			}
			SettingIO = io;
			bool flag = false;
			if (io != null)
			{
				flag = !(io is PartsEmptyIO);
			}
			UseSettingIO = flag;
		}

		/// <summary>
		/// PartsEmptyIO is accepted here as an IPartsAuthIO, so a null auth source becomes the
		/// empty placeholder as with the other sources. DefaultIO is not touched.
		/// </summary>
		public static void SetAuthIO(IPartsAuthIO io)
		{
			if (io == null)
			{
				io = new PartsEmptyIO();
			}
			AuthIO = io;
			bool flag = false;
			if (io != null)
			{
				flag = !(io is PartsEmptyIO);
			}
			UseAuthIO = flag;
		}

		/// <summary>
		/// Refreshes local first and then master. Each refresh sends its own change message only if
		/// its flag flips.
		/// </summary>
		public static void CheckHitProjectinQdb()
		{
			RefreshHitProjectInQdbLocal();
			RefreshHitProjectInQdbMaster();
		}

		/// <summary>
		/// Builds a key from the live flags in a fixed order: l, m, c2, p, s. For example, only the
		/// share source live gives "s", and ShareIO becomes the default as it is. An empty key
		/// gives a fresh PartsEmptyIO.
		/// </summary>
		private static void RebuildDefaultIO()
		{
			string text = "";
			text += (UseQdbLocalIO ? "l" : "");
			text += (UseQdbMasterIO ? "m" : "");
			text += (UseCcm2IO ? "c2" : "");
			text += (UseProjectIO ? "p" : "");
			text += (UseShareIO ? "s" : "");
			switch (text)
			{
			case "l":
				DefaultIO = QdbLocalIO;
				return;
			case "m":
				DefaultIO = QdbMasterIO;
				return;
			case "s":
				DefaultIO = ShareIO;
				return;
			case "c2":
				DefaultIO = Ccm2IO;
				return;
			case "p":
				DefaultIO = CurrentProjectIO;
				return;
			case "":
				DefaultIO = new PartsEmptyIO();
				return;
			}
			// From here on the key names two or more sources. For example, local and share live
			// give "ls", so the list holds local then share. The first pair constructs the
			// combined source, and each later pair is attached in list order.
			PartsDefaultMultiIO partsDefaultMultiIO = null;
			List<Pair<IPartsIO, Header.Spatials>> list = new List<Pair<IPartsIO, Header.Spatials>>();
			if (text.Contains("l"))
			{
				list.Add(new Pair<IPartsIO, Header.Spatials>(QdbLocalIO, Header.Spatials.local));
			}
			// Master and CCM never both join: when "m" is present, the CCM source is left out even
			// if "c2" is also in the key.
			if (text.Contains("m"))
			{
				list.Add(new Pair<IPartsIO, Header.Spatials>(QdbMasterIO, Header.Spatials.master));
			}
			else if (text.Contains("c2"))
			{
				list.Add(new Pair<IPartsIO, Header.Spatials>(Ccm2IO, Header.Spatials.ccm));
			}
			if (text.Contains("p"))
			{
				list.Add(new Pair<IPartsIO, Header.Spatials>(CurrentProjectIO, Header.Spatials.qproj));
			}
			if (text.Contains("s"))
			{
				list.Add(new Pair<IPartsIO, Header.Spatials>(ShareIO, Header.Spatials.share));
			}
			foreach (Pair<IPartsIO, Header.Spatials> item in list)
			{
				if (partsDefaultMultiIO == null)
				{
					partsDefaultMultiIO = new PartsDefaultMultiIO(item.Type1, item.Type2);
				}
				else
				{
					partsDefaultMultiIO.AttachedSubIO(item.Type1, item.Type2);
				}
			}
			DefaultIO = partsDefaultMultiIO;
		}

		/// <summary>
		/// Returns "CCM" whenever CCM I/O is live, and "master-db" otherwise, whether or not a
		/// master source is set.
		/// </summary>
		private static string GetDefaultSourceName()
		{
			string text = "master-db";
			if (UseCcm2IO)
			{
				text = "CCM";
			}
			return text;
		}

		/// <summary>
		/// True only for PartsCcm2IO instances. The UcrOrCcm wording has no other check behind it.
		/// </summary>
		public static bool IsUcrOrCcm(IPartsIO io)
		{
			return io is PartsCcm2IO;
		}

		/// <summary>
		/// Tests the exception against each handled type in turn, and the first match shows its
		/// dialog and returns. Only an exception that matches none of them reaches the generic
		/// notice at the end, which also sends an error report.
		/// </summary>
		private static void HandleIOException(Exception ex)
		{
			IOException ex2 = ex as IOException;
			if (ex2 != null)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.IOError, ex2.Message), MessageDialog.CaptionType.Error);
				return;
			}
			UnauthorizedAccessException ex3 = ex as UnauthorizedAccessException;
			if (ex3 != null)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.UnauthorizedAccess, ex3.Message), MessageDialog.CaptionType.Error);
				return;
			}
			InvalidDBVersionException ex4 = ex as InvalidDBVersionException;
			if (ex4 != null)
			{
				// Any answer other than OK to the version-mismatch prompt ends handling with no
				// update attempt.
				if (MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Confirm_InvalidDBVersionException, ex4.Path), MessageDialog.CaptionType.Error, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
				{
					return;
				}
				// A null updater response means the update list could not be obtained, and it is
				// reported as an update error.
				Web.PartsResponse updaters = Helper.GetUpdaters();
				if (updaters == null)
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.Mes_UpdateError), MessageDialog.CaptionType.Error);
					return;
				}
				string lastVersion = AppVerInfo.LastVersion;
				Product product = updaters.Contents.Product.FirstOrDefault();
				// The offered product is newer when the larger of its name and the running version
				// is not the running version. For example, if the name is the larger one, Max
				// returns it, it differs from lastVersion, and the update path is taken.
				// Otherwise, including when no product is offered, the user is told the version is
				// already the latest.
				if (product != null && AppVerInfo.Max(product.Name, lastVersion) != lastVersion)
				{
					// EnqueteUpdate is three-valued. True runs the installer at once, false ends
					// handling, and null falls through to the plain yes/no confirmation below.
					bool? flag = Helper.EnqueteUpdate();
					if (flag.GetValueOrDefault())
					{
						try
						{
							Helper.ChangeVersionByInstaller(product);
						}
						catch
						{
							MessageDialog.Show(Renrano_.Message(LM.Message.Mes_UpdateError), MessageDialog.CaptionType.Error);
						}
						return;
					}
					if (flag.HasValue)
					{
						return;
					}
					MessageBoxResult messageBoxResult = MessageDialog.Show(Renrano_.Message(LM.Message.ConfirmUpdate), MessageDialog.CaptionType.Question, MessageBoxButton.YesNo);
					// Both OK and Yes count as consent, so the check holds whichever button the
					// dialog reports.
					if (messageBoxResult != MessageBoxResult.OK && messageBoxResult != MessageBoxResult.Yes)
					{
						return;
					}
					// An installer failure is caught and shown as an update error, not rethrown
					// into the caller's handler.
					try
					{
						Helper.ChangeVersionByInstaller(product);
					}
					catch
					{
						MessageDialog.Show(Renrano_.Message(LM.Message.Mes_UpdateError), MessageDialog.CaptionType.Error);
					}
					return;
				}
				MessageDialog.Show(Renrano_.Message(LM.Message.Mes_ItIsLatestVersionAlready), MessageDialog.CaptionType.Information);
				return;
			}
			ReadonlyFileAccessException ex5 = ex as ReadonlyFileAccessException;
			if (ex5 != null)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Confirm_ReadonlyFileAccessException, ex5.Path), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
				return;
			}
			InterruptFileMomentDifferenceException ex6 = ex as InterruptFileMomentDifferenceException;
			if (ex6 != null)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Confirm_InterruptFileMomentDifferenceException, ex6.Path), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
				return;
			}
			// CancelException ends handling silently, with no dialog and no error report.
			if (ex is CancelException)
			{
				return;
			}
			TransactionFailedException ex7 = ex as TransactionFailedException;
			if (ex7 != null)
			{
				MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Exception_TransactionError, ex7.Message), MessageDialog.CaptionType.Error);
				return;
			}
			ApplicationLockException ex8 = ex as ApplicationLockException;
			if (ex8 != null)
			{
				// The generic notice is the fallback. Both the access_qdb and migrate_qdb lock
				// types replace it with the same access_qdb confirmation text.
				string text2 = Renrano_.Message(LM.Message.Mes_NotifyError, ex8.Message);
				switch (ex8.LockType)
				{
				case ApplicationLock.LockTypes.access_qdb:
					text2 = Renrano_.Message(LM.Message.Mes_Confirm_ApplicationLockException_access_qdb);
					break;
				case ApplicationLock.LockTypes.migrate_qdb:
					text2 = Renrano_.Message(LM.Message.Mes_Confirm_ApplicationLockException_access_qdb);
					break;
				}
				MessageDialog.Show(text2, MessageDialog.CaptionType.Error);
				return;
			}
			System.Data.SQLite.SQLiteException ex9 = ex as System.Data.SQLite.SQLiteException;
			if (ex9 != null)
			{
				// The localized SQLite message is followed by a blank line and the raw exception
				// message, so the raw message appears in the dialog body.
				string text = Renrano_.Message(LM.Message.Mes_Confirm_SQLiteException, ex9.Message);
				text = "{0}\r\n\r\n{1}".F(text, ex9.Message);
				MessageDialog.Show(text, MessageDialog.CaptionType.Error);
				return;
			}
			MessageDialog.Show(Renrano_.Message(LM.Message.Mes_NotifyError, ex.Message), MessageDialog.CaptionType.Error);
			Helper.SendErrorReport(ex);
		}
	}
}

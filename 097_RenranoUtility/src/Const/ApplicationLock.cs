/*
 * Serializes application-wide operations across processes through lock files. Session.Init turns a
 * LockTypes value and its arguments into a path, a wait timeout, an expiry and a sharing flag. For
 * a temporary database path it returns the Dummy session instead, which skips locking entirely.
 * Both entry points call Tick first, and Tick deletes a lock file older than its validity period,
 * as a crashed process leaves behind. For sharable types the held section is cached per thread in
 * atomicSections, so a thread that asks again gets the cached wrapper instead of locking the file
 * a second time.
 */
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Renrano.Utility.Const
{
	public static class ApplicationLock
	{
		public enum LockTypes
		{
			test,
			finalizing,
			rewrite_inifile,
			access_qdb,
			migrate_qdb,
			// Names the maintenance clean-up takes around the commit of a database (DataManagement): the shared
			// access lock of that database, then its exclusive lock.
			TransactionDatebaseLock = access_qdb,
			/// <summary>
			/// Alias of migrate_qdb, so it uses that type's path and 120-second expiry.
			/// </summary>
			CacheFixAndNotifyLock = migrate_qdb,
		}

		/// <summary>
		/// Per-thread map from lock path to the shared section this thread holds. A ThreadStatic
		/// field is not initialized on other threads, so it is created lazily through the property
		/// below.
		/// </summary>
		[ThreadStatic]
		static Dictionary<string, Shared<IDisposable>> AtomicSections;

		static Dictionary<string, Shared<IDisposable>> atomicSections => AtomicSections ??= new Dictionary<string, Shared<IDisposable>>();

		public static void IsLock_throwApplicationLockException(LockTypes type, params object[] args)
		{
			if (ApplicationLock.IsLock(type, args))
				throw new ApplicationLockException(type, args);
		}

		/// <summary>
		/// Init runs outside the try, so an empty database path raises ArgumentException to the
		/// caller. Dummy sessions report unlocked, and so does a path this thread already holds
		/// through a live shared section. Otherwise the result is whether the lock file exists, and
		/// any later exception reports it as locked.
		/// </summary>
		public static bool IsLock(LockTypes type, params object[] args)
		{
			var session = new Session().Init(type, args);
			if (session.IsDummy())
				return false;
			try
			{
				session.Tick();
				var shared = session.Sharable ? atomicSections.At(session.LockPath) : null;
				if (shared != null && !shared.IsDisposed) return false;
				return session.Exists;
			}
			catch { }
			return true;
		}

		/// <summary>
		/// Returns null for dummy sessions. Otherwise it returns a section that unlocks the file on
		/// disposal, and any failure after Init, including a lock that cannot be taken in time,
		/// becomes ApplicationLockException.
		/// </summary>
		public static IDisposable CreateSection_LockOrWait(LockTypes type, params object[] args)
		{
			var session = new Session().Init(type, args);
			if (session.IsDummy())
				return null;
			try
			{
				var flock = default(FileLock);
				session.Tick();
				if (session.Sharable)
				{
					var shared = atomicSections.At(session.LockPath);
					if (shared != null && !shared.IsDisposed)
						return shared.QueryInterface();
				}
				flock = session.CreateLockFile();
				flock.Lock(null, session.LockTimeout, 500);
				var cb = new CallbackSection(() =>
				{
					flock.UnLock(false, 1, 100);
				});
				if (session.Sharable)
				{
					// Caching the wrapper lets later calls on this thread for the same path reuse
					// it until it is disposed.
					return atomicSections[session.LockPath] = new Shared<IDisposable>(cb);
				}
				return cb;
			}
			catch { }
			throw new ApplicationLockException(type, args);
		}

		class Session
		{
			public string LockPath;
			public int LockTimeout;
			public bool Sharable;
			public TimeSpan ValidityPeriod;


			/// <summary>
			/// IsDummy compares by reference, so only this exact instance counts as dummy, even
			/// though its LockPath is just empty.
			/// </summary>
			public readonly static Session Dummy = new Session() { LockPath = "" };
			public Session Init(LockTypes type, object[] objs)
			{
				// Defaults are a 5 timeout, not sharable, and a zero validity period, which makes
				// Tick leave the file alone. Each case below overrides part of these.
				var tmp = new Session() { LockPath = string.Empty, LockTimeout = 5, Sharable = false, ValidityPeriod = default(TimeSpan) };
				switch (type)
				{
					case LockTypes.test:
						{
							tmp.LockPath = ApplicationPath.GetProcessPath("test");
							tmp.ValidityPeriod = TimeSpan.FromSeconds(1);
							tmp.LockTimeout = 1;
						}
						break;
					case LockTypes.finalizing:
						{
							tmp.LockPath = ApplicationPath.GetProcessPath("finalizing");
							tmp.ValidityPeriod = TimeSpan.FromSeconds(30);
						}
						break;
					case LockTypes.rewrite_inifile:
						{
							tmp.LockPath = ApplicationPath.GetProcessPath("rewritting-inifile");
							tmp.ValidityPeriod = TimeSpan.FromSeconds(30);
						}
						break;
					case LockTypes.access_qdb:
						{
							var path = objs.FirstOrDefault() as string;
							if (String_.IsEmpty(path))
								throw new ArgumentException();
							if (ApplicationPath.IsTemporaryPath(path))
								return Session.Dummy;
							tmp.LockPath = Resources.Text.UsedFiles__path_(path);
							tmp.ValidityPeriod = TimeSpan.FromSeconds(30);
							tmp.Sharable = true;
						}
						break;
					case LockTypes.migrate_qdb:
						{
							var path = objs.FirstOrDefault() as string;
							if (String_.IsEmpty(path))
								throw new ArgumentException();
							if (ApplicationPath.IsTemporaryPath(path))
								return Session.Dummy;
							tmp.LockPath = Resources.Text.UserFiles__path_(path);
							tmp.ValidityPeriod = TimeSpan.FromSeconds(120);
						}
						break;
				}
				return tmp;
			}

			public void Tick()
			{
				if (this.IsDummy())
					return;
				if (File.Exists(this.LockPath))
				{
					// lockファイルが存在し
					if (TimeSpan.Zero != this.ValidityPeriod)
					{
						// 有効期限が指定されていて
						if (File.GetLastWriteTimeUtc(this.LockPath) + this.ValidityPeriod < DateTime.UtcNow)
						{
							// それが現在時刻より過去ならば
							// それはアプリケーションがクラッシュしていて、ロックが解除できていない
							// 我々が削除する.
							this.CreateLockFile().UnLock(true, 1, 100);
							// Drops this thread's cached section for the force-removed file so it
							// is not handed out again.
							if (this.Sharable)
								ApplicationLock.atomicSections.Remove(this.LockPath);
						}
					}
				}
			}

			/// <summary>
			/// ロックファイルのインスタンスを作成します。
			/// </summary>
			public FileLock CreateLockFile()
			{
				return new FileLock(this.LockPath);
			}

			public bool Exists
			{
				get
				{
					if (this.IsDummy())
						return true;
					return File.Exists(this.LockPath);
				}
			}

			public bool IsDummy()
			{
				return this == Session.Dummy;
			}
		}
	}
}

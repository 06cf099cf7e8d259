/*
 * Holds process-wide static state for the CCM layer. Two static events announce that user
 * permissions and environment settings have finished loading. Static function hooks give other
 * code Qcom search, project-use object lookup and the active document ID. Subscribers attach
 * through lock-free add and remove accessors, and the loading code raises each event through its
 * Invoke method with arguments built from Ccm2CadPermissions or Ccm2Environment, which copy the
 * source values once into read-only booleans.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// One search hit: Qid, display name and object type, kept in public mutable fields.
	/// </summary>
	public class QcomSearchResult
	{
		public string Qid;
		public string Name;
		public ObjectType Type;

		public QcomSearchResult(string qid, string name, ObjectType type)
		{
			Qid = qid;
			Name = name;
			Type = type;
		}
	}

	public class QcomSearchResults : IEnumerable<QcomSearchResult>
	{
		/// <summary>
		/// Both constructors leave this non-null; the default constructor gives an empty array, so
		/// enumeration yields nothing.
		/// </summary>
		public QcomSearchResult[] Results;

		public QcomSearchResults()
		{
			Results = new QcomSearchResult[0];
		}

		public QcomSearchResults(IEnumerable<QcomSearchResult> results)
		{
			// ToArray takes a snapshot, so later changes to the source sequence are not seen; a
			// null sequence throws here.
			Results = results.ToArray();
		}

		public IEnumerator<QcomSearchResult> GetEnumerator()
		{
			// Select wraps the array so a generic IEnumerator<QcomSearchResult> is returned; an
			// array's own GetEnumerator is non-generic.
			return Results.Select(a => a).GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class QcomSearchArgs
	{
		public string Path;
		public string[] Qids;
	}

	public class StaticResource
	{
		/// <summary>
		/// Result type of the ProjectUseObjectsGetter hook: a ProjectShadow string plus a sequence
		/// of QID and type pairs.
		/// </summary>
		public class ProjectUseObjects
		{
			public class IdAndType
			{
				public string QID;
				public ObjectType Type;
			}

			string projectShadow;
			public string ProjectShadow
			{
				get => projectShadow;
				set => projectShadow = value;
			}

			/// <summary>
			/// Any sequence can be assigned here, including a deferred query, which would be
			/// re-evaluated on each enumeration.
			/// </summary>
			public IEnumerable<IdAndType> Itelator;
		}

		#region イベント

		/// <summary>
		/// ユーザ権限が取得された後に発火するイベントハンドラの型
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void CompletedReadPermissionsEventHandler(object sender, CompletedReadPermissionsEventArgs e);

		/// <summary>
		/// Backing delegate for the event; null while no handler is attached.
		/// </summary>
		private static CompletedReadPermissionsEventHandler completedReadPermissionsEvent;

		/// <summary>
		/// ユーザ権限が読み込まれた時に発生するイベント
		/// </summary>
		public static event CompletedReadPermissionsEventHandler CompletedReadPermissionsEvent
		{
			add
			{
				// Lock-free subscribe: read the current delegate, build the combined one, and
				// store it only if the field still holds what was read; if another thread changed
				// it meanwhile, retry with the new value, so no concurrent subscription is lost.
				CompletedReadPermissionsEventHandler local = completedReadPermissionsEvent;
				CompletedReadPermissionsEventHandler handler2;
				do
				{
					handler2 = local;
					CompletedReadPermissionsEventHandler value2 = (CompletedReadPermissionsEventHandler)Delegate.Combine(handler2, value);
					local = System.Threading.Interlocked.CompareExchange(ref completedReadPermissionsEvent, value2, handler2);
				}
				while (local != handler2);
			}
			remove
			{
				// Same retry loop as add, using Delegate.Remove; removing a handler that is not
				// attached leaves the delegate unchanged.
				CompletedReadPermissionsEventHandler local = completedReadPermissionsEvent;
				CompletedReadPermissionsEventHandler handler2;
				do
				{
					handler2 = local;
					CompletedReadPermissionsEventHandler value2 = (CompletedReadPermissionsEventHandler)Delegate.Remove(handler2, value);
					local = System.Threading.Interlocked.CompareExchange(ref completedReadPermissionsEvent, value2, handler2);
				}
				while (local != handler2);
			}
		}

		/// <summary>
		/// ユーザ権限が読み込み完了した時に発火するイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		public static bool InvokeCompletedReadPermissionsEvent(object sender, CompletedReadPermissionsEventArgs e)
		{
			// Copying the field first means an unsubscribe on another thread between the null
			// check and the call cannot make the call hit null.
			CompletedReadPermissionsEventHandler handler = completedReadPermissionsEvent;
			if (handler != null)
			{
				if (handler != null)
				{
					handler(sender, e);
				}
				// True tells the caller that at least one handler received the event; false means
				// nobody was subscribed.
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 環境情報が取得された後に発火するイベントハンドラの型
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void CompletedReadEnvironemntEventHandler(object sender, CompletedReadEnvironmentEventArgs e);

		private static CompletedReadEnvironemntEventHandler completedReadEnvironemntEvent;

		/// <summary>
		/// 環境情報が読み込まれた時に発生するイベント
		/// </summary>
		public static event CompletedReadEnvironemntEventHandler CompletedEnvironemntEvent
		{
			add
			{
				// Same compare-exchange retry loop as the permissions event, keeping concurrent
				// subscriptions from overwriting one another.
				CompletedReadEnvironemntEventHandler local = completedReadEnvironemntEvent;
				CompletedReadEnvironemntEventHandler handler2;
				do
				{
					handler2 = local;
					CompletedReadEnvironemntEventHandler value2 = (CompletedReadEnvironemntEventHandler)Delegate.Combine(handler2, value);
					local = System.Threading.Interlocked.CompareExchange(ref completedReadEnvironemntEvent, value2, handler2);
				}
				while (local != handler2);
			}
			remove
			{
				CompletedReadEnvironemntEventHandler local = completedReadEnvironemntEvent;
				CompletedReadEnvironemntEventHandler handler2;
				do
				{
					handler2 = local;
					CompletedReadEnvironemntEventHandler value2 = (CompletedReadEnvironemntEventHandler)Delegate.Remove(handler2, value);
					local = System.Threading.Interlocked.CompareExchange(ref completedReadEnvironemntEvent, value2, handler2);
				}
				while (local != handler2);
			}
		}

		/// <summary>
		/// 環境情報が読み込み完了した時に発火するイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <returns></returns>
		public static bool InvokeCompletedReadEnvironmentEvent(object sender, CompletedReadEnvironmentEventArgs e)
		{
			// Local copy for the same reason as in the permissions invoke; the return value again
			// reports whether any handler was attached.
			CompletedReadEnvironemntEventHandler handler = completedReadEnvironemntEvent;
			if (handler != null)
			{
				if (handler != null)
				{
					handler(sender, e);
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Qcoms検索関数
		/// </summary>
		public static Func<QcomSearchArgs, QcomSearchResults> QcomSearchResult;

		/// <summary>
		/// コードや部品併用オプション用の関数
		/// </summary>
		public static Func<string, bool, ProjectUseObjects> ProjectUseObjectsGetter;

		/// <summary>
		/// 流用用
		/// </summary>
		public static Func<string> ActiveDocumentIDGetter;
		#endregion
	}

	/// <summary>
	/// 環境情報が読み込み完了した時に発生するイベントの引数
	/// </summary>
	public class CompletedReadEnvironmentEventArgs : EventArgs
	{
		/// <summary>
		/// コードや部品併用オプションのON/OFF値
		/// </summary>
		private readonly bool useApprovedObjectsAsDefault;

		public bool UseApprovedObjectsAsDefault
		{
			get => useApprovedObjectsAsDefault;
		}

		/// <param name="environment"></param>
		internal CompletedReadEnvironmentEventArgs(Ccm2Environment environment)
		{
			// The null-conditional chain yields a nullable bool, null when environment or
			// SpatialOption is null, and == true turns that null into false, so the flag is true
			// only when the option is explicitly on.
			useApprovedObjectsAsDefault = environment?.SpatialOption?.UseApprovedObjectsAsDefault == true;
		}
	}

	/// <summary>
	/// ユーザ権限が読み込まれた時に発生するイベントの引数
	/// </summary>
	public class CompletedReadPermissionsEventArgs : EventArgs
	{
		/// <summary>
		/// LMF機能が有効化されているかを表す値
		/// </summary>
		private readonly bool enableLMF;

		/// <summary>
		/// 所属ローカルライブラリが有効化されているかを表す値
		/// </summary>
		private readonly bool enableLocal;

		/// <summary>
		/// 選択したオブジェクトの削除を行う権限を持っているかを表す値 
		/// </summary>
		private readonly bool hasPermissionDelete;

		/// <summary>
		/// 選択したオブジェクトの編集を行う権限を持っているかを表す値 
		/// </summary>
		private readonly bool hasPermissionEdit;

		/// <summary>
		/// 登録区分=「機密」を可視化する権限を持っているかを表す値
		/// </summary>
		private readonly bool visibleSecretAttribute;

		public bool EnableLMF
		{
			get => enableLMF;
		}

		public bool EnableLocal
		{
			get => enableLocal;
		}

		public bool HasPermissionDelete
		{
			get => hasPermissionDelete;
		}

		public bool HasPermissionEdit
		{
			get => hasPermissionEdit;
		}

		public bool VisibleSecretAttribute
		{
			get => visibleSecretAttribute;
		}

		/// <param name="permission"></param>
		internal CompletedReadPermissionsEventArgs(Ccm2CadPermissions permission)
		{
			// Each flag is copied once at construction and is true only when the source value
			// equals true, so handlers get a fixed snapshot of the permissions.
			enableLMF = permission.EnableLMF == true;
			enableLocal = permission.EnableLocal == true;
			hasPermissionDelete = permission.Delete == true;
			hasPermissionEdit = permission.Edit == true;
			visibleSecretAttribute = permission.VisibleSecretAttribute == true;
		}
	}
}

/*
 * Decides whether a document in a CPM project may be opened or kept open, and takes or releases
 * its lock over the document's lifetime. CanOpen shows a warning dialog when the document is
 * protected or locked by another user, and returns whether the user chose to proceed. OnOpened
 * subscribes the caller's handler to ApplicationRole.LimitStateChanged and, when allowed, requests
 * a lock without waiting. If that lock fails, the same check runs again as already open, and
 * close_method runs if the user declines. OnClosing and OnClosed remove the handler, OnClosed also
 * unlocks, and projects that are not ICpmProjectManager skip all of it.
 */
using System;

using Renrano.Interface.Manager;
using Renrano.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Data.Interface;

namespace Renrano.UI.Document.Impl
{
	/// <summary>
	///  ドキュメントのロック処理を行いやすくするためのUtilクラス
	/// </summary>
	internal sealed class DocumentProtectionUtil
	{
		/// <summary>
		///  開こうとしているかどうかを判定する
		/// </summary>
		/// <param name="parent_project">親プロジェクトオブジェクト</param>
		/// <param name="core_qid">開こうとしているドキュメントのCore QID</param>
		/// <param name="document_name">開こうとしているドキュメント名</param>
		/// <returns>開こうとしているかどうか</returns>
		internal static bool CanOpen(IProjectManager parent_project, string core_qid, string document_name) => _document_assert(parent_project, core_qid, document_name, false);

		/// <summary>
		///  保護状態・他ユーザーのロック状態を確認し、必要なら警告ダイアログを表示する
		/// </summary>
		/// <param name="parent_project">親プロジェクトオブジェクト</param>
		/// <param name="core_qid">開こうとしているドキュメントのCore QID</param>
		/// <param name="document_name">開こうとしているドキュメント名</param>
		/// <param name="is_opend">既に開いているかどうか</param>
		/// <returns>処理を続けてよいかどうか</returns>
		private static bool _document_assert(IProjectManager parent_project, string core_qid, string document_name, bool is_opend)
		{
			// Projects without CPM support have no protection or lock state, so opening is always
			// allowed.
			if(parent_project is not ICpmProjectManager cpm_project)
			{
				return true;
			}

			// Protection is checked before another user's lock, so a document that is both shows
			// only the protection dialog.
			if(cpm_project.IsProtection(core_qid))
			{
				ICpmFileProtectionState protection_state	= cpm_project.GetProtectionState(core_qid);
				// A missing state object lets the caller proceed without showing any dialog.
				if(protection_state == null)
				{
					return true;
				}

				LockWarningDialog protection_dialog		= new LockWarningDialog(LockWarningDialog.MessageType.Protection, protection_state.ProtectionAt, document_name, is_opend, string.Empty);
				protection_dialog.ShowDialog();
				// A null answer, where the dialog closed without a choice, counts as false,
				// meaning do not proceed.
				return protection_dialog.UserWantsToProceed.GetValueOrDefault();
			}

			if(cpm_project.IsOtherLock(core_qid))
			{
				ICpmFileLockState lock_state			= cpm_project.GetLockState(core_qid);
				if(lock_state == null)
				{
					return true;
				}

				// string.Concat treats a null part as empty, so a missing user yields a single
				// space and a missing first name yields "LastName ".
				string locked_user_name					= string.Concat(lock_state.LockedUser?.LastName, " ", lock_state.LockedUser?.FirstName);
				LockWarningDialog lock_dialog			= new LockWarningDialog(LockWarningDialog.MessageType.Lock, lock_state.LockedAt.Value, document_name, is_opend, locked_user_name);
				lock_dialog.ShowDialog();
				return lock_dialog.UserWantsToProceed.GetValueOrDefault();
			}

			return true;
		}

		/// <summary>
		///  ドキュメントのロック状態を制御する
		/// </summary>
		/// <param name="parent_project">親プロジェクトオブジェクト</param>
		/// <param name="core_qid">開こうとしているドキュメントのCore QID</param>
		/// <param name="application_role_changed_event">アプリロールが変わった時に発生するイベント</param>
		/// <param name="document_name">開こうとしているドキュメント名</param>
		/// <param name="close_method">開こうとしているドキュメントが使用禁止となったときに実行されるメソッド</param>
		internal static void OnOpened(IProjectManager parent_project, string core_qid, Action application_role_changed_event, string document_name, Action close_method)
		{
			if(parent_project is not ICpmProjectManager cpm_project)
			{
				return;
			}

			// The handler is added before the viewer-limit return, so a later role change can
			// still take the lock. Every OnOpened call must be paired with OnClosing or OnClosed
			// to remove it.
			ApplicationRole.LimitStateChanged += application_role_changed_event;

			switch(ApplicationRole.LimitState)
			{
				// In viewer-limit state no lock is requested.
				case ApplicationRole.LimitStateType.ViewerLimit:
				{
					// 何もしない
					return;
				}
			}

			// 購入範囲内
			bool is_protection			= cpm_project.IsProtection(core_qid);
			bool is_other_lock			= cpm_project.IsOtherLock(core_qid);
			// No lock is attempted when the document is protected or held by someone else, because
			// the user was already warned by CanOpen.
			if(is_protection || is_other_lock)
			{
				return;
			}

			_lock(cpm_project, core_qid, document_name, close_method);
		}

		/// <summary>
		///  シーンビューを開いているドキュメントが終了するときの操作
		/// </summary>
		/// <param name="core_qid">開いているドキュメントのCore QID</param>
		/// <param name="parent_project">親プロジェクトオブジェクト</param>
		/// <param name="application_role_changed_event">アプリロールが変わった時に発生するイベント</param>
		internal static void OnClosing(IProjectManager parent_project, string core_qid, Action application_role_changed_event)
		{
			if(parent_project is not ICpmProjectManager cpm_project)
			{
				return;
			}

			ApplicationRole.LimitStateChanged -= application_role_changed_event;
		}

		/// <summary>
		///  シーンビューを開いているドキュメントを閉じた後の操作
		/// </summary>
		/// <param name="core_qid">開いているドキュメントのCore QID</param>
		/// <param name="parent_project">親プロジェクトオブジェクト</param>
		/// <param name="application_role_changed_event">アプリロールが変わった時に発生するイベント</param>
		/// <param name="is_dirty">処理が成功していたらtrue,失敗していたらfalse</param>
		internal static void OnClosed(IProjectManager parent_project, string core_qid, Action application_role_changed_event, bool is_dirty)
		{
			// Unlike OnClosing, the handler is removed even for non-CPM projects. Removing a
			// handler that was never added does nothing.
			ApplicationRole.LimitStateChanged -= application_role_changed_event;

			if(parent_project is not ICpmProjectManager cpm_project)
			{
				return;
			}

			// 保護状態が変わってないならロック状態を解除する
			if(!is_dirty)
			{
				// When is_dirty is true, the lock is left held.
				cpm_project.Unlock(core_qid);
			}
		}

		/// <summary>
		///  アプリロールの状態が変わったときに呼ばれるイベント
		/// </summary>
		/// <param name="parent_project">親プロジェクトオブジェクト</param>
		/// <param name="core_qid">開いているドキュメントのCore QID</param>
		/// <param name="is_dirty">処理が成功していたらtrue,失敗していたらfalse</param>
		/// <param name="document_name">開こうとしているドキュメント名</param>
		/// <param name="close_method">開こうとしているドキュメントが使用禁止となったときに実行されるメソッド</param>
		internal static void ApplicationRoleChangedEvent(IProjectManager parent_project, string core_qid, bool is_dirty, string document_name, Action close_method)
		{
			if(parent_project is not ICpmProjectManager cpm_project)
			{
				return;
			}

			switch(ApplicationRole.LimitState)
			{
				case ApplicationRole.LimitStateType.ViewerLimit:
				{
					// Dropping to viewer limit gives the lock back, unless is_dirty is set.
					if(!is_dirty)
					{
						cpm_project.Unlock(core_qid);
					}
					return;
				}
			}

			// 保護状態か確認する
			bool is_other_lock			= cpm_project.IsOtherLock(core_qid);
			bool is_protection			= cpm_project.IsProtection(core_qid);
			// Otherwise the lock is retaken under the same rules as OnOpened.
			if(is_other_lock || is_protection)
			{
				return;
			}

			_lock(cpm_project, core_qid, document_name, close_method);
		}

		private static void _lock(ICpmProjectManager cpm_project, string core_qid, string document_name, Action close_method)
		{
			// Lock reports its outcome through a callback. Dispatcher.Invoke runs the handling on
			// the WPF UI thread, where the warning dialog must be created.
			cpm_project.Lock(core_qid, (result) =>
			{
				System.Windows.Application.Current.Dispatcher.Invoke(() =>
				{
					_lock_result_callback(result, cpm_project, core_qid, document_name, close_method);
				});
			});
		}

		/// <summary>
		///  ロック処理が完了したときに呼ばれるメソッド
		/// </summary>
		/// <param name="result">ロック処理が成功していたらtrue,失敗していたらfalse</param>
		/// <param name="cpm_project">親プロジェクトオブジェクト</param>
		/// <param name="core_qid">開こうとしているドキュメントのCore QID</param>
		/// <param name="document_name">開こうとしているドキュメント名</param>
		/// <param name="close_method">開こうとしているドキュメントが使用禁止となったときに実行されるメソッド</param>
		private static void _lock_result_callback(bool result, ICpmProjectManager cpm_project, string core_qid, string document_name, Action close_method)
		{
			// A successful lock needs no further action.
			if(result)
			{
				return;
			}
			else if(!_document_assert(cpm_project as IProjectManager, core_qid, document_name, true))
			{
				// If the lock fails and the user declines the warning, the document is closed. If
				// the user proceeds, it stays open without the lock.
				close_method?.Invoke();
			}
		}
	}
}

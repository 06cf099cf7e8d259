/*
 * Keeps process-wide role and limit state in static fields. These hold the role set by SetRole,
 * the LimitState whose setter raises LimitStateChanged only on an actual change, and the pin and
 * layer caps. Each WithMessage method tests a condition and, when it holds, shows a limit dialog
 * before returning true, so callers can simply abort the action.
 */
#nullable enable

using System;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using Renrano.Utility.Dialog;


namespace Renrano.Utility.Const
{
	/// <summary>
	/// アプリケーションのロールを定義します。
	/// コミュニティ版 SoldeLio
	/// プロフェッショナル版 Quadcept Professional
	/// </summary>
	public static class ApplicationRole
	{
		/// <summary>
		/// Raised by the LimitState setter on a change and by OnLimitStateChanged on demand.
		/// </summary>
		public static event System.Action? LimitStateChanged;
		
		/// <summary>
		/// Until SetRole is called, IsCommunity returns true.
		/// </summary>
		private static RoleType Role = RoleType.SoldeLio;

		public enum RoleType: int
		{
			Quadcept_Professional,
			SoldeLio
		};

		public enum LimitStateType
		{
			None,
			CannotSaveLimitUnderReview,

			CommunityLimit,
			ViewerLimit,
		}

		/// <summary>
		/// Starts at CommunityLimit, so limit checks apply before any state is assigned.
		/// </summary>
		private static LimitStateType _LimitState = LimitStateType.CommunityLimit;

		public static LimitStateType LimitState
		{
			get
			{
				return _LimitState;
			}
			set
			{
				if (value == _LimitState)
					return;
				_LimitState = value;
				LimitStateChanged?.Invoke();
			}
		}

		public static void OnLimitStateChanged()
		{
			LimitStateChanged?.Invoke();
		}
		
		public static void SetRole(RoleType role)
		{
			Role = role;
		}

		private static readonly List<string> ReviewInitializeIDs = new List<string>() {
			"3ab3a31c-d6df-415a-9ac7-b28e88d4e5bc",
			"c4906ffe-8fc3-45a9-b71e-73c7fd8cbb35"
		};

		private static int _PinsLimitCount = 1000;
		private static int _LayerLimitCount = 4;
		public static int PinsLimitCount
		{
			get
			{
				return _PinsLimitCount;
			}
		}

		public static int LayerLimitCount
		{
			get
			{
				return _LayerLimitCount;
			}
		}

		public static void SetLimitation(string id)
		{
			if (ReviewInitializeIDs.Contains(id))
			{
				_PinsLimitCount = 1000;
				_LayerLimitCount = 4;
			}
			else
			{
				_PinsLimitCount = 1000;
				_LayerLimitCount = 4;
			}
		}

		public static bool IsCommunity()
		{
			return (Role == RoleType.SoldeLio);
		}

		public static bool IsCommunityWithMessage()
		{
			if (ApplicationRole.IsCommunity())
			{
				LimitMessageDialog.Show(System.Renrano_.Message(LM.Message.Mes_OverLimit_General) + System.Renrano_.Message(LM.Message.Mes_OverLimit_General_Com));
				return true;
			}
			return false;
		}

		public static bool IsViewerLimit()
		{
			return LimitState == LimitStateType.ViewerLimit;
		}

		public static bool IsViewerLimitWithMessage()
		{
			if (ApplicationRole.IsViewerLimit())
			{
				LimitMessageDialog.Show(System.Renrano_.Message(LM.Message.Mes_OverLimit_General) + System.Renrano_.Message(LM.Message.Mes_OverLimit_General_Com));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Relies on the enum order None, CannotSaveLimitUnderReview, CommunityLimit, ViewerLimit:
		/// a level counts as limited when it is not None and not above the current state. Example:
		/// with LimitState at CommunityLimit, the first two levels are limited but ViewerLimit is
		/// not.
		/// </summary>
		private static bool IsLimited(LimitStateType _)
		{
			if (_ != LimitStateType.None && _ <= LimitState)
				return true;
			return false;
		}

		public static bool IsLimitedWithMessage(LimitStateType state)
		{
			if (IsLimited(state))
			{
				// The message depends on the current state, not on the queried level. Under
				// CannotSaveLimitUnderReview no dialog is shown, but true is still returned.
				switch (ApplicationRole.LimitState)
				{
					case ApplicationRole.LimitStateType.CommunityLimit:
						LimitMessageDialog.Show(System.Renrano_.Message(LM.Message.Mes_OverLimit_General) + System.Renrano_.Message(LM.Message.Mes_OverLimit_General_Com));
						break;
					case ApplicationRole.LimitStateType.ViewerLimit:
						string message = System.Renrano_.Message(LM.Message.Mes_OverLimit_General);
						if (ApplicationRole.IsCommunity())
							message += System.Renrano_.Message(LM.Message.Mes_OverLimit_General_Com);
						else
							message += System.Renrano_.Message(LM.Message.Mes_OverLimit_General_Pro);
						LimitMessageDialog.Show(message);
						break;
					default:
						break;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Maps a stored int back to the enum, and an undefined value such as 7 gives None.
		/// </summary>
		public static LimitStateType GetLimitStateType(int value)
		{
			try
			{
				if (System.Enum.IsDefined(typeof(LimitStateType), value))
					return (LimitStateType)value;
			}
			catch { }
			return LimitStateType.None;
		}
	}
}

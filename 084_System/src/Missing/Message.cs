/*
 * Every text the callers read is a static string property, and the class holds no state. The
 * enum-like entries come in Name and Description pairs: Name is the member identifier as a
 * literal, and Description is a lookup key built from the type and member. Each remaining property
 * either returns a fixed literal or calls LM.GetResource. Nothing is cached here, so every access
 * performs a fresh lookup.
 */
using System;

namespace Renrano.Resources
{
	/// <summary>
	/// メッセージの文字列リソース
	/// Names and description keys of the bus rule and project upload/compare option types of
	/// Renrano.Type (a description is the name of the LM.Type entry that LM.GetTypeResource turns
	/// into the text of the current language), and texts of the system setting panels.
	/// </summary>
	public static class Message
	{
		/// <summary>
		/// Each Description key is the type name and the Name value joined by an underscore. For
		/// example, BusRuleType plus Format gives BusRuleType_Format. Keep this pattern when adding
		/// a member so that the two properties of a pair stay consistent.
		/// </summary>
		public static string BusRuleType_Format_Name { get { return "Format"; } }
		public static string BusRuleType_Format_Description { get { return "BusRuleType_Format"; } }
		public static string BusRuleType_Name_Name { get { return "Name"; } }
		public static string BusRuleType_Name_Description { get { return "BusRuleType_Name"; } }
		/// <summary>
		/// The four upload choices follow the same pairing. Each Name is a fixed literal that is
		/// the same in every language.
		/// </summary>
		public static string CpmCheckUploadType_AddNew_Name { get { return "AddNew"; } }
		public static string CpmCheckUploadType_AddNew_Description { get { return "CpmCheckUploadType_AddNew"; } }
		public static string CpmCheckUploadType_Overwrite_Name { get { return "Overwrite"; } }
		public static string CpmCheckUploadType_Overwrite_Description { get { return "CpmCheckUploadType_Overwrite"; } }
		public static string CpmCheckUploadType_SaveAs_Name { get { return "SaveAs"; } }
		public static string CpmCheckUploadType_SaveAs_Description { get { return "CpmCheckUploadType_SaveAs"; } }
		public static string CpmCheckUploadType_DoNotUpload_Name { get { return "DoNotUpload"; } }
		public static string CpmCheckUploadType_DoNotUpload_Description { get { return "CpmCheckUploadType_DoNotUpload"; } }
		/// <summary>
		/// AddLeft and DeleteRight keep the Name unchanged in their keys as well, for example
		/// CpmFileDiffActionType_AddLeft, so two-word members need no special spelling.
		/// </summary>
		public static string CpmFileDiffActionType_Keep_Name { get { return "Keep"; } }
		public static string CpmFileDiffActionType_Keep_Description { get { return "CpmFileDiffActionType_Keep"; } }
		public static string CpmFileDiffActionType_Right_Name { get { return "Right"; } }
		public static string CpmFileDiffActionType_Right_Description { get { return "CpmFileDiffActionType_Right"; } }
		public static string CpmFileDiffActionType_Left_Name { get { return "Left"; } }
		public static string CpmFileDiffActionType_Left_Description { get { return "CpmFileDiffActionType_Left"; } }
		public static string CpmFileDiffActionType_AddLeft_Name { get { return "AddLeft"; } }
		public static string CpmFileDiffActionType_AddLeft_Description { get { return "CpmFileDiffActionType_AddLeft"; } }
		public static string CpmFileDiffActionType_DeleteRight_Name { get { return "DeleteRight"; } }
		public static string CpmFileDiffActionType_DeleteRight_Description { get { return "CpmFileDiffActionType_DeleteRight"; } }
		/// <summary>
		/// LeftOnly, RightOnly, Diff and NotDiff use the same key pattern, and the capitals of the
		/// Name are kept in the key exactly.
		/// </summary>
		public static string CpmFileDiffType_LeftOnly_Name { get { return "LeftOnly"; } }
		public static string CpmFileDiffType_LeftOnly_Description { get { return "CpmFileDiffType_LeftOnly"; } }
		public static string CpmFileDiffType_RightOnly_Name { get { return "RightOnly"; } }
		public static string CpmFileDiffType_RightOnly_Description { get { return "CpmFileDiffType_RightOnly"; } }
		public static string CpmFileDiffType_Diff_Name { get { return "Diff"; } }
		public static string CpmFileDiffType_Diff_Description { get { return "CpmFileDiffType_Diff"; } }
		public static string CpmFileDiffType_NotDiff_Name { get { return "NotDiff"; } }
		public static string CpmFileDiffType_NotDiff_Description { get { return "CpmFileDiffType_NotDiff"; } }
		/// <summary>
		/// Unlike its neighbours, this property returns a fixed Japanese sentence and never calls
		/// LM.GetResource, so its text does not depend on any resource lookup.
		/// </summary>
		public static string AVSP_AllowableVoltageSettingDescription { get { return "ピンごとに許容電圧を設定します。ERCで範囲外の電圧を確認します。"; } }
		/// <summary>
		/// This is the only lookup here that passes an LM.Message member instead of a string key.
		/// </summary>
		public static string BRSP_ShowMessageChange { get { return LM.GetResource(LM.Message.Mes_Soldafen_Warning_ChangeBusRuleType); } }
		/// <summary>
		/// A string key has no compile-time check, so it must match the resource entry exactly.
		/// Every string-key property here uses its own property name as the key, which makes a
		/// mismatch easy to spot.
		/// </summary>
		public static string Search_Result_Part_Content { get { return LM.GetResource("Search_Result_Part_Content"); } }
		// Keys the PCB export and reference commands (062) name.
		public static string MsgExOut_Warning { get { return LM.GetResource("MsgExOut_Warning"); } }
		/// <summary>
		/// Each read calls LM.GetResource again, so a caller that needs the same text twice
		/// performs two lookups.
		/// </summary>
		public static string MsgExOut_VisualizationCheck { get { return LM.GetResource("MsgExOut_VisualizationCheck"); } }
		/// <summary>
		/// FAB_MSG24 follows the same rule: the key is the property name unchanged.
		/// </summary>
		public static string FAB_MSG24 { get { return LM.GetResource("FAB_MSG24"); } }
		public static string Message0005PleaseSelectJustOneItem { get { return LM.GetResource("Message0005PleaseSelectJustOneItem"); } }
		public static string ProgressNav_Completion_Of_Pour { get { return LM.GetResource("ProgressNav_Completion_Of_Pour"); } }
		/// <summary>
		/// The Caption and Data keys share the MessageDialog prefix. The caption and the body texts
		/// below are separate entries, each read on its own.
		/// </summary>
		public static string MessageDialog_Caption_ConfirmAsk { get { return LM.GetResource("MessageDialog_Caption_ConfirmAsk"); } }
		public static string MessageDialog_Data_AskSolveOverlapPourArea { get { return LM.GetResource("MessageDialog_Data_AskSolveOverlapPourArea"); } }
		public static string MessageDialog_Data_PourCompletion { get { return LM.GetResource("MessageDialog_Data_PourCompletion"); } }
	}
}

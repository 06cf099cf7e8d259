/*
 * Loads a netlist file for a chosen CAD format and returns a success flag, the part information
 * and the parsed netlist. Read gets the raw bytes, detects the encoding before stripping a leading
 * byte-order marker, splits the text into lines and hands them to the parsers for that format.
 * Each parser records problems in its own error map keyed by a number and a string. Errors are
 * shown in a list dialog and turn the result into (false, null, null); NetChanger input bypasses
 * this and reports its own message instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Renrano;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.Command.Helper
{
	public class NetListReader
	{
		public NetListReader()
		{
		}

		public (bool, List<PartInfo>, Data.Netlist) Read(string path, CadType cad_type, bool is_need_part_info)
		{
			byte[] array = ReadFile(path);
			if (array != null)
			{
				Encoding encoding_from_byte_order_mark = BigTextHelper.get_encoding(array);
				array = RemoveByteOrderMark(array);
				List<string> list = SplitLines(array, encoding_from_byte_order_mark);
				List<PartInfo> item2 = new List<PartInfo>();
				Dictionary<Pair<int, string>, string> dictionary = new Dictionary<Pair<int, string>, string>();
				Data.Netlist item = null;
				Dictionary<Pair<int, string>, string> dictionary2 = new Dictionary<Pair<int, string>, string>();
				// A CAD type outside these cases runs no parser and reaches the check with empty
				// maps, returning success with an empty part list and a null netlist.
				switch (cad_type.ToBitType())
				{
				case CadType.BitType.Pads:
					item2 = Data.Netlist.GetPartInfosForPads(list, dictionary);
					item = Data.Netlist.GetNetListFromPads(list, dictionary2);
					break;
				case CadType.BitType.Telesis:
					item2 = Data.Netlist.GetPartInfosForTelesis(list, dictionary);
					item = Data.Netlist.GetNetListFromTelesis(list, dictionary2);
					break;
				case CadType.BitType.NETCHANGER:
				{
					var (item3, item4, item5) = Data.Netlist.GetNetlistAndPartsFromNetChanger(path, list);
					item = item3;
					item2 = item4;
					string message = item5;
					// A null netlist is the failure signal here; the message is shown only when it
					// is non-empty, so an empty message fails without any dialog.
					if (item == null)
					{
						ShowNetChangerMessage(message);
						return (false, null, null);
					}
					return (true, item2, item);
				}
				}
				// Part errors count only when part information is requested; netlist errors always
				// fail the read.
				if (HasErrors(is_need_part_info, dictionary, dictionary2))
				{
					ShowErrors(cad_type, is_need_part_info, dictionary, dictionary2);
					return (false, null, null);
				}
				return (true, item2, item);
			}
			return (false, null, null);
		}

		private byte[] ReadFile(string path)
		{
			byte[] array = null;
			try
			{
				using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					array = new byte[fileStream.Length];
					fileStream.Read(array, 0, array.Length);
					// An empty file is turned into an exception so it takes the same catch path: a
					// trapped-exception message plus the E02 dialog, and a null result.
					if (array.Length == 0)
					{
						throw new FileNotFoundException();
					}
				}
			}
			catch (Exception ex)
			{
				array = null;
				ExceptionTool.Trap_ShowMessage(ex);
				RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.E02), MessageDialog_CaptionType.Error);
			}
			return array;
		}

		private byte[] RemoveByteOrderMark(byte[] binary)
		{
			int num = 3;
			int num2 = binary.Count();
			// Only arrays longer than three bytes are checked, and the leading bytes are removed
			// only when all three match the marker.
			if (num < num2)
			{
				byte b = binary[0];
				if (b == 239 && binary[1] == 187 && binary[2] == 191)
				{
					binary = binary.Skip(3).ToArray();
				}
			}
			return binary;
		}

		private List<string> SplitLines(byte[] bytes, Encoding encode)
		{
			// Line endings are unified first, so "a\r\nb\rc" gives three lines; a trailing line
			// break yields a final empty string.
			return new List<string>(encode.GetString(bytes).Replace("\r\n", "\n").Replace('\r', '\n') .Split(new char[1]
			{
				'\n'
			}));
		}

		private bool HasErrors(bool is_need_part_info, Dictionary<Pair<int, string>, string> parts_errors, Dictionary<Pair<int, string>, string> netlist_errors)
		{
			int i = netlist_errors.Count;
			int j = 0;
			if (i > j)
			{
				return true;
			}
			if (is_need_part_info)
			{
				if (parts_errors.Count > 0)
				{
					return true;
				}
			}
			return false;
		}

		private void ShowErrors(CadType cad_type, bool is_need_part_info, Dictionary<Pair<int, string>, string> parts_errors, Dictionary<Pair<int, string>, string> netlist_errors)
		{
			using (IMessageListDialog messageListDialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Error))
			{
				messageListDialog.TopMessage = Renrano_.Message(LM.Message.D23);
				messageListDialog.ResetColumns(false, false);
				messageListDialog.AddColumn(LM.GetResource(LM.Message.U039), 45.0);
				messageListDialog.AddColumn(LM.GetResource(LM.Message.U009), 55.0);
				messageListDialog.AddColumn(LM.GetResource(LM.Message.U012), 150.0);
				messageListDialog.AddColumn(LM.GetResource(LM.Message.U032), 400.0);
				// Any type other than Pads gets the Telesis link text and address.
				if (cad_type == CadType.Pads)
				{
					messageListDialog.LinkMessage = Renrano_.Message(LM.Message.D24, CadType.Pads.ToDescription());
					messageListDialog.LinkURL = Renrano_.Message(LM.Message.b01c006);
				}
				else
				{
					messageListDialog.LinkMessage = Renrano_.Message(LM.Message.D24, CadType.Telesis.ToDescription());
					messageListDialog.LinkURL = Renrano_.Message(LM.Message.b01c007);
				}
				if (is_need_part_info)
				{
					foreach (Pair<int, string> key in parts_errors.Keys)
					{
						// Each row shows the key's number, or a blank when it is zero, then a
						// category label, the key's text and the error message.
						messageListDialog.AddMessage(MessageCaptionType.Error, ((key.Type1 == 0) ? "" : key.Type1.ToString()), Renrano_.Message(LM.Message.G09), key.Type2, parts_errors[key]);
					}
				}
				foreach (Pair<int, string> key2 in netlist_errors.Keys)
				{
					messageListDialog.AddMessage(MessageCaptionType.Error, ((key2.Type1 == 0) ? "" : key2.Type1.ToString()), Renrano_.Message(LM.Message.x18), key2.Type2, netlist_errors[key2]);
				}
				messageListDialog.ShowDialog();
			}
		}

		private void ShowNetChangerMessage(string message)
		{
			if (!message.IsEmpty())
			{
				using (INetChangerMsgDialog dialog = RenranoModule.UIDialog.CreateNetChangerMsgDialog(message, MessageDialog_CaptionType.Error))
				{
					dialog.ShowDialog();
				}
			}
		}
	}
}

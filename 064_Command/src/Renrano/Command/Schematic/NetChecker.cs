/*
 * Finds line items whose net-label name differs from the net key they are grouped under in the
 * project's net calculator, skipping items that belong to device data cores. The two-argument
 * overload only reports each mismatch. The three-argument overload can ask the user and, on Yes,
 * replace each mismatched label with a generated port pin, then re-optimise net objects on every
 * sheet. GenerateNewPin builds the pin's rectangle, name text and pin point from the label's
 * alignment, rotates it to the label's angle, auto-fits it and places it at the label. Both
 * overloads return an empty list when CheckCount returns false.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using Math = System.Math;
using Rectangle = Renrano.Data.Rectangle;

namespace Renrano.Command.Schematic
{
	/// <summary>
	/// ネットの整合性チェックを行います
	/// </summary>
    public partial class NetChecker
    {
        /// <summary>
        /// ネットの整合性エラー計算プロパティ
        /// </summary>
        public class NetError
		{
			/// <summary>
			/// ネット名
			/// </summary>
			public string NetName { get; set; }
			/// <summary>
			/// エラーメッセージ
			/// </summary>
			public string ErrorMessage { get; set; }
		}

		/// <summary>
		/// ネットの整合性をチェックします
		/// </summary>
		public static List<NetError> InspectInconsistentNet(IProjectManager project)
        {
            var result = CheckCount(project);

			var netErrors = new List<NetError>();
            if (result)
            {
                var netCalculator = project.GetNetCalculator(false);
                foreach (var netName in netCalculator.Nets.Keys)
                {
					foreach (var net in netCalculator.Nets[netName])
                    {
						// A mismatch needs all three conditions. For example, a line labelled
						// "VCC" grouped under key "VDD" yields an error built from the document
						// name, "VCC" and "VDD".
						if (net.ObjectType.ToBitType() == ItemType.BitType.LineItem &&
							netName != net.SharedNetLabelName &&
							!(net.BelongDataCore is IDeviceDataCore))
                        {
                            netErrors.Add(new NetError() { NetName = net.SharedNetLabelName, ErrorMessage = string.Format(StringTable.gby(10225),
								net.BelongDataCore.DocumentName, net.SharedNetLabelName, netName) });
                        }
                    }
                }
            }
            return netErrors;
        }

		/// <summary>
		/// ネットの整合性をチェックします
		/// </summary>
		/// <param name="isConvert">エラーが発生したデータを変換するかどうか</param>
		/// <returns>エラー内容</returns>
		public static List<NetError> InspectInconsistentNet(IProjectManager project, bool isConvert, out MessageBoxResult result)
		{
			bool count_result = CheckCount(project);

			// result stays None unless isConvert is true and mismatches exist. A None result leads
			// to the report-only branch, and callers can read it to learn whether the question was
			// asked and what was chosen.
			result = MessageBoxResult.None;

			var netErrors = new List<NetError>();
			if (count_result)
			{
				var net_calc = project.GetNetCalculator(false);
				var errorInconsistentNetsList = new List<Pair<AbstractData, string>>();
				// A HashSet lists each document only once in the question, however many mismatches
				// it contains.
				var documentNameList = new HashSet<string>();
				foreach (var net_key in net_calc.Nets.Keys)
				{
					foreach (var net in net_calc.Nets[net_key])
					{
						if (net.ObjectType.ToBitType() == ItemType.BitType.LineItem &&
							!(net.BelongDataCore is IDeviceDataCore) &&
							net_key != net.SharedNetLabelName)
						{
							errorInconsistentNetsList.Add(new Pair<AbstractData, string>(net, net_key));
							documentNameList.Add(net.BelongDataCore.DocumentName);
						}
					}
				}

				if (errorInconsistentNetsList.Count > 0)
				{
					if (isConvert)
					{
						// The question text is built from a project line, then one sheet line per
						// affected document, all wrapped in the outer message.
						string message = Renrano_.Message(LM.Message.Mes_QuestionDoWantToChangeToPortFromLabel_ProjectName, project.ProjectName);
						foreach (var documentName in documentNameList)
						{
							message += Renrano_.Message(LM.Message.Mes_QuestionDoWantToChangeToPortFromLabel_SheetName, documentName);
						}
						string totalMessage = Renrano_.Message(LM.Message.Mes_QuestionDoWantToChangeToPortFromLabel, message);
						result = RenranoModule.UIDialog.MessageDialog_Show(totalMessage, MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
					}
					// Choosing No, or having no dialog at all, falls through to the report-only
					// branch, which also includes the net key.
					if (result == MessageBoxResult.Yes)
					{
						foreach (var pair in errorInconsistentNetsList)
						{
							var item = pair.Type1;
							var datacore = item.BelongDataCore;
							// Only items still present in their data manager are replaced, and
							// only when GenerateNewPin returns a pin. An error entry is added for
							// every pair either way.
							if (datacore.DataManager.Objects.ContainsKey(item.ID))
							{
								var newpin = GenerateNewPin(item);
								if (newpin is not null)
								{
									// The label is removed before the pin is added, so the object
									// collection swaps one object for the other.
									datacore.DataManager.Objects.Remove(item);
									datacore.DataManager.Objects.Add(newpin);
								}
							}
							netErrors.Add(new NetError() { NetName = item.SharedNetLabelName, ErrorMessage = string.Format(StringTable.gby(10177), datacore.DocumentName, item.SharedNetLabelName) });
						}
						// Optimisation runs on every sheet in the project, not just the changed
						// ones, each inside a cached-net-points section.
						foreach (var datacore in project.Sheets)
						{
							using (datacore.NetNameLogic.CreateSection_CachedNetPoints())
								NetLogic.Instance.OptimizeNetObject(datacore, datacore.DataManager.Objects.NetNames);
						}

					}
					else
					{
						foreach (var pair in errorInconsistentNetsList)
						{
							var item = pair.Type1;
							var net = pair.Type2;
							var datacore = item.BelongDataCore;
							netErrors.Add(new NetError() { NetName = item.SharedNetLabelName, ErrorMessage = string.Format(StringTable.gby(10187), datacore.DocumentName, item.SharedNetLabelName, net) });

						}

					}
				}
			}
			return netErrors;
		}


		/// <summary>
		/// Returns null unless the item's ObjectType is exactly LabelItem. The callers filter only
		/// by LineItem bit type, so other line kinds reach this method and are left unconverted.
		/// </summary>
		private static PortPin GenerateNewPin(AbstractData item)
		{
			var pinNetType = ItemType.LabelItem;
			if (item.ObjectType != pinNetType)
			{
				return null;
			}

			var newpin = new PortPin();

			const double panHoleColor = 4278190080.00d;
			// Each colour is summed as decimal and then converted; Convert.ToUInt32 throws
			// OverflowException if a sum falls outside the uint range.
			uint graphColor = System.Convert.ToUInt32((decimal)panHoleColor + (Math.Ceiling(new decimal(204D)) * 256 + Math.Ceiling(new decimal(204D))) * 256 + Math.Ceiling(new decimal(204D)));
			uint fontColor = System.Convert.ToUInt32((decimal)panHoleColor + (Math.Ceiling(new decimal(177D)) * 256 + Math.Ceiling(new decimal(214D))) * 256 + Math.Ceiling(new decimal(101D)));
			uint attributeColor = System.Convert.ToUInt32((decimal)panHoleColor + decimal.Zero + Math.Ceiling(new decimal(82D)) * 256 + decimal.Zero);
			var thinLineWidth = UnitConverterD.Mm2Du(0.2);

			var pinWidth = UnitConverterD.Mm2Du(1.27);
			var rectWidth = UnitConverterD.Mm2Du(3.81);
			var heightMargin = UnitConverterD.Mm2Du(0.254);
			// The rectangle is pinWidth minus a small margin tall, so it is slightly shorter than
			// the pin spacing.
			var rectHeight = pinWidth - heightMargin;

			long pinHoleMove = 0;
			// Left-aligned labels get a rectangle from x = 0 to 2·rectWidth with the name centred
			// at rectWidth. Right-aligned labels mirror this, and all other alignments centre the
			// rectangle on x = 0, spanning ±rectWidth.
			if (item.SharedAlign == Align.LeftBottom || item.SharedAlign == Align.LeftCenter || item.SharedAlign == Align.LeftTop)
			{
				newpin.SharedInnerObjects.Add(new Rectangle(LineType.Solid, FilledType.Fill, graphColor, fontColor, thinLineWidth, 0, -rectHeight, rectWidth * 2, rectHeight));
				newpin.SharedInnerObjects.Add(new AttributeText(DefinitionedAttribute.PinName.ToString(), item.SharedNetLabelName, item.SharedFontName, UnitConverterD.Pt2Du(5d), attributeColor, false, false, false, false, true, rectWidth, 0, 0, Align.MiddleCenter));
			}
			else if (item.SharedAlign == Align.RightBottom || item.SharedAlign == Align.RightCenter || item.SharedAlign == Align.RightTop)
			{
				newpin.SharedInnerObjects.Add(new Rectangle(LineType.Solid, FilledType.Fill, graphColor, fontColor, thinLineWidth, -rectWidth * 2, -rectHeight, 0, rectHeight));
				newpin.SharedInnerObjects.Add(new AttributeText(DefinitionedAttribute.PinName.ToString(), item.SharedNetLabelName, item.SharedFontName, UnitConverterD.Pt2Du(5d), attributeColor, false, false, false, false, true, -rectWidth, 0, 0, Align.MiddleCenter));
			}
			else
			{
				newpin.SharedInnerObjects.Add(new Rectangle(LineType.Solid, FilledType.Fill, graphColor, fontColor, thinLineWidth, -rectWidth, -rectHeight, rectWidth, rectHeight));
				newpin.SharedInnerObjects.Add(new AttributeText(DefinitionedAttribute.PinName.ToString(), item.SharedNetLabelName, item.SharedFontName, UnitConverterD.Pt2Du(5d), attributeColor, false, false, false, false, true, 0, 0, 0, Align.MiddleCenter));

			}

			// Top alignments put the pin point at +pinWidth and set the offset to -pinWidth;
			// bottom alignments do the reverse; the rest use the origin and no offset. The offset
			// is rotated below and then added to the label's position.
			if (item.SharedAlign == Align.LeftTop || item.SharedAlign == Align.MiddleTop || item.SharedAlign == Align.RightTop)
			{
				newpin.SharedInnerObjects.Add(new PinPoint(0, pinWidth));
				pinHoleMove = -pinWidth;
			}
			else if (item.SharedAlign == Align.LeftBottom || item.SharedAlign == Align.MiddleBottom || item.SharedAlign == Align.RightBottom)
			{
				newpin.SharedInnerObjects.Add(new PinPoint(0, -pinWidth));
				pinHoleMove = pinWidth;

			}
			else
			{
				newpin.SharedInnerObjects.Add(new PinPoint(0, 0));
				pinHoleMove = 0;
			}

			newpin.Margin = UnitConverterD.Mm2Du(0.508);

			long moveX = 0;
			long moveY = pinHoleMove;
			long degree = 0;
			// The pin is rotated in 90-degree steps until the accumulated angle reaches
			// SharedAngle, so an angle between two multiples rounds up. Each step turns the offset
			// (x, y) into (-y, x). For a top label at 180 degrees: (0, -p) becomes (p, 0), then
			// (0, p).
			while (item.SharedAngle > degree)
            {
				newpin.Rotate(newpin.CenterPoint());
				degree += UnitConverterD.Degree2Du(90d);
				(moveX, moveY) = (-moveY, moveX);
			}

			// The offset is applied to the auto-fitted copy, not to the rotated original.
			var fitnewpin = newpin.GetResizedPortPinAutoFit();
			fitnewpin.IsAutoFit = true;
			fitnewpin.SharedPointX = item.SharedPointX + moveX;
			fitnewpin.SharedPointY = item.SharedPointY + moveY;
			var fitnewpincenterpoint = fitnewpin.CenterPoint();
			AbstractData attribute = null;

			// The name text takes the last attribute item found, and the centre comes from the
			// last rectangle. With no rectangle, the pin's own centre is used.
			foreach (var obj in fitnewpin.SharedInnerObjects.Objects)
            {
				if(obj.ObjectType == ItemType.AttributeItem)
                {
					attribute = obj;
                }
				else if(obj.ObjectType == ItemType.RectangleItem)
                {
					fitnewpincenterpoint = obj.CenterPoint();
				}
			}

			if (attribute is not null)
			{
				attribute.SharedPointX = fitnewpincenterpoint.X;
				attribute.SharedPointY = fitnewpincenterpoint.Y;
			}

			// The pin takes the label's text as its pin name and keeps the label's net name; its
			// IO type is left undefined.
			fitnewpin.SharedPinName = item.SharedNetLabelName;
			fitnewpin.SharedNetName = item.SharedNetName;
			fitnewpin.SharedPortIOType = PortIOType.UndefinedPort;
			return fitnewpin;

		}
	}
}

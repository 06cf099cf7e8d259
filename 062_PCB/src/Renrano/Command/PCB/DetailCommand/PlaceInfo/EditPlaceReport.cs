/*
 * Records the outcome for one input line of a placement edit: the part was not on the board, was
 * moved, or already matched. Reports are ordered by line number alone. ToString fills a
 * string-table template with the type, line and reference.
 */
using System;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
	public class EditPlaceReport : IComparable<EditPlaceReport>
	{
		public enum ReportType
		{
			UnplacedPart,
			MovedPart,
			NonMovingPart
		}

		private readonly ReportType _type;
		private readonly int _lineNum;
		private readonly string _refernce;

		public ReportType Type
		{
			get
			{
				return _type;
			}
		}

		public int LineNum
		{
			get
			{
				return _lineNum;
			}
		}

		public string Reference
		{
			get
			{
				return _refernce;
			}
		}

		public EditPlaceReport(ReportType type, int line_num, string reference)
		{
			_type = type;
			_lineNum = line_num;
			_refernce = reference;
		}

		public override string ToString()
		{
			return string.Format(string.Format(StringTable.GetString(85774), Type, LineNum, Reference));
		}

		public int CompareTo(EditPlaceReport other)
		{
			return LineNum.CompareTo(other.LineNum);
		}
	}
}

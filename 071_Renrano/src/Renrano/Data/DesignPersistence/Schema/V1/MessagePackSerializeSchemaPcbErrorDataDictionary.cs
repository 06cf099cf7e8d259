/*
 * Stores the results and display settings of three rule checks as three parallel groups of ten
 * keys: DRC at keys 1 to 10, MRC at 11 to 20 and FRC at 21 to 30. Each group holds a loosely typed
 * data value, its error entries, five visibility flags by review status, a deleted count, a notice
 * and an update time. Keys 31 to 43 hold the combined rule-check view: its own data value, show
 * toggles for errors, warnings and each check, the same five status flags, an update time and a
 * view filter.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaPcbErrorDataDictionary : MessagePackSerializeSchemaPcbSerializableObject
	{
		/// <summary>
		/// Typed as object, so the formatter is chosen from the runtime value and the options'
		/// resolver. The declared type gives a reader no class to rebuild.
		/// </summary>
		private object drcData;

		/// <summary>
		/// Elements are declared as the abstract error data base, so each one is written with its
		/// union tag and may be any of its subclasses. Nothing here limits this array to DRC
		/// entries.
		/// </summary>
		private MessagePackSerializeSchemaPcbAbstractErrorData[] drcErrorDatas;

		/// <summary>
		/// The five visibility flags keep the same order in each check group: approved,
		/// unsupported, false positive, revision request, fixed. The rule-check group at keys 37 to
		/// 41 is the exception and puts unsupported first.
		/// </summary>
		private bool drcIsVisibleApproved;

		private bool drcIsVisibleUnsupported;

		private bool drcIsVisibleFalsePositive;

		private bool drcIsVisibleRevisionRequest;

		private bool drcIsVisibleFixed;

		/// <summary>
		/// An int count stored as given. No code here keeps it in step with the length of the error
		/// array.
		/// </summary>
		private int drcDeletedCount;

		private string drcNotice;

		private DateTime drcUpdateDate;

		private object mrcData;

		/// <summary>
		/// As with the DRC array, the element type comes from each entry's union tag.
		/// </summary>
		private MessagePackSerializeSchemaPcbAbstractErrorData[] mrcErrorDatas;

		private bool mrcIsVisibleApproved;

		private bool mrcIsVisibleUnsupported;

		private bool mrcIsVisibleFalsePositive;

		private bool mrcIsVisibleRevisionRequest;

		private bool mrcIsVisibleFixed;

		private int mrcDeletedCount;

		private string mrcNotice;

		private DateTime mrcUpdateDate;

		private object frcData;

		private MessagePackSerializeSchemaPcbAbstractErrorData[] frcErrorDatas;

		private bool frcIsVisibleApproved;

		private bool frcIsVisibleUnsupported;

		private bool frcIsVisibleFalsePositive;

		private bool frcIsVisibleRevisionRequest;

		private bool frcIsVisibleFixed;

		private int frcDeletedCount;

		private string frcNotice;

		private DateTime frcUpdateDate;

		private object ruleCheck;

		private bool rcShowError;

		private bool rcShowWarning;

		private bool rcShowDrc;

		private bool rcShowMrc;

		private bool rcShowFrc;

		private bool rcIsVisibleUnsupported;

		private bool rcIsVisibleApproved;

		private bool rcIsVisibleFalsePositive;

		private bool rcIsVisibleRevisionRequest;

		private bool rcIsVisibleFixed;

		private DateTime rcUpdateDate;

		private MessagePackSerializeSchemaPcbRcViewFilter rcViewFilters;

		/// <summary>
		/// Keys are integers, so property names never reach the file. Renaming a property is
		/// harmless, but changing a key number breaks reading of saved data.
		/// </summary>
		[Key(1)]
		public object DrcData
		{
			get
			{
				return this.drcData;
			}
			set
			{
				this.drcData = value;
			}
		}

		[Key(2)]
		public MessagePackSerializeSchemaPcbAbstractErrorData[] DrcErrorDatas
		{
			get
			{
				return this.drcErrorDatas;
			}
			set
			{
				this.drcErrorDatas = value;
			}
		}

		[Key(3)]
		public bool DrcIsVisibleApproved
		{
			get
			{
				return this.drcIsVisibleApproved;
			}
			set
			{
				this.drcIsVisibleApproved = value;
			}
		}

		[Key(4)]
		public bool DrcIsVisibleUnsupported
		{
			get
			{
				return this.drcIsVisibleUnsupported;
			}
			set
			{
				this.drcIsVisibleUnsupported = value;
			}
		}

		[Key(5)]
		public bool DrcIsVisibleFalsePositive
		{
			get
			{
				return this.drcIsVisibleFalsePositive;
			}
			set
			{
				this.drcIsVisibleFalsePositive = value;
			}
		}

		[Key(6)]
		public bool DrcIsVisibleRevisionRequest
		{
			get
			{
				return this.drcIsVisibleRevisionRequest;
			}
			set
			{
				this.drcIsVisibleRevisionRequest = value;
			}
		}

		[Key(7)]
		public bool DrcIsVisibleFixed
		{
			get
			{
				return this.drcIsVisibleFixed;
			}
			set
			{
				this.drcIsVisibleFixed = value;
			}
		}

		[Key(8)]
		public int DrcDeletedCount
		{
			get
			{
				return this.drcDeletedCount;
			}
			set
			{
				this.drcDeletedCount = value;
			}
		}

		[Key(9)]
		public string DrcNotice
		{
			get
			{
				return this.drcNotice;
			}
			set
			{
				this.drcNotice = value;
			}
		}

		[Key(10)]
		public DateTime DrcUpdateDate
		{
			get
			{
				return this.drcUpdateDate;
			}
			set
			{
				this.drcUpdateDate = value;
			}
		}

		/// <summary>
		/// The MRC group repeats the DRC layout shifted by ten keys. Key n of the DRC group matches
		/// key n plus 10 here; for example, DrcNotice is at 9 and MrcNotice at 19.
		/// </summary>
		[Key(11)]
		public object MrcData
		{
			get
			{
				return this.mrcData;
			}
			set
			{
				this.mrcData = value;
			}
		}

		[Key(12)]
		public MessagePackSerializeSchemaPcbAbstractErrorData[] MrcErrorDatas
		{
			get
			{
				return this.mrcErrorDatas;
			}
			set
			{
				this.mrcErrorDatas = value;
			}
		}

		[Key(13)]
		public bool MrcIsVisibleApproved
		{
			get
			{
				return this.mrcIsVisibleApproved;
			}
			set
			{
				this.mrcIsVisibleApproved = value;
			}
		}

		[Key(14)]
		public bool MrcIsVisibleUnsupported
		{
			get
			{
				return this.mrcIsVisibleUnsupported;
			}
			set
			{
				this.mrcIsVisibleUnsupported = value;
			}
		}

		[Key(15)]
		public bool MrcIsVisibleFalsePositive
		{
			get
			{
				return this.mrcIsVisibleFalsePositive;
			}
			set
			{
				this.mrcIsVisibleFalsePositive = value;
			}
		}

		[Key(16)]
		public bool MrcIsVisibleRevisionRequest
		{
			get
			{
				return this.mrcIsVisibleRevisionRequest;
			}
			set
			{
				this.mrcIsVisibleRevisionRequest = value;
			}
		}

		[Key(17)]
		public bool MrcIsVisibleFixed
		{
			get
			{
				return this.mrcIsVisibleFixed;
			}
			set
			{
				this.mrcIsVisibleFixed = value;
			}
		}

		[Key(18)]
		public int MrcDeletedCount
		{
			get
			{
				return this.mrcDeletedCount;
			}
			set
			{
				this.mrcDeletedCount = value;
			}
		}

		[Key(19)]
		public string MrcNotice
		{
			get
			{
				return this.mrcNotice;
			}
			set
			{
				this.mrcNotice = value;
			}
		}

		[Key(20)]
		public DateTime MrcUpdateDate
		{
			get
			{
				return this.mrcUpdateDate;
			}
			set
			{
				this.mrcUpdateDate = value;
			}
		}

		/// <summary>
		/// The FRC group is shifted by twenty keys from DRC; for example, DrcUpdateDate at 10
		/// becomes FrcUpdateDate at 30. Because every key up to 43 is taken, a new per-check field
		/// has to go after key 43.
		/// </summary>
		[Key(21)]
		public object FrcData
		{
			get
			{
				return this.frcData;
			}
			set
			{
				this.frcData = value;
			}
		}

		[Key(22)]
		public MessagePackSerializeSchemaPcbAbstractErrorData[] FrcErrorDatas
		{
			get
			{
				return this.frcErrorDatas;
			}
			set
			{
				this.frcErrorDatas = value;
			}
		}

		[Key(23)]
		public bool FrcIsVisibleApproved
		{
			get
			{
				return this.frcIsVisibleApproved;
			}
			set
			{
				this.frcIsVisibleApproved = value;
			}
		}

		[Key(24)]
		public bool FrcIsVisibleUnsupported
		{
			get
			{
				return this.frcIsVisibleUnsupported;
			}
			set
			{
				this.frcIsVisibleUnsupported = value;
			}
		}

		[Key(25)]
		public bool FrcIsVisibleFalsePositive
		{
			get
			{
				return this.frcIsVisibleFalsePositive;
			}
			set
			{
				this.frcIsVisibleFalsePositive = value;
			}
		}

		[Key(26)]
		public bool FrcIsVisibleRevisionRequest
		{
			get
			{
				return this.frcIsVisibleRevisionRequest;
			}
			set
			{
				this.frcIsVisibleRevisionRequest = value;
			}
		}

		[Key(27)]
		public bool FrcIsVisibleFixed
		{
			get
			{
				return this.frcIsVisibleFixed;
			}
			set
			{
				this.frcIsVisibleFixed = value;
			}
		}

		[Key(28)]
		public int FrcDeletedCount
		{
			get
			{
				return this.frcDeletedCount;
			}
			set
			{
				this.frcDeletedCount = value;
			}
		}

		[Key(29)]
		public string FrcNotice
		{
			get
			{
				return this.frcNotice;
			}
			set
			{
				this.frcNotice = value;
			}
		}

		[Key(30)]
		public DateTime FrcUpdateDate
		{
			get
			{
				return this.frcUpdateDate;
			}
			set
			{
				this.frcUpdateDate = value;
			}
		}

		/// <summary>
		/// Backed by the ruleCheck field. Only key 31 matters to the stored data, not the
		/// property's name.
		/// </summary>
		[Key(31)]
		public object rule_check
		{
			get
			{
				return this.ruleCheck;
			}
			set
			{
				this.ruleCheck = value;
			}
		}

		/// <summary>
		/// RcShowError and RcShowWarning at keys 32 and 33 and the three per-check toggles at keys
		/// 34 to 36 are independent booleans, and no combination of them is rejected.
		/// </summary>
		[Key(32)]
		public bool RcShowError
		{
			get
			{
				return this.rcShowError;
			}
			set
			{
				this.rcShowError = value;
			}
		}

		[Key(33)]
		public bool RcShowWarning
		{
			get
			{
				return this.rcShowWarning;
			}
			set
			{
				this.rcShowWarning = value;
			}
		}

		[Key(34)]
		public bool RcShowDRC
		{
			get
			{
				return this.rcShowDrc;
			}
			set
			{
				this.rcShowDrc = value;
			}
		}

		[Key(35)]
		public bool RcShowMRC
		{
			get
			{
				return this.rcShowMrc;
			}
			set
			{
				this.rcShowMrc = value;
			}
		}

		[Key(36)]
		public bool RcShowFRC
		{
			get
			{
				return this.rcShowFrc;
			}
			set
			{
				this.rcShowFrc = value;
			}
		}

		[Key(37)]
		public bool RcIsVisibleUnsupported
		{
			get
			{
				return this.rcIsVisibleUnsupported;
			}
			set
			{
				this.rcIsVisibleUnsupported = value;
			}
		}

		[Key(38)]
		public bool RcIsVisibleApproved
		{
			get
			{
				return this.rcIsVisibleApproved;
			}
			set
			{
				this.rcIsVisibleApproved = value;
			}
		}

		[Key(39)]
		public bool RcIsVisibleFalsePositive
		{
			get
			{
				return this.rcIsVisibleFalsePositive;
			}
			set
			{
				this.rcIsVisibleFalsePositive = value;
			}
		}

		[Key(40)]
		public bool RcIsVisibleRevisionRequest
		{
			get
			{
				return this.rcIsVisibleRevisionRequest;
			}
			set
			{
				this.rcIsVisibleRevisionRequest = value;
			}
		}

		[Key(41)]
		public bool RcIsVisibleFixed
		{
			get
			{
				return this.rcIsVisibleFixed;
			}
			set
			{
				this.rcIsVisibleFixed = value;
			}
		}

		[Key(42)]
		public DateTime RcUpdateDate
		{
			get
			{
				return this.rcUpdateDate;
			}
			set
			{
				this.rcUpdateDate = value;
			}
		}

		/// <summary>
		/// A nested record that itself keeps its filter as an XML string, so this schema does not
		/// check the filter's content.
		/// </summary>
		[Key(43)]
		public MessagePackSerializeSchemaPcbRcViewFilter RcViewFilters
		{
			get
			{
				return this.rcViewFilters;
			}
			set
			{
				this.rcViewFilters = value;
			}
		}
	}
}

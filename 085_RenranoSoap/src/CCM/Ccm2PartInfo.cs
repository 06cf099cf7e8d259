using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Soap.Interface;
using System.Linq;
using System.Transactions;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using System.Xml.Serialization;

namespace Renrano.Soap.CCM
{
	[DataContract(Name = "Ccm2CachBase", Namespace = "http://schema.vendor.example/2011")]
	public class Ccm2CachBase<T> : ISerializedAt
	{
		[IgnoreDataMember]
		[XmlIgnore]
		DateTime ISerializedAt.SerializedAt { get; set; }

		[DataMember]
		protected string _original_model { get; private set; } = null;

		/// <summary>
		/// A freshly created cache is stamped with the newest model, so AdjustForCurrentModel does
		/// nothing for it.
		/// </summary>
		internal Ccm2CachBase() { _original_model = _current_model(); }
		internal void ReResolution() { _original_model = _current_model(); }
		internal string Original() => _original_model;
		/// <summary>
		/// The stored model equals the newest entry of _known_models only when the cache was
		/// written by the current format; after deserialization it holds whatever model was saved.
		/// </summary>
		internal bool IsResolution() => _original_model == _current_model();
		internal void AdjustForCurrentModel()
		{
			if(!IsResolution())
			{
				_convert_model();
			}
		}

		protected virtual void _convert_model() { }
		protected virtual string[] _known_models()
		{
			Renrano.Utility.Debug.Setting.Break();
			throw new NotImplementedException();
		}
		protected virtual string _current_model() => _known_models().LastOrDefault();
	}//End of class Ccm2CachBase

	/// <summary>
	/// The class manage Ccm2Part.
	/// </summary>
	[DataContract(Name = "Ccm2PartList", Namespace = "http://schema.vendor.example/2011")]
	public class Ccm2PartList : Ccm2CachBase<Ccm2PartList>
	{
		/// <summary>
		/// Order matters: the last entry is the current model, and saved caches compare against
		/// these exact strings.
		/// </summary>
		static readonly string[] _MODELS = new[]
		{
			"Ver5-Beta1-081",
			"Ver5-Beta2-UP-422",
			"Ver5-Rev1-A031601-390",
			"Ver5-Rev2-A08210049"
		};//Do not change its value.

		protected override string[] _known_models() => _MODELS;

		protected override void _convert_model()
		{
			// Data arriving in the Beta2 format is thrown away rather than converted; the ID index
			// is nulled so it is rebuilt, empty, from the cleared dictionary.
			if(_original_model == "Ver5-Beta2-UP-422")
			{
				_dictionary.Clear();
				_qid_id = null;
			}
			else
			{
				// Other older formats keep their parts but mark the latest and latest approved
				// revisions as already uploaded. Each while runs at most once and acts as an if.
				foreach(var part in _dictionary.Values)
				{
					var latest = part.Latest;
					var appedlatest = part.ApprovedLatest;
					while(latest != null)
					{
						latest.QidUploaded = true;
						break;
					}
					while(appedlatest != null)
					{
						appedlatest.QidUploaded = true;
						break;
					}
				}
			}
		}

		/// <summary>
		/// You should call this method before saving Ccm2PartList, 
		/// because the method adjusts a value of Ccm2PartList.
		/// </summary>
		public void ReadySave() { }

		/// <summary>
		/// Get the Ccm2Part at the qid.
		/// </summary>
		/// <param name="qid"></param>
		/// <returns></returns>
		public Ccm2Part At(string qid) => _dictionary.At(_QidtoMapkey(qid));
		public Ccm2Part At(int? id) => _qid_id.At(id);
		/// <summary>
		/// Returns true, if the qid is exsits.
		/// </summary>
		/// <param name="qid"></param>
		/// <returns></returns>
		public bool Exsits(string qid) => _dictionary.ContainsKey(_QidtoMapkey(qid));
		public bool Exsits(int? id) => _qid_id.ContainsKey(id);

		[DataMember]
		Dictionary<string, Ccm2Part> _dictionary
		{
			get
			{
				if (_dic == null)
				{
					_dic = new();
				}
				return _dic;
			}
			set => _dic = value;
		}
		/// <summary>
		/// Not serialized; rebuilt lazily from _dictionary after load. Parts sharing an ID keep the
		/// last one enumerated.
		/// </summary>
		Dictionary<int?, Ccm2Part> _qid_id
		{
			get
			{
				if(_qid_dic == null)
				{
					_create_qid_id();
				}
				return _qid_dic;
			}
			set => _qid_dic = value;
		}

		/// <summary>
		/// Add or overwright a Ccm2Part.
		/// </summary>
		/// <param name="part"></param>
		public void Update(Ccm2Part part)
		{
			// A part carrying a deletion time is removed from both indexes instead of stored;
			// removing an absent key does nothing.
			while (part.DeletedAt != null)
			{
				_qid_id.Remove(part.ID);
				_dictionary.Remove(_QidtoMapkey(part.QID));
				return;
			}
			// Both indexes must be updated together, or lookups by QID and by ID disagree.
			_dictionary[_QidtoMapkey(part.QID)] = part;
			_qid_id[part.ID] = part;
		}//End of public void Update(Ccm2Part part)

		/// <summary>
		/// Add or overwright range of part.
		/// </summary>
		/// <param name="partinfo"></param>
		public void Addrange(IEnumerable<Ccm2Part> partinfo)
		{
			foreach (var part in partinfo)
			{
				Update(part);
			}
		}//End of public void Addrange(IEnumerable<Ccm2Part> partinfo) 

		/// <summary>
		/// Remove the data.
		/// </summary>
		/// <param name="qid"></param>
		public void Remove(string qid)
		{
			var part = _dictionary.At(_QidtoMapkey(qid));
			while(part != null)
			{
				// The ID is taken from the stored part, so a QID that is missing leaves both
				// indexes untouched.
				_dictionary.Remove(_QidtoMapkey(qid));
				_qid_id.Remove(part.ID);
				break;
			}
		}

		void _create_qid_id()
		{
			_qid_dic = _dictionary.Values
								.GroupBy(a => a.ID)
								.ToDictionary(a => a.Key, a => a.Last());
		}

		/// <summary>
		/// Keys wrap the QID in a fixed prefix, e.g. "abc" becomes "Soap.Ccm2PartList&lt;abc&gt;";
		/// lookups and removals must use the same wrapping.
		/// </summary>
		string _QidtoMapkey(string p) => "Soap.Ccm2PartList<{0}>".F(p);

		Dictionary<string, Ccm2Part> _dic = null;
		Dictionary<int?, Ccm2Part> _qid_dic = null;
	}//End of the class Ccm2PartList

	/// <summary>
	/// The vertion of part-information.
	/// </summary>
	[DataContract(Name = "Ccm2Version", Namespace = "http://schema.vendor.example/2011")]
	sealed class Ccm2Version : Ccm2CachBase<Ccm2PartList>
	{
		static readonly string[] _MODELS = new[]
		{
			"Ver5-Beta1-081",
		};//Do not change its value.

		protected override string[] _known_models() => _MODELS;

		protected override void _convert_model()
		{
			// Any older stored version gets this front-end value on conversion.
			_front_end_version="RenranoW2";
		}
		internal Ccm2Version() { }

		[DataMember]
		string _front_end_version
		{
			get => _mfront_end_version;
			set => _mfront_end_version = value;
		}

		[DataMember] string _part_version
		{
			get => _mpart_version;
			set => _mpart_version = value;
		}

		[DataMember] string _footpirnt_version
		{
			get => _mfootpirnt_version;
			set => _mfootpirnt_version = value;
		}
		[DataMember] string _symbol_version
		{
			get => _msymbol_version;
			set => _msymbol_version = value;
		}

		/// <summary>
		/// Each setter returns true only when the stored value actually changed, including a change
		/// from or to null.
		/// </summary>
		internal bool SetFrontEnd(string fe)
		{
			var result = _front_end_version != fe;
			_front_end_version = fe;
			return result;
		}
		internal bool SetPart(string p)
		{
			var result = _part_version != p;
			_part_version = p;
			return result;
		}
		internal bool SetFootprint(string p)
		{
			var result = _footpirnt_version != p;
			_footpirnt_version = p;
			return result;
		}
		internal bool SetSymbol(string p)
		{
			var result = _symbol_version != p;
			_symbol_version = p;
			return result;
		}

		string _mfront_end_version = null;
		string _mpart_version = null;
		string _mfootpirnt_version = null;
		string _msymbol_version = null;

	}//End of class Ccm2Version
}//End of namespace Renrano.Soap.CCM

/*
 * Holds a by-name reference to an instance parsed from a CR5000 command and resolves it later.
 * SetDatas takes the name from the command's second argument and reports any argument it does not
 * use through CommandCheck. GetInstance then looks that name up in CR5000FileHelper's instance
 * table for the page that FailedMessageList reports as current. ToObjects yields nothing, so the
 * reference adds no drawing objects of its own.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
	// Instance参照のデータクラス
	[DataContract(Name = "InstanceRefData")]
	public class InstanceRefData : AbstractParsecData
	{
		// f_name_ref InstanceRefのプロパティ f_name_ref $character[nullAllowed] $name
		//             (f_name_ref [character-string] parent-name)
		//             CellInstanceのプロパティ f_name_ref $character[nullAllowed] f_name_ref
		//             (f_name_ref [character-string] $inst-or-ref-name)
		private string instanceName;
		/// <summary>
		/// If the second argument is empty, InstanceName is left as it was and no error is
		/// reported.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			// 引数の数が2未満の場合、エラーコマンドにして処理中断
			if (data.Propertys != null)
			{
				if (data.Propertys.Count > 1)
				{
					if (!string.IsNullOrEmpty(data.Propertys[1].Data))
					{
						InstanceName = data.Propertys[1].Data;
					}
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data);
					return;
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data);
				return;
			}
			// 処理されないコマンドをエラーコマンドとして登録
			foreach (ParsecData d in data.Propertys)
			{
				if (d.GetTypeName() != data.GetTypeName())
				{
					// Child commands other than the command itself count as errors unless their
					// text equals InstanceName, which is how the consumed name argument is
					// skipped.
					if (InstanceName != d.Data)
						CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
				}
			}
		}
		/// <summary>
		/// オブジェクトへの変換
		/// </summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<AbstractData> ToObjects()
		{
			return new System.Collections.Generic.List<AbstractData>();
		}
		/// <summary>
		/// InstanceNameから、Instanceを取り出す
		/// </summary>
		/// <returns></returns>
		public AbstractData GetInstance()
		{
			// Returns null in any of these cases: the page name is empty, the page has no instance
			// table, InstanceName is empty, or the name is not registered on that page.
			string pageName = FailedMessageList.Instance.GetCurrentPageName();
			if (!string.IsNullOrEmpty(pageName))
			{
				if (CR5000FileHelper.Instance.Instances.ContainsKey(pageName))
				{
					if (!string.IsNullOrEmpty(InstanceName))
					{
						if (CR5000FileHelper.Instance.Instances[pageName].ContainsKey(InstanceName))
						{
							return CR5000FileHelper.Instance.Instances[pageName][InstanceName];
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Instanceの名前
		/// </summary>
		[DataMember]
		public string InstanceName { get => instanceName; set { if (instanceName == null || !instanceName.Equals(value)) { OnBeforePropertyChanged("InstanceName", this); instanceName = value; OnAfterPropertyChanged("InstanceName", this); } } }
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public virtual InstanceRefData Clone()
		{
			// Shallow copy: the clone shares every reference-typed member with the original.
			return (InstanceRefData)MemberwiseClone();
		}
}
}

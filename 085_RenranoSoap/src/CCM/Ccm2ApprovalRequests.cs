/*
 * Converts a source approval-request collection into serializable objects. Each object keeps only
 * its entry's status ID and approval result, with one per source entry in the same order.
 * IsApprove then answers from that list alone and looks at nothing past its first entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// Ccm2バージョン用 承認要求
	/// </summary>
	[DataContract(Name = "Ccm2ApprovalRequests", Namespace = "http://schema.vendor.example/2011")]
	public class Ccm2ApprovalRequests
	{
		[DataMember]
		public List<Ccm2ApprovalRequest> _requests;

		/// <summary>
		/// Ccm2ApprovalRequestsを生成する
		/// </summary>
		/// <param name="requests">承認要求のリスト</param>
		public Ccm2ApprovalRequests(ApprovalRequests requests)
		{
			_requests = new List<Ccm2ApprovalRequest>();
			// A null argument or null collection leaves an empty list, so IsApprove returns false
			// instead of failing.
			if (requests?.ApprovalRequestCollection is null)
				return;

			foreach (var a in requests.ApprovalRequestCollection)
			{
				_requests.Add(new Ccm2ApprovalRequest(a));
			}
		}
		public bool IsApprove()
		{
			if (_requests == null) { return false; }
			if (!_requests.Any()) { return false; }
			// Any set value counts: a first entry with Approve false gives true, and one with null
			// gives false.
			return _requests.FirstOrDefault().Approve != null;
		}
	}

	/// <summary>
	/// Ccm2バージョン用 承認要求
	/// </summary>
	[DataContract(Name = "Ccm2ApprovalRequest", Namespace = "http://schema.vendor.example/2011")]
	public class Ccm2ApprovalRequest
	{
		[DataMember]
		/// <summary>
		/// ステータスID
		/// </summary>
		public int? StatusID { get; set; }

		[DataMember]
		/// <summary>
		/// 承認結果
		/// </summary>
		public bool? Approve { get; set; }

		public Ccm2ApprovalRequest(ApprovalRequest request)
		{
			StatusID = request.ApprovalStatusId;
			Approve = request.Approve;
		}
	}
}

/*
 * Wraps one approval request for a CCM2 object as a read-only record. The constructor reads the
 * object's latest state, copies its name, stores the given request id and converts that same
 * latest state to a part subtype through PartsCcm2IO. All three values are set only there, and the
 * setters are private, so the record does not change after construction.
 */
using System;
using Renrano.Soap.CCM;
using Renrano.Interface.UI.Document;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// CCM2の承認依頼用Viewmodel
    /// </summary>
    public class Ccm2ApprovedRequest : ICcm2ApprovedRequest
    {
        private string _Name;
        private int _ApprovedRequestID;
        private SubTypes _Type;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ccm2_object">Ccm2オブジェクト</param>
        /// <param name="approved_request_id">承認依頼Id</param>
        public Ccm2ApprovedRequest(Ccm2Object ccm2_object, int approved_request_id)
        {
            // GetLatest is called once and the result is reused, so the name and the subtype both
            // come from the same latest-state instance.
            Ccm2ObjectLatest latest = ccm2_object.GetLatest();
            Name = latest.Name;
            ApprovedRequestID = approved_request_id;
            Type = PartsCcm2IO.ToSubType(latest);
        }

        #region プロパティ

        /// <summary>
        /// オブジェクト名
        /// </summary>
        public string Name
        {
            get { return _Name; }
            private set { _Name = value; }
        }

        /// <summary>
        /// 承認依頼Id
        /// </summary>
        public int ApprovedRequestID
        {
            get { return _ApprovedRequestID; }
            private set { _ApprovedRequestID = value; }
        }

        /// <summary>
        /// タイプ
        /// </summary>
        public SubTypes Type
        {
            get { return _Type; }
            private set { _Type = value; }
        }

        #endregion
    }
}

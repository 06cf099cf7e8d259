/*
 * Serializable footprint record built from a service Footprint, holding one model in Latest and
 * the approved model in ApprovedLatest, each wrapped as a Ccm2FootprintLatest. The constructor
 * copies ids and timestamps and stores the two peek times the caller passes in. The cache merges
 * records through UpdateLatest and UpdateApprovedLatest when a response carried only one side.
 * Explicit IUpdateCheck members expose the same values through that interface, and the Ccm2Object
 * overrides let base-class code pick either side.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// フットプリントクラス
    /// </summary>
    [DataContract(Name = "Ccm2Footprint", Namespace = "http://schema.circuitparts.example/2011")]
    public class Ccm2Footprint : Ccm2Object, IUpdateCheck
    {

        //--------------------------------------------------
        // 公開アクセサ定義
        //--------------------------------------------------
        #region "公開アクセサ定義"

        /// <summary>モデル</summary>
        private Ccm2FootprintLatest _latest;
        /// <summary>
        /// Latest and ApprovedLatest are DataMember properties, so both models are serialized with
        /// the record's data contract.
        /// </summary>
        [DataMember]
        public Ccm2FootprintLatest Latest
        {
            get { return this._latest; }
            set { this._latest = value; }
        }

        /// <summary>承認済みモデル</summary>
        private Ccm2FootprintLatest _approved_latest = null;
        [DataMember]
        public Ccm2FootprintLatest ApprovedLatest
        {
            get { return this._approved_latest; }
            set { this._approved_latest = value; }
        }

        #region "インタフェースメソッド"

        /// <summary>
        /// The explicit interface members return the same objects as the public properties: the two
        /// models are returned as IUpdateCheckLatest, and the three remaining values come from
        /// properties that are not declared in this class.
        /// </summary>
        IUpdateCheckLatest IUpdateCheck.Latest
        {
            get { return this.Latest; }
        }

        IUpdateCheckLatest IUpdateCheck.ApprovedLatest
        {
            get { return this.ApprovedLatest; }
        }

        DateTime? IUpdateCheck.PeekTime
        {
            get { return this.PeekTime; }
        }

        DateTime? IUpdateCheck.CategoryPeekTime
        {
            get { return this.CategoryPeekTime; }
        }

        bool IUpdateCheck.NeedBinaryUpdate
        {
            get { return this.NeedBinaryUpdate; }
        }

        #endregion

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Ccm2Footprint(Footprint symbol, DateTime? peek_updated_at, DateTime? peek_category_updated_at)
        {
            // symbol must not be null. Ids and timestamps are copied directly, while each model is
            // wrapped only when present, so a missing side stays null.
            this.ID = symbol.Id;
            this.CreatedAt = symbol.CreatedAt;
            this.UpdatedAt = symbol.UpdatedAt;
            this.ApprovedLatestID = symbol.ApprovedLatestId;
            this.QID = symbol.Qid;
            if (symbol.Latest != null)
            {
                this.Latest = new Ccm2FootprintLatest(symbol.Latest);
            }
            if(symbol.ApprovedLatest != null)
            {
                this.ApprovedLatest = new Ccm2FootprintLatest(symbol.ApprovedLatest);
            }
            this.LatestID = symbol.LatestId;
            this.DeletedAt = symbol.DeletedAt;
            // The peek times come from the caller rather than from symbol, so the same response
            // can be stored with different peek times.
            this.PeekTime = peek_updated_at;
            this.CategoryPeekTime = peek_category_updated_at;
        }



        /// <summary>
        /// LatestOnlyが取得されていない場合の処理
        /// ApprovedLatestのidが取得されていない場合にUpdateされる
        /// </summary>
        /// <param name="symbol"></param>
        public void UpdateLatest(Ccm2Footprint symbol)
        {
            if(symbol != null)
            {
                // Assigns the other record's model object itself, so both records then share one
                // Ccm2FootprintLatest; a null Latest on symbol is copied as null.
                this.Latest = symbol.Latest;
            }
        }

        /// <summary>
        /// ApprovedOnlyが取得されていない場合の処理
        /// Latestのidが取得されていない場合にUpdateされる
        /// </summary>
        /// <param name="symbol"></param>
        public void UpdateApprovedLatest(Ccm2Footprint symbol)
        {
            if(symbol != null)
            {
                // As in UpdateLatest, the object is shared rather than copied, and a null
                // ApprovedLatest replaces whatever this record held.
                this.ApprovedLatest = symbol.ApprovedLatest;
            }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Ccm2Footprint() { }

        public override Ccm2ObjectLatest GetLatest()
        {
            // Marks the model as latest on every call before returning it; a null Latest is
            // returned as null unchanged.
            if(this.Latest != null)
            {
                this.Latest.IsLatest = true;
            }
            return this.Latest;
        }

        public override Ccm2ObjectLatest GetApprovedLatest()
        {
            return this.ApprovedLatest;
        }

        /// <summary>
        /// is_approved_latest chooses which model supplies QidRev, and the chosen model must be
        /// non-null when this is called.
        /// </summary>
        public override int? GetQidRev(bool is_approved_latest)
        {
            if(is_approved_latest)
            {
                return this.ApprovedLatest.QidRev;
            }
            else
            {
                return this.Latest.QidRev;
            }
        }
    }
}

/*
 * Edits a PCB footprint symbol and keeps it in step with the CCM2 API. The constructor loads the
 * 3D bodies and gives an empty document default footprint layers and a reference attribute text.
 * When CCM2 IO is on and a header exists, it also records the latest object's update time and ID.
 * The save-conflict check compares against that recorded time, and UpdateCcm2UpdatedAt refreshes
 * it. The under-review state (read-only, cancelable, approved requests) is recomputed on
 * construction, after each save and on reload, then broadcast. The cloner turns the live objects,
 * attributes and 3D bodies into an IOFootPrint.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Soap.CCM;
using Renrano.Soap.CCM.PartExtension;
using Renrano.Type;
using Renrano.UI.Document.Message;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using AttributeText = Renrano.Data.PCB.AttributeText;
using FootPrint = Renrano.Data.PCB.FootPrint;
using FootPrintHasAttribute = Renrano.Data.PCB.FootPrintHasAttribute;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Document
{
    public class PCBSymbolDocument : PCBDrawingDocument,
        IPcbObjectCloner,
        ICcm2UpdatedAt,
        ICcm2UnderReviewDocument,
        IPCBSymbolDocument
    {
        /// <summary>
        /// Reset to an empty array on every status refresh, so GetApprovedRequestsOfUnderReview
        /// returns an empty sequence, not null, once the constructor has run.
        /// </summary>
        private Ccm2ApprovedRequest[] _approveds;
        private int _ccm_objId;
        /// <summary>
        /// Null until a latest CCM2 footprint has been read. IsCcm2SaveConflict compares the
        /// server's current update time against this value.
        /// </summary>
        private DateTime? _ccm_update_time;
        /// <summary>
        /// Filled from the constructor argument and refilled by Reload. The cloner builds the saved
        /// footprint's body list from it.
        /// </summary>
        private readonly List<Body3D> _body_3ds = new List<Body3D>();

        public override EditType DocumentType => EditType.FootPrint;

        public List<Body3D> Body3Ds => _body_3ds;

        public PCBSymbolDocument(IRenranoWindow parent, IPCBDataCore lm, AbstractHeader header, Body3D[] body_3ds) : base(parent, lm)
        {
            // body_3ds must not be null, because a foreach over null throws
            // NullReferenceException.
            foreach (var body in body_3ds)
                Body3Ds.Add(body);

            CommandManager.SetCommandExecuteMode(DocumentType);
            // Defaults go only into a document with no objects, so opening an existing footprint
            // does not add a second reference text.
            if (!DataManager.DataDictionary.ExistAnyObject)
            {
                lm.Environment.LayerSetting.SetDefaultLayersForFootPrint(2);
                // The reference text is placed at x 0 mm and y 10 mm, converted to internal units
                // by Mm2Du.
                _add_attribute_text(DefinitionedAttribute.Reference.ToString(), "REF**", UnitConverterD.Mm2Du(0), UnitConverterD.Mm2Du(10));
            }
            Header = header;
            // CCM2 values are read only with CCM2 IO enabled and a header supplied. Otherwise
            // _ccm_update_time stays null and _ccm_objId stays 0.
            if (Parts.UseCcm2IO && Header != null)
            {
                if (API.AtLatestObject(header.ID) is Ccm2FootprintLatest obj)
                {
                    _ccm_update_time = obj.UpdatedAt;//v2保存前にlatestから取った値をキープする
                    _ccm_objId = obj.ObjectID.Value;
                }
            }
            // Runs after Header is set, because the status check reads Header.Path and Header.ID.
            _set_under_review_status();
        }

        public override void OnSaved(EventArgs e)
        {
            base.OnSaved(e);
            // Recomputes read-only and cancelable state after the base save handling, which also
            // sends a fresh UnderReviewStatusChangeMessage.
            _set_under_review_status();
        }

        public override bool ResetCore(IPCBDataCore new_core)
        {
            // The replacement core's command manager is switched to footprint mode before the base
            // swaps it in, as the constructor does for the first core.
            new_core.CommandManager.SetCommandExecuteMode(DocumentType);
            return base.ResetCore(new_core);
        }

        private void _add_attribute_text(string attribute, string value, long x, long y)
        {
            // These fallbacks apply when the environment defaults lack an entry. For example,
            // width and height stay 1.5 mm unless default-attribtext-width or
            // default-attribtext-height is present.
            long width = UnitConverterD.Mm2Du(1.5);
            long height = UnitConverterD.Mm2Du(1.5);
            long strokeWidth = UnitConverterD.Mm2Du(0.2);
            long startOffset = UnitConverterD.Mm2Du(0.2);
            Align alignment = Align.MiddleCenter;
            var font = "Renrano Simplex Font 1";
            var isReverse = false;
            var isMirror = false;
            var element = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.AttributeText);
            foreach (var data in element.Elements)
            {
                switch (data.Name)
                {
                    case "default-attribtext-align":
                        // An unknown alignment name keeps the MiddleCenter fallback instead of
                        // failing the lookup.
                        if (Align.Dictionary.ContainsKey(data.Value))
                            alignment = Align.GetType(data.Value);
                        break;
                    case "default-attribtext-font":
                        font = data.Value;
                        break;
                    case "default-attribtext-height":
                        // Numeric defaults use long.Parse, so a non-numeric value throws
                        // FormatException. Parsed values are used as they are, without the Mm2Du
                        // conversion the fallbacks get.
                        height = long.Parse(data.Value);
                        break;
                    case "default-attribtext-width":
                        width = long.Parse(data.Value);
                        break;
                    case "default-attribtext-start-offset":
                        startOffset = long.Parse(data.Value);
                        break;
                    case "default-attribtext-strokewidth":
                        strokeWidth = long.Parse(data.Value);
                        break;
                    case "default-attribtext-reverse":
                        // A flag is true only when the value equals bool.TrueString exactly
                        // (case-sensitive). Any other value, such as "true", gives false.
                        isReverse = data.Value.Equals(bool.TrueString);
                        break;
                    case "default-attribtext-mirror":
                        isMirror = data.Value.Equals(bool.TrueString);
                        break;
                    default:
                        break;
                }
            }
            AttributeText text = new AttributeText(1, attribute, value, font, true, x, y, width,
                height, 0, strokeWidth, false, isReverse, isMirror, TextType.Outline, startOffset,
                alignment, 1, "FenvoDexile");
            text.RefreshDrawData();
            DataManager.DataDictionary.Add(text);
        }

        #region ICcm2UnderReviewDocument インターフェース実装

        private bool _isReadOnly = false;
        public bool IsReadOnly() => _isReadOnly;
        public bool IsCancelable() => _cancelable;
        public IEnumerable<ICcm2ApprovedRequest> GetApprovedRequestsOfUnderReview() => _approveds;
        public void CancelApprovedRequest()
        {
            new Ccm2CancelApprovedRequestForDocument(this).Execute();
        }


        private bool _cancelable = false;
        public int GetCcmId() => _ccm_objId;


        /// <summary>
        /// Starts from editable, not cancelable and no requests. It turns read-only only for a
        /// footprint path whose latest CCM2 object counts as under review.
        /// </summary>
        private void _set_under_review_status()
        {
            _isReadOnly = false;
            _cancelable = false;
            _approveds = new Ccm2ApprovedRequest[] { };

            if (Parts.UseCcm2IO && Header != null && Exception_.PathToPath(Header.Path).ToSpatials() == Parts.Header.Spatials.Footprint)
            {
                if (API.AtLatestObject(Header.ID) is Ccm2FootprintLatest target && _is_under_review_object(target))
                {
                    _isReadOnly = true;

                    // Asks the API whether approval requests for this single object ID can be
                    // cancelled, passing empty arrays for the first two parameters.
                    var requested_objs = API.ConfirmCancelableApprovedRequest(new int[] { }, new int[] { }, new[] { target.ObjectID.Value });
                    _cancelable = requested_objs.IsCancelableAllObject();
                    _approveds = requested_objs.GetObjectsForCheckCancelableApprovedRequset().Select(req => new Ccm2ApprovedRequest(req.Object, req.ApprovedRequestId)).ToArray();
                }
            }

            // Listeners are notified and the window's limit state is updated on every call, even
            // when nothing is under review.
            Messenger.Default.Send(new UnderReviewStatusChangeMessage(this));
            ParentWindow.LimitObserver.UpdateLimitState();
        }

        private bool _is_under_review_object(Ccm2FootprintLatest foot)
        {
            // When the environment allows editing objects under review, nothing is treated as
            // under review. Otherwise the latest object's IsApprove result decides.
            if (PartsCcm2IO.AllowEditingObjectsUnderReview())
                return false;
            return foot.IsApprove();
        }

        #endregion

        #region IPcbObjectCloner インターフェース実装

        IOFootPrint IPcbObjectCloner.CloneSerializableObject()
        {
            var fpt = new FootPrint();
            var term = new IOFootPrint
            {
                Header = Header,
                FootPrint = fpt,
                Environment = LibraryManager.Environment
            };

            foreach (var obj in LibraryManager.DataManager.Objects.Objects)
            {
                var clone = obj.Clone(false);
                if (clone.ItemType == PCBItemType.PadStack)
                {
                    // Only pad stacks have their shared point passed through CorrectError(0).
                    // Other items keep their cloned coordinates.
                    clone.SharedPointX = clone.SharedPointX.CorrectError(0);
                    clone.SharedPointY = clone.SharedPointY.CorrectError(0);
                }

                // An attribute text is recorded twice: once as a FootPrintHasAttribute with name,
                // value and visibility, and once as an ordinary inner object below.
                if (obj.ItemType == PCBItemType.AttributeText)
                {
                    term.FootPrint.Attributes.Add(new FootPrintHasAttribute
                    {
                        Name = clone.SharedAttribute,
                        Value = clone.SharedText,
                        Visible = clone.GetAttributeVisible(),
                        QID = term.FootPrint.Path.PathToQID()
                    });
                }
                fpt.SharedInnerObjects.Add(clone);
            }

            // Bodies are attached after the loop, so the footprint carries the document's current
            // 3D bodies.
            term.FootPrint.Body3Ds = new RaiseEventList<Body3D>(_body_3ds);

            return term;
        }

        #endregion

        #region ICcm2UpdatedAt インターフェース実装

        bool ICcm2UpdatedAt.IsCcm2SaveConflict(string qid)
        {
            // A conflict means the server copy was updated after the time this document recorded.
            // For example, recorded T1 and server T2 later than T1 give CompareTo below 0, so
            // true. A QID that is not a footprint gives no conflict.
            if (API.AtLatestObject(qid) is Ccm2FootprintLatest footprint && _ccm_update_time.CompareTo(footprint.UpdatedAt) < 0)
                return true;
            else return false;
        }

        void ICcm2UpdatedAt.UpdateCcm2UpdatedAt(string qid)
        {
            // Refreshes both stored values so the next conflict check compares against the latest
            // server object. It does nothing if the QID does not resolve to a footprint.
            if (API.AtLatestObject(qid) is Ccm2FootprintLatest footprint)
            {
                _ccm_update_time = footprint.UpdatedAt;
                _ccm_objId = footprint.ObjectID.Value;
            }
        }

        #endregion

        void ICcm2UnderReviewDocument.Reload()
        {
            var term = Parts.LoadObjectIncludingForce<IOFootPrint>(DocumentPath);
            // If the load result, its footprint or its header is null, the rebuild is skipped. The
            // review status below is refreshed either way.
            if (term != null && term.FootPrint != null && term.Header != null)//登録済みのパーツ以外はReadonlyの対象にならない
            {
                var instance = new PCBObjects(null);
                instance.Environments = term.Environment;

                // Objects are added inside an ID-defragmentation section. ParentData is set to
                // null on each object before it joins the new collection.
                using (instance.DataDictionary.CreateSection_IDDefrag())
                {
                    foreach (var obj in term.FootPrint.SharedInnerObjects.Objects)
                    {
                        obj.ParentData = null;
                        instance.Objects.Add(obj);
                    }
                }

                var core = ParentWindow.ManagerFactory.CreatePCBDataCore(ParentWindow, null, term.Header.Name, term.Header.Path, instance, null);

                // ResetCore switches the new core to footprint mode before the base swap.
                // Migration runs only after the swap, and then the dirty-changed event is raised.
                this.ResetCore(core);
                core.DataManagerMigration();

                OnIsDirtyChanged(EventArgs.Empty);

                // The 3D bodies are replaced with those of the reloaded footprint.
                Body3Ds.Clear();
                foreach (var body in term.FootPrint.Body3Ds)
                    Body3Ds.Add(body);
            }
            _set_under_review_status();
        }
    }
}

/*
 * Represents a symbol drawing document that also tracks its CCM2 state: the latest server object's
 * update time and id, and whether the object is under review. The constructor initialises symbol
 * editing commands and records the latest object's time and id, then works out review status.
 * Saving and reloading work it out again. Each time, the status is broadcast as a message and the
 * parent window's limits are refreshed. The stored update time is compared with the server's to
 * detect save conflicts, and is refreshed after a save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Interface.Manager;
using Renrano.Utility.Debug;
using System.Runtime.CompilerServices;
using Renrano.Interface.UI.Document;
using Renrano.Soap.CCM;
using Renrano.Soap.CCM.PartExtension;
using Renrano.UI.Document.Message;
using Renrano.Utility.Wpf;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Utility.Extension;
using Parts = Renrano.Data.IO.Parts;
using Symbol = Renrano.Data.Symbol;

namespace Renrano.UI.Document
{
	public class SymbolDocument : AbstractDrawingDocument, ISchObjectCloner, ICcm2UpdatedAt, ICcm2UnderReviewDocument
	{
		/// <summary>
		/// Set only by _set_under_review_status; read through IsReadOnly, IsCancelable and
		/// GetApprovedRequestsOfUnderReview.
		/// </summary>
		private bool is_read_only;
		private bool is_cancelable;
		private Ccm2ApprovedRequest[] approved_requests;
		private int ccm2_object_id;
		private DateTime? ccm2_updated_at;

		public SymbolDocument(Interface.UI.Window.IRenranoWindow parent,
			IDataCore lm, Data.Web.AbstractHeader header) :
					base(parent, lm)
		{
			CommandManager.Initialize(lm, EditType.Symbol);
			Header = header;
			// With no header or no CCM2 IO, the update time stays null and the object id stays
			// zero.
			if (Parts.UseCcm2IO  && header is not null
					&& API.AtLatestObject(header.ID, false) as Ccm2SymbolLatest is { } symbolLatest)
			{
				this.ccm2_updated_at = symbolLatest.UpdatedAt;
				ccm2_object_id = symbolLatest.ObjectID.Value;
			}
			// Runs after Header is assigned, because the review check reads Header.
			_set_under_review_status();
		}

		public override EditType DocumentType
		{
			get
			{
				return EditType.Symbol;
			}
		}

		public override void OnSaved(EventArgs e)
		{
			base.OnSaved(e);
			_set_under_review_status();
		}

		public override bool ResetCore(IDataCore newCore)
		{
			// The new core's command manager is set to the symbol edit type before the base swaps
			// cores in.
			newCore.CommandManager.Initialize(newCore, DocumentType);
			return base.ResetCore(newCore);
		}
		
		private bool _is_under_review_object(Ccm2SymbolLatest sym)
		{
			// If editing objects under review is allowed, no symbol counts as under review, so the
			// document stays editable.
			if (PartsCcm2IO.AllowEditingObjectsUnderReview())
			{
				return false;
			}
			return sym.IsApprove();
		}

		private void _set_under_review_status()
		{
			// All three fields are reset first, so a symbol that has left review or failed any
			// check below ends up editable with no requests.
			is_read_only = false;
			is_cancelable = false;
			approved_requests = Array.Empty<Ccm2ApprovedRequest>();
			// Only real symbols, judged by the spatial kind of their path, can be marked under
			// review.
			if (Parts.UseCcm2IO && Header is not null && Exception_.PathToPath(Header.Path).ToSpatials() == Data.IO.Parts.Header.Spatials.RealSymbol
				   && API.AtLatestObject(Header.ID, false) as Ccm2SymbolLatest is { } symbolLatest && _is_under_review_object(symbolLatest))
			{
				is_read_only = true;
				// Asks only about this one object id; the other two id lists are empty.
				Ccm2CheckCanceleableApprovedReqeust canceleableApprovedRequest =
					API.ConfirmCancelableApprovedRequest(Array.Empty<int>(), new int[1] { symbolLatest.ObjectID!.Value }, System.Linq.Enumerable.Empty<int>());
				is_cancelable = canceleableApprovedRequest.IsCancelableAllObject();
				approved_requests = (from req in canceleableApprovedRequest.GetObjectsForCheckCancelableApprovedRequset()
					   select new Ccm2ApprovedRequest(req.Object, req.ApprovedRequestId)).ToArray();
			}
			// Sent on every call, even when the status did not change.
			Messenger.Default.Send(new UnderReviewStatusChangeMessage(this));
			ParentWindow.LimitObserver.UpdateLimitState();
		}
		AbstractEditData ISchObjectCloner.CloneSerializableObject()
		{
			// The new Symbol is filled from a clone of the data manager, not from the live one.
			DataManager dataManager = LibraryManager.DataManager.Clone();
			Symbol symbol = new Symbol();
			DataDictionary innerObjects = symbol.InnerObjects;
			innerObjects.AddRange(dataManager.Objects.Objects);
			// A misaligned position only causes a log entry; the symbol is still returned.
			if (symbol.CosmeOutOfAlignmentPos(true))
			{
				Logger.Default.Out(ap.yc(6015), DocumentType, DocumentName);
			}
			return symbol;
		}

		bool ICcm2UpdatedAt.IsCcm2SaveConflict(string qid)
		{
			// Reports a conflict only when the stored update time is earlier than the latest
			// object's time on the server.
			if ( API.AtLatestObject(qid, false) is Ccm2SymbolLatest symbolLatest
					&& this.ccm2_updated_at.CompareTo(symbolLatest.UpdatedAt) < 0)
			{
				return true;
			}
			return false;
		}

		void ICcm2UpdatedAt.UpdateCcm2UpdatedAt(string qid)
		{
			if (API.AtLatestObject(qid, false) is Ccm2SymbolLatest symbolLatest)
			{
				// Called after a successful save, so that a later conflict check compares against
				// the time of this save.
				ccm2_updated_at = symbolLatest.UpdatedAt;
				ccm2_object_id = symbolLatest.ObjectID!.Value;
			}
		}

		public bool IsReadOnly()
		{
			return is_read_only;
		}

		public bool IsCancelable()
		{
			return is_cancelable;
		}

		public IEnumerable<ICcm2ApprovedRequest> GetApprovedRequestsOfUnderReview()
		{
			return approved_requests;
		}

		public void CancelApprovedRequest() => new Ccm2CancelApprovedRequestForDocument(this).Execute();
 
		public int GetCcmId() => ccm2_object_id;

		void ICcm2UnderReviewDocument.Reload()
		{
			AbstractEditData abstractEditData = Parts.LoadSchBody(DocumentPath);
			if (abstractEditData is not null && abstractEditData.Header is not null)
			{
				if (((AbstractData)abstractEditData).SharedInnerObjects is not null)
				{
					foreach (AbstractData item in ((AbstractData)abstractEditData).SharedInnerObjects.Objects)
					{
						// Each object's parent and the frame are cleared before the objects are
						// added to a new data manager.
						item.Parent = (IAbstractCollection)null;
					}
					((AbstractData)abstractEditData).SharedInnerObjects.Frame = null;
					DataManager dataManager = new DataManager(null);
					dataManager.Objects.AddRange(((AbstractData)abstractEditData).SharedInnerObjects.Objects);
					ResetCore(ParentWindow.ManagerFactory.CreateDataCore(ParentWindow, null, ((AbstractEditData)abstractEditData).Header.Name, ((AbstractEditData)abstractEditData).Header.Path, dataManager, abstractEditData));
					// Dirty-changed is raised so that listeners can react to the swapped core.
					base.OnIsDirtyChanged(EventArgs.Empty);
				}
			}
			// Review status is refreshed even when the body could not be loaded.
			_set_under_review_status();
		}
	}
}

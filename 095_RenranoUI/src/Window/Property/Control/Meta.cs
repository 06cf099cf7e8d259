/*
 * Three property-panel rows show metadata for the current document. Each Update looks up a record
 * by the document's header path and copies one field into Value. Any other result clears Value.
 * Each row's label is a resource string fetched by key. Every row is built with the same parent
 * view model, which is passed on to the base class.
 */
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.IO;
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.UI.Dialog;
using System;

namespace Renrano.UI.Window.Property.Control
{
    public class MetaModifiedIDViewModel : AbstractMetaPropertyViewModel
    {
        public MetaModifiedIDViewModel(MetaPropertyViewModel parent) : base(parent)
        {
        }
        /// <summary>
        /// The label is looked up each time the property is read, not stored once in the
        /// constructor.
        /// </summary>
        public override string Attribute => LM.GetResource("propertyView_meta_modifiedID");

        public override void Update(IDocument doc)
        {
            // Only a record that matches SearchResult.Object is read; for any other result,
            // including null, Value is cleared so the panel shows nothing for this document.
            if (Parts.CachedDbAt(doc.Header.Path) is SearchResult.Object objt)
            {
                Value = objt.ModifiedID;
            }
            else
            {
                Value = null;
            }
        }
    }

    public class MetaCreatedIDViewModel : AbstractMetaPropertyViewModel
    {
        public MetaCreatedIDViewModel(MetaPropertyViewModel parent) : base(parent)
        {
        }
        public override string Attribute => LM.GetResource("propertyView_meta_createdID");

        /// <summary>
        /// This follows the same pattern as the modified-ID row, so a missing or non-object result
        /// also clears Value.
        /// </summary>
        public override void Update(IDocument doc)
        {
            if (Parts.CachedDbAt(doc.Header.Path) is SearchResult.Object objt)
            {
                // The created-ID row reads OwnedID, not a field named after creation.
                Value = objt.OwnedID;
            }
            else
            {
                Value = null;
            }
        }
    }

    public class MetaRevisionViewModel : AbstractMetaPropertyViewModel
    {
        public MetaRevisionViewModel(MetaPropertyViewModel parent) : base(parent)
        {
        }
        public override string Attribute => LM.GetResource("propertyView_meta_revison");

        public override void Update(IDocument doc)
        {
            if (Parts.CachedDbAt(doc.Header.Path) is SearchResult.Object objt)
            {
                // The revision row takes its value from the Breath field of the same record.
                Value = objt.Breath;
            }
            else
            {
                Value = null;
            }
        }
    }
}

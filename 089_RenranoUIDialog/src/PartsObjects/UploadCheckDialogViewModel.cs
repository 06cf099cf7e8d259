/*
 * Three upload-check view models that differ only in their type. Each one hides the base LoadView
 * with its own static factory that rejects a null file cache, builds an instance of its own type
 * and fills it through the inherited _update_load_view with the cache and the parameter.
 */
using System;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class DeleteLocalAttributeCheckObjectsViewModel : UploadCheckObjectsViewModel
    {
        /// <summary>
        /// Because of new, calling LoadView through this type returns this subtype, while calling
        /// it through UploadCheckObjectsViewModel runs the base method instead.
        /// </summary>
        public static new DeleteLocalAttributeCheckObjectsViewModel LoadView(
            Utility.CSharp.ObservableFileCache src, Interface.UI.Dialog.Type.IUploadCheckParameter parameter)
        {
            if (src == null)
            {
                // Only src is checked here; a null parameter is passed on to _update_load_view
                // unchanged.
                throw new ArgumentNullException("field is null.");
            }

            var retValue = new DeleteLocalAttributeCheckObjectsViewModel();
            // The instance is filled only after it is built, so the derived type, not the base,
            // receives the loaded state.
            retValue._update_load_view(src, parameter);
            return retValue;
        }
    }

    public class UploadObjectCheckObjectsViewModel : UploadCheckObjectsViewModel
    {
        /// <summary>
        /// Same factory pattern as the delete-local-attribute variant, producing this subtype.
        /// </summary>
        public static new UploadObjectCheckObjectsViewModel LoadView(
            Utility.CSharp.ObservableFileCache src, Interface.UI.Dialog.Type.IUploadCheckParameter parameter)
        {
            if (src == null)
            {
                throw new ArgumentNullException("field is null.");
            }

            var retValue = new UploadObjectCheckObjectsViewModel();
            retValue._update_load_view(src, parameter);
            return retValue;
        }
    }

    public class UploadQcomFileCheckObjectsViewModel : UploadCheckObjectsViewModel
    {
        /// <summary>
        /// Same factory pattern again: null check, construction, then _update_load_view.
        /// </summary>
        public static new UploadQcomFileCheckObjectsViewModel LoadView(
            Utility.CSharp.ObservableFileCache src, Interface.UI.Dialog.Type.IUploadCheckParameter parameter)
        {
            if (src == null)
            {
                throw new ArgumentNullException("field is null.");
            }

            var retValue = new UploadQcomFileCheckObjectsViewModel();
            retValue._update_load_view(src, parameter);
            return retValue;
        }
    }
}

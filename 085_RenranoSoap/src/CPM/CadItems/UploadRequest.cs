/*
 * Builds one multipart/form-data POST that sends file uploads or deletions to a CPM CAD project
 * composition endpoint. Each constructor stores one of three parameter shapes: upload to a CPM
 * project, upload to a CAD project file, or delete from a CAD project file. When the web request
 * is created, CreateComposition turns that parameter into a JSON composition string plus the list
 * of items whose files must be attached. CreateWebClient then streams the form fields, each file
 * part and the closing boundary into the request body.
 */
using MultipartFormData;
using MultipartFormData.MultipartFormData;
using Renrano.Soap.CBM;
using Renrano.Soap.CCM;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Utf8Json;
using Utf8Json.Resolvers;

namespace Renrano.Soap.CPM.CadItems
{
    /// <summary>
    /// Request for the composition.json endpoint; the body is written inside CreateWebClient rather
    /// than sent separately.
    /// </summary>
    internal sealed class UploadRequest : CpmRequest
    {
        /// <summary>
        /// Set once by whichever constructor ran; its runtime subtype decides the body and form
        /// fields CreateComposition and CreateWebClient produce.
        /// </summary>
        private readonly UploadRequest.UploadRequestParameter parameter;

        internal UploadRequest.UploadRequestParameter GetParameter()
        {
            return this.parameter;
        }

        /// <summary>
        /// Wraps the single file list as one group, so the CPM upload path sees exactly one
        /// Composition whose numbering starts at 1.
        /// </summary>
        internal UploadRequest(IForceCpmProjectId a, IEnumerable<IUploadFileInfoProvider> b)
        {
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter = new UploadRequest.UploadToCpmProjectParameter();
            uploadToCpmProjectParameter.SetProjectId(a);
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter2 = uploadToCpmProjectParameter;
            IUploadFileInfoProvider[][] array = new IUploadFileInfoProvider[1][];
            array[0] = b.ToArray<IUploadFileInfoProvider>();
            uploadToCpmProjectParameter2.SetFileGroups(array);
            this.parameter = uploadToCpmProjectParameter;
        }

        /// <summary>
        /// Each inner sequence becomes its own group, in order; the groups later become separate
        /// Composition entries with consecutive numbering.
        /// </summary>
        internal UploadRequest(IForceCpmProjectId a, IEnumerable<IEnumerable<IUploadFileInfoProvider>> b)
        {
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter = new UploadRequest.UploadToCpmProjectParameter();
            uploadToCpmProjectParameter.SetProjectId(a);
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter2 = uploadToCpmProjectParameter;
            uploadToCpmProjectParameter2.SetFileGroups((from c in b
                                              select c.ToArray<IUploadFileInfoProvider>()).ToArray<IUploadFileInfoProvider[]>());
            this.parameter = uploadToCpmProjectParameter;
        }

        /// <summary>
        /// Links are matched to groups by position, so link i goes with group i; a null e leaves
        /// the links null, and every group then gets no link.
        /// </summary>
        internal UploadRequest(IForceCpmProjectId a, IEnumerable<IEnumerable<IUploadFileInfoProvider>> b, IEnumerable<CcmLink> e)
        {
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter = new UploadRequest.UploadToCpmProjectParameter();
            uploadToCpmProjectParameter.SetProjectId(a);
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter2 = uploadToCpmProjectParameter;
            uploadToCpmProjectParameter2.SetFileGroups((from c in b
                                              select c.ToArray<IUploadFileInfoProvider>()).ToArray<IUploadFileInfoProvider[]>());
            // Materialised here so CreateComposition can index it; null passes through unchanged.
            uploadToCpmProjectParameter.SetCcmLinks((e != null) ? e.ToArray<CcmLink>() : null);
            this.parameter = uploadToCpmProjectParameter;
        }

        /// <summary>
        /// Targets an existing CAD project file rather than a CPM project; the optional link
        /// applies to the whole file set.
        /// </summary>
        internal UploadRequest(IForceCpmCadProjectFileId a, IEnumerable<IUploadFileInfoProvider> b, CcmLink e = null)
        {
            UploadRequest.UploadToCadProjectParameter uploadToCadProjectParameter = new UploadRequest.UploadToCadProjectParameter();
            uploadToCadProjectParameter.SetProjectFileId(a);
            uploadToCadProjectParameter.SetFiles(b.ToArray<IUploadFileInfoProvider>());
            uploadToCadProjectParameter.SetCcmLink(e);
            this.parameter = uploadToCadProjectParameter;
        }

        /// <summary>
        /// Same endpoint and body format, but carries files to delete, so no file parts are
        /// attached later.
        /// </summary>
        internal UploadRequest(IForceCpmCadProjectFileId a, IEnumerable<IDeleteFileInfoProvider> b)
        {
            UploadRequest.DeleteToCadProjectParameter deleteToCadProjectParameter = new UploadRequest.DeleteToCadProjectParameter();
            deleteToCadProjectParameter.SetProjectFileId(a);
            deleteToCadProjectParameter.SetFiles(b.ToArray<IDeleteFileInfoProvider>());
            this.parameter = deleteToCadProjectParameter;
        }

        /// <summary>
        /// Every parameter shape posts to this one path on the CPM host.
        /// </summary>
        public override string ToUri()
        {
            return string.Concat(new string[]
            {
                base.GetCpmHostUri(),
                "/api/2.1/cpm_cad_projects/composition.json"
            });
        }

        /// <summary>
        /// Returns the JSON for the "composition" field and the items that may need a file part
        /// attached. Null properties are left out of the JSON by the ExcludeNull resolver.
        /// </summary>
        private ValueTuple<string, IEnumerable<CompositionItemItem>> CreateComposition()
        {
            Composition[] array = null;
            UploadRequest.UploadRequestParameter uploadRequestParameter = this.GetParameter();
            UploadRequest.UploadToCadProjectParameter uploadToCadProjectParameter = uploadRequestParameter as UploadRequest.UploadToCadProjectParameter;
            if (uploadToCadProjectParameter != null)
            {
                // A single Composition numbered from 1.
                Composition composition = new Composition(uploadToCadProjectParameter.GetProjectFileId(), uploadToCadProjectParameter.GetFiles(), 1, uploadToCadProjectParameter.GetCcmLink());
                string item = JsonSerializer.ToJsonString<Composition[]>(new Composition[]
                {
                    composition
                }, StandardResolver.ExcludeNull);
                IEnumerable<CompositionItemItem> item2;
                // The project entry, when present, is listed before the file items so its file is
                // attached first; a null item list becomes empty here.
                if (composition.project == null)
                {
                    item2 = composition.items;
                }
                else
                {
                    item2 = ((IEnumerable<CompositionItemItem>)(new CompositionItemCadProject[]
                    {
                        composition.project
                    })).Concat(composition.items ?? new List<CompositionItemItem>());
                }
                return new ValueTuple<string, IEnumerable<CompositionItemItem>>(item, item2);
            }
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter = uploadRequestParameter as UploadRequest.UploadToCpmProjectParameter;
            if (uploadToCpmProjectParameter != null)
            {
                CcmLink[] ccmLinks = uploadToCpmProjectParameter.GetCcmLinks();
                // Running start number shared across groups. For groups of 3 and 2 files, the
                // first Composition gets 1, the second gets 4, and startIndex ends at 6.
                int startIndex = 1;
                // The lambda mutates the captured startIndex. ToArray runs it once per group, in
                // order, so numbers come out in sequence. Re-enumerating a lazy query instead
                // would shift them again.
                array = uploadToCpmProjectParameter.GetFileGroups().Select(delegate (IUploadFileInfoProvider[] files, int index)
                {
                    int num = files.Length;
                    CcmLink ccmLink;
                    // Groups beyond the supplied links get none. With 3 groups and 1 link, only
                    // the first group is linked.
                    if (ccmLinks != null && index < ccmLinks.Length)
                    {
                        ccmLink = ccmLinks[index];
                    }
                    else
                    {
                        ccmLink = null;
                    }
                    Composition composition2 = new Composition(null, files, startIndex, ccmLink);
                    startIndex += num;
                    return composition2;
                }).ToArray<Composition>();
                string arg = JsonSerializer.ToJsonString<Composition[]>(array, StandardResolver.ExcludeNull);
                // Flattens each Composition into its project entry followed by its items, keeping
                // group order. This is the order in which file parts are written.
                return new ValueTuple<string, IEnumerable<CompositionItemItem>>(arg, array.SelectMany(delegate (Composition c)
                {
                    if (c.project != null)
                    {
                        return ((IEnumerable<CompositionItemItem>)(new CompositionItemCadProject[]
                        {
                            c.project
                        })).Concat(c.items);
                    }
                    return c.items;
                }));
            }
            UploadRequest.DeleteToCadProjectParameter deleteToCadProjectParameter = uploadRequestParameter as UploadRequest.DeleteToCadProjectParameter;
            // Reached only when the parameter is none of the three known subtypes; an empty
            // composition and no items are returned.
            if (deleteToCadProjectParameter == null)
            {
                Setting.Break();
                return new ValueTuple<string, IEnumerable<CompositionItemItem>>(string.Empty, new CompositionItemItem[0]);
            }
            Composition composition3 = new Composition(deleteToCadProjectParameter.GetProjectFileId(), deleteToCadProjectParameter.GetFiles());
            Composition[] value = new Composition[]
            {
                composition3
            };
            // Delete compositions have no attachable items, so the item list is empty and only the
            // JSON field is sent.
            return new ValueTuple<string, IEnumerable<CompositionItemItem>>(JsonSerializer.ToJsonString<Composition[]>(value, StandardResolver.ExcludeNull), new CompositionItemItem[0]);
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            RequestCacheHttpWebRequest result = base.CreateWebClient();
            // The same boundary must be used in the Content-Type header, in every part and in the
            // closing marker.
            string text = UploadRequest.CreateBoundary();
            result.Method = "POST";
            result.KeepAlive = true;
            result.ContentType = "multipart/form-data; boundary=" + text;
            // The request stream is opened and fully written here, so the returned request already
            // carries its whole body.
            Stream stream = result.GetRequestStream();
            ValueTuple<string, IEnumerable<CompositionItemItem>> valueTuple = this.CreateComposition();
            string item = valueTuple.Item1;
            IEnumerable<CompositionItemItem> item2 = valueTuple.Item2;
            // Only the CPM project upload sends an "id" field, built by prefixing the project id
            // with "cpm_project_id_". CAD project uploads and deletes send the composition alone.
            UploadRequest.UploadToCpmProjectParameter uploadToCpmProjectParameter = this.GetParameter() as UploadRequest.UploadToCpmProjectParameter;
            Dictionary<string, string> formData;
            if (uploadToCpmProjectParameter != null)
            {
                formData = new Dictionary<string, string>
                {
                    {
                        "id",
                        "cpm_project_id_" + uploadToCpmProjectParameter.GetProjectId().Id
                    },
                    {
                        "composition",
                        item
                    }
                };
            }
            else
            {
                formData = new Dictionary<string, string>
                {
                    {
                        "composition",
                        item
                    }
                };
            }
            // Text fields are written before any file so they come first in the body.
            DictionaryExtensions.WriteMultipartFormData(formData, stream, text);
            // Items are attached in the order CreateComposition listed them, each under the field
            // name "file_data" with its attached_name as the file name.
            foreach (CompositionItemItem compositionItemItem in item2)
            {
                // Items with an empty file_path contribute JSON only and get no file part.
                if (!compositionItemItem.file_path.IsEmpty())
                {
                    FileInfo fileInfo = new FileInfo(compositionItemItem.file_path);
                    if (fileInfo != null)
                    {
                        // The MIME type is derived from the file's full path.
                        FileInfoExtensions.WriteMultipartFormData(fileInfo, stream, text, new ForceMimeType(fileInfo.FullName).MimeType, "file_data", compositionItemItem.attached_name);
                    }
                }
            }
            // The terminating boundary, "--" before and after, marks the end of the multipart
            // body. Closing the stream afterwards finishes the upload body.
            byte[] bytes = Encoding.UTF8.GetBytes("--" + text + "--");
            stream.Write(bytes, 0, bytes.Length);
            stream.Close();
            return result;
        }

        /// <summary>
        /// The boundary is a fixed prefix followed by the current DateTime ticks as 16 hex digits,
        /// so it changes from call to call.
        /// </summary>
        private static string CreateBoundary()
        {
            return "boundaryf33af4af9cc7994f55a40364f72e27d1" + DateTime.Now.Ticks.ToString("x16");
        }

        /// <summary>
        /// Empty base type; it exists so one field can hold any of the three parameter shapes,
        /// which are told apart by type tests.
        /// </summary>
        internal class UploadRequestParameter
        {
        }

        /// <summary>
        /// Parameters for uploading file groups into a CPM project; the groups and links are
        /// matched by index.
        /// </summary>
        internal class UploadToCpmProjectParameter : UploadRequest.UploadRequestParameter
        {
            internal IForceCpmProjectId GetProjectId()
            {
                return this.projectId;
            }

            internal void SetProjectId(IForceCpmProjectId a)
            {
                this.projectId = a;
            }

            internal IUploadFileInfoProvider[][] GetFileGroups()
            {
                return this.fileGroups;
            }

            internal void SetFileGroups(IUploadFileInfoProvider[][] a)
            {
                this.fileGroups = a;
            }

            internal CcmLink[] GetCcmLinks()
            {
                return this.ccmLinks;
            }

            internal void SetCcmLinks(CcmLink[] a)
            {
                this.ccmLinks = a;
            }

            private IForceCpmProjectId projectId;

            /// <summary>
            /// Outer index is the group, which becomes one Composition; inner arrays hold that
            /// group's files.
            /// </summary>
            private IUploadFileInfoProvider[][] fileGroups;

            /// <summary>
            /// May be null or shorter than the group list; missing entries mean no link for that
            /// group.
            /// </summary>
            private CcmLink[] ccmLinks;
        }

        /// <summary>
        /// Parameters for adding files to one existing CAD project file, with at most one link.
        /// </summary>
        internal class UploadToCadProjectParameter : UploadRequest.UploadRequestParameter
        {
            internal IForceCpmCadProjectFileId GetProjectFileId()
            {
                return this.projectFileId;
            }

            internal void SetProjectFileId(IForceCpmCadProjectFileId a)
            {
                this.projectFileId = a;
            }

            internal IUploadFileInfoProvider[] GetFiles()
            {
                return this.files;
            }

            internal void SetFiles(IUploadFileInfoProvider[] a)
            {
                this.files = a;
            }

            internal CcmLink GetCcmLink()
            {
                return this.ccmLink;
            }

            internal void SetCcmLink(CcmLink a)
            {
                this.ccmLink = a;
            }

            private IForceCpmCadProjectFileId projectFileId;

            private IUploadFileInfoProvider[] files;

            private CcmLink ccmLink;
        }

        /// <summary>
        /// Parameters for removing files from a CAD project file; it carries no link and yields no
        /// file parts.
        /// </summary>
        internal class DeleteToCadProjectParameter : UploadRequest.UploadRequestParameter
        {
            internal IForceCpmCadProjectFileId GetProjectFileId()
            {
                return this.projectFileId;
            }

            internal void SetProjectFileId(IForceCpmCadProjectFileId a)
            {
                this.projectFileId = a;
            }

            internal IDeleteFileInfoProvider[] GetFiles()
            {
                return this.files;
            }

            internal void SetFiles(IDeleteFileInfoProvider[] a)
            {
                this.files = a;
            }

            private IForceCpmCadProjectFileId projectFileId;

            private IDeleteFileInfoProvider[] files;
        }
    }
}

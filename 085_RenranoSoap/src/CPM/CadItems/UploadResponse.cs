/*
 * Holds the result of an upload request and applies it to the local side. The constructor takes
 * the upload file groups, the project id or the delete list from the request parameter, depending
 * on the parameter's type. On an OK response, _from_json reads peek and itemcompositions. It then
 * gives each uploaded file the id the server assigned, matching first by the file's current valid
 * id and otherwise by its joined path. Last, it copies each file that has a local path into the
 * CAD item cache under its new id.
 */
using Renrano.Soap.Force;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CPM.CadItems
{
	internal sealed class UploadResponse : CpmResponse
	{
		internal Renrano.Soap.Interface.IForceCpmProjectId forceCpmProjectId => _forceCpmProjectId;
		readonly Renrano.Soap.Interface.IForceCpmProjectId _forceCpmProjectId;

		internal Composition[] itemcompositions => _itemcompositions;
		private void SetItemCompositions(Composition[] a) => _itemcompositions = a;

		Composition[] _itemcompositions;

		internal Peek peek => _peek;
		private void SetPeek(Peek a) => _peek = a;

		Peek _peek;

		internal Renrano.Soap.Interface.IUploadFileInfoProvider[][] uploadfiles => _uploadfiles;
		readonly Renrano.Soap.Interface.IUploadFileInfoProvider[][] _uploadfiles;

		internal Renrano.Soap.Interface.IDeleteFileInfoProvider[] deletefiles => _deletefiles;
		readonly Renrano.Soap.Interface.IDeleteFileInfoProvider[] _deletefiles;

		internal UploadResponse(UploadRequest req)
		{
			// Other parameter types leave all three fields null, so _from_json stops right after
			// reading peek.
			switch (req.GetParameter())
			{
				case UploadRequest.UploadToCadProjectParameter r1:
					// A single CAD project file list is wrapped as one group, so the later loops
					// handle both shapes alike.
					_uploadfiles = new Renrano.Soap.Interface.IUploadFileInfoProvider[][] { r1.GetFiles() };
					break;
				case UploadRequest.UploadToCpmProjectParameter r2:
					_forceCpmProjectId = r2.GetProjectId();
					_uploadfiles = r2.GetFileGroups();
					break;
				case UploadRequest.DeleteToCadProjectParameter r3:
					_deletefiles = r3.GetFiles();
					break;
			}
		}

		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);

			switch (StatusCode)
			{
				// Any status other than OK leaves peek unset and the compositions empty.
				default:
					this.SetItemCompositions(new Composition[0]);
					break;
				case System.Net.HttpStatusCode.OK:
					{
						var json_ppeak = Renrano.Utility.Utf8jsonExtension.ext_.In(body, nameof(peek));
						if (json_ppeak != null) this.SetPeek(Peek.CreateOrNull(json_ppeak));

						// Delete requests have no upload files, so no id mapping or cache copy
						// happens.
						if (this.uploadfiles == null) break;

						var token_comp = Renrano.Utility.Utf8jsonExtension.ext_.Tap(Renrano.Utility.Utf8jsonExtension.ext_.In(body, nameof(itemcompositions)));
						var comp = token_comp.Select(Composition.FromJson).ToArray();
						this.SetItemCompositions(comp);

						var res = comp.FirstOrDefault();
						if (res == null) break;

						Dictionary<string, CompositionItemItem> mincomp_group_kv = null;
						Dictionary<int, CompositionItemItem> mincomp_item_group_kv = null;
						var min_cmp = comp.Where(it => it.items != null);
						// Keys are paths: with project filename "p", item "a" gives "p/a". Without
						// a project the key is just "a". On duplicate keys the last entry wins.
						mincomp_group_kv = min_cmp
							.SelectMany(it => (it.project == null ? it.items : it.items.Concat(new CompositionItemCadProject[] { it.project }))
							.Select(jt => (jt, (it.project?.filename) ?? string.Empty)))
							.GroupBy(jt => JoinPath(jt.Item2, jt.jt.filename))
							.ToDictionary(it => it.Key, it => it.Last().jt);

						var min_cmp_item = comp.Where(it => it.items != null);
						// Only items that carry an id are indexed, and the last one wins on
						// duplicate ids.
						mincomp_item_group_kv = min_cmp_item
							.SelectMany(it => it.project == null ? it.items : it.items.Concat(new CompositionItemCadProject[] { it.project }))
							.Where(it => it.id.HasValue)
							.GroupBy(it => it.id.Value)
							.ToDictionary(it => it.Key, it => it.Last());

						var files = this.uploadfiles;
						for (int i = 0 ; i < files.Length; ++i)
						{
							// The group's Upload-type file name is the path prefix, which matches
							// the project filename used in the path keys.
							var cur = files[i].FirstOrDefault(it => it.FileId.Type == ForceCpmFileType.Upload)?.FileName ?? string.Empty;
							foreach (var j in files[i])
							{
								if (mincomp_group_kv == null) break;
								if (j.IsDelete == true) continue;
								// The lookup by id comes first, and the path lookup is used only
								// when it finds nothing.
								var item = j.FileId.IsValid() ? mincomp_item_group_kv.At(j.FileId.Id) : null;
								item = item ?? mincomp_group_kv.At(JoinPath(cur, j.FileName));
								if (item == null)
								{
									Renrano.Utility.Debug.Setting.Break();
									continue;
								}
								if (item.id == null)
								{
									Renrano.Utility.Debug.Setting.Break();
									continue;
								}
								// The file keeps its type and takes the server id, which also
								// selects its cache key below.
								j.FileId = new ForceCpmFileId(j.FileId.Type, item.id.Value);
							}
						}

						foreach (var i in this.uploadfiles.SelectMany(it => it))
						{
							if (i.FilePath.IsEmpty() == true) continue;
							var local = new CadItemCache().GetFileInfo(new CadItemCache.BinaryKey(i.FileId));
							// Any cached file already stored under that id is overwritten.
							new System.IO.FileInfo(i.FilePath).CopyTo(local.FullName, true);
						}
					}
					break;
			}
		}

		/// <summary>
		/// An empty prefix returns b unchanged, so ("", "a") gives "a" and ("p", "a") gives "p/a".
		/// </summary>
		internal static string JoinPath(string a, string b) => a.IsEmpty() == true ? b : (a + "/" + b);
	}
}

/*
 * Backs a footprint-placement dialog that searches plane parts of subtype SYMBOL_DIP. It keeps a
 * reference string, its visibility flag and two grid column widths as data members. LoadView
 * builds a template SearchImpl, passes it to SearchImplLoader with the subtype filter, adds every
 * loaded SearchImpl, selects the first, restores UI state and then activates each search. SaveUI
 * and LoadUI add Reference and ReferenceVisible to the base cache metadata. The grid widths are
 * only serialized. Each setter wraps its assignment in before and after notifications.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using static Renrano.Data.IO.Parts;
using static Renrano.Type.EditType;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "PlaceFootPrintViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class PlaceFootPrintViewModel : OpenPartsViewModel
    {
        #region フィールド

        /// <summary>
        /// Null until first set. The setter treats that null as "always notify".
        /// </summary>
        private string _reference;
        private bool _reference_visible;
        private string _grid_length_column1;
        private string _grid_length_column2;

        #endregion

        #region プロパティ

        [DataMember]
        public virtual string Reference
        {
            get { return _reference; }
            set
            {
                // Notifies only on a real change, except while the field is null. For example, "A"
                // to "A" is skipped, "A" to null notifies because "A".Equals(null) is false, and
                // null to null still notifies through the else branch.
                if (_reference != null &&
                    _reference.Equals(value) == false)
                {
                    OnBeforePropertyChanged(StringTable.GetString(213279), this);//Reference
                    _reference = value;
                    OnAfterPropertyChanged(StringTable.GetString(213279), this);//Reference
                }
                else if (_reference == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(213279), this);//Reference
                    _reference = value;
                    OnAfterPropertyChanged(StringTable.GetString(213279), this);//Reference
                }
            }
        }

        [DataMember]
        public virtual bool ReferenceVisible
        {
            get { return _reference_visible; }
            set
            {
                // A plain value comparison, so setting the same flag again raises nothing.
                if (_reference_visible.Equals(value) == false)
                {
                    OnBeforePropertyChanged(StringTable.GetString(213269), this);//ReferenceVisible
                    _reference_visible = value;
                    OnAfterPropertyChanged(StringTable.GetString(213269), this);//ReferenceVisible
                }
            }
        }

        [DataMember]
        public virtual string GridLength_column1
        {
            get { return _grid_length_column1; }
            set
            {
                // Same null rule as Reference: from null, any value notifies, including null.
                if (_grid_length_column1 != null &&
                    _grid_length_column1.Equals(value) == false)
                {
                    OnBeforePropertyChanged(StringTable.GetString(213282), this);//GridLength_column1
                    _grid_length_column1 = value;
                    OnAfterPropertyChanged(StringTable.GetString(213282), this);//GridLength_column1
                }
                else if (_grid_length_column1 == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(213282), this);//GridLength_column1
                    _grid_length_column1 = value;
                    OnAfterPropertyChanged(StringTable.GetString(213282), this);//GridLength_column1
                }
            }
        }

        [DataMember]
        public virtual string GridLength_column2
        {
            get { return _grid_length_column2; }
            set
            {
                // Same change rule as GridLength_column1.
                if (_grid_length_column2 != null &&
                    _grid_length_column2.Equals(value) == false)
                {
                    OnBeforePropertyChanged(StringTable.GetString(213297), this);//GridLength_column2
                    _grid_length_column2 = value;
                    OnAfterPropertyChanged(StringTable.GetString(213297), this);//GridLength_column2
                }
                else if (_grid_length_column2 == null)
                {
                    OnBeforePropertyChanged(StringTable.GetString(213297), this);//GridLength_column2
                    _grid_length_column2 = value;
                    OnAfterPropertyChanged(StringTable.GetString(213297), this);//GridLength_column2
                }
            }
        }

        #endregion

        #region メソッド

        public PlaceFootPrintViewModel()
        {
            // Set on the field, so construction raises no notification, and a new view shows the
            // reference by default.
            _reference_visible = true;
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {

        }

        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
            // Breath runs after the base handler and before the value changes.
            if (property_name == StringTable.GetString(213340))//SelectedSearchType
            {
                this.Breath();
            }
        }

        /// <summary>
        /// EntityBaseの初期化完了
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// ビューにロードする
        /// </summary>
        public static PlaceFootPrintViewModel LoadView()
        {
            var ret = new PlaceFootPrintViewModel();
            try
            {
                // Limits the search to plane objects of subtype SYMBOL_DIP.
                var header_obj_name = new Header_objs(Header.Spatials.PLANE, Header.SubTypes.SYMBOL_DIP);

                // A template for the loader. The search-type selector is hidden and the document
                // type is fixed to footprint search in a cell.
                var si = new SearchImpl
                {
                    SubType = header_obj_name.SubType,
                    IsSelected = true,
                    CurrentDocumentType = BitType.FootprintSearchInCell,
                    VisibleSearchType = System.Windows.Visibility.Hidden
                };
                // Every SearchImpl the loader yields is added in the order it yields them.
                foreach (var item in new OpenPartsViewModel.SearchImplLoader
                (
                    new OpenPartsViewModel.SearchLoadContext
                    (
                        si,
                        header_obj_name,
                        ret,
                        new string[] { Header.SubTypes.SYMBOL_DIP.ToString() }
                    ),
                    new OpenPartsViewModel.LoadOptions(false, true, true, true)
                ).Load())
                {
                    ret.SearchImpls.Add(item);
                }
                // Null when the loader yielded nothing.
                ret.SelectedSearchImpl = ret.SearchImpls.FirstOrDefault();
                // Restoring goes through the property setters, so the saved Reference and
                // ReferenceVisible raise their notifications.
                ret.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                // Both handlers rethrow unchanged, so no search is activated on failure.
                throw;
            }
            catch
            {
                throw;
            }

            // Searches start only after the saved UI state is restored.
            foreach (var si in ret.SearchImpls)
            {
                si.ActivateSearch();
            }
            return ret;
        }


        /// <summary>
        /// ビューの情報を保存する
        /// </summary>
        public override Data.Web.Cache SaveUI()
        {
            var ret = base.SaveUI();
            // When the base returns no cache, nothing is written and null is returned.
            if (ret != null)
            {
                ret.SetMetaValue(StringTable.GetString(213330), Reference);//Reference
                ret.SetMetaValue(StringTable.GetString(213352), ReferenceVisible.ToString());//ReferenceVisible
                // Save runs once, after both meta values are set.
                ret.Save();
            }

            return ret;
        }

        /// <summary>
        /// ビューの情報を読み込む
        /// </summary>
        public override Data.Web.Cache LoadUI()
        {
            var ret = base.LoadUI();
            if (ret != null)
            {
                // A missing value assigns whatever GetMetaValue returns. From a null field, this
                // still notifies.
                Reference = ret.GetMetaValue(StringTable.GetString(213369));//Reference
                // Only a result of false hides the reference. Any other result of ToBool3 keeps it
                // visible, which matches the constructor default.
                ReferenceVisible = ret.GetMetaValue(StringTable.GetString(213391)).ToBool3() != false;//ReferenceVisible
            }

            return ret;
        }

        #endregion
    }
}

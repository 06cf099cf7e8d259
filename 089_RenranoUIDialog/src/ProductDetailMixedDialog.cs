/*
 * Wraps exactly one vendor-specific product detail dialog behind a single dialog interface, chosen
 * at construction from a part-number attribute name. The constructor fills one of five fields and
 * leaves the rest null. ShowDialog and ImportingAttributes then work on whichever field is set.
 * Dispose releases that dialog and nulls every field, so calling ShowDialog after Dispose reaches
 * the final NotSupportedException. Show and DialogResult are not supported and always throw.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public class ProductDetailMixedDialog : IProductDetailMixedDialog
    {
        #region フィールド

        /// <summary>
        /// Between construction and Dispose, exactly one of these five fields is non-null; the
        /// constructor either sets one or throws.
        /// </summary>
        ProductDetailChipOneDialog _productDetailChipOneDialog;
        ProductDetailDigikeyDialog _productDetailDigikeyDialog;
        ProductDetailRSDialog _productDetailRSDialog;
        ProductDetailMouserDialog _productDetailMouserDialog;
        ProductDetailCoreStaffDialog _productDetailCoreStaffDialog;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// The type argument must equal the string form of one of the five part-number attributes.
        /// The id and importable_attributes arguments are passed unchanged to the dialog that is
        /// created.
        /// </summary>
        public ProductDetailMixedDialog(string type, string id, string[] importable_attributes)
        {
            // Each attribute is turned into its string name so that the plain type string can be
            // compared against it.
            var chip_one_stop = DefinitionedAttribute.Chip1Stop_Part_Number.ToString();
            var digi_key = DefinitionedAttribute.Digi_Key_Part_Number.ToString();
            var rs_component = DefinitionedAttribute.RS_Components_Part_Number.ToString();
            var mouser = DefinitionedAttribute.Mouser_Part_Number.ToString();
            var core_staffs = DefinitionedAttribute.CoreStaff_Part_Number.ToString();
            
            // The comparisons are exact string equality, so a type equal to
            // Digi_Key_Part_Number.ToString() creates only the Digikey dialog. A value that
            // matches none of the five names throws ArgumentException and creates no dialog.
            if (type == chip_one_stop) _productDetailChipOneDialog = new ProductDetailChipOneDialog(id, importable_attributes);
            else if (type == digi_key) _productDetailDigikeyDialog = new ProductDetailDigikeyDialog(id, importable_attributes);
            else if (type == rs_component) _productDetailRSDialog = new ProductDetailRSDialog(id, importable_attributes);
            else if (type == mouser) _productDetailMouserDialog = new ProductDetailMouserDialog(id, importable_attributes);
            else if (type == core_staffs) _productDetailCoreStaffDialog = new ProductDetailCoreStaffDialog(id, importable_attributes);
            else throw new ArgumentException(nameof(type));
        }
        #endregion

        #region メソッド

        /// <summary>
        /// リソースの開放
        /// </summary>
        void IDisposable.Dispose()
        {
            // SafeDispose is called on all five fields, including the four that were never
            // assigned.
            _productDetailChipOneDialog.SafeDispose(true);
            _productDetailDigikeyDialog.SafeDispose(true);
            _productDetailRSDialog.SafeDispose(true);
            _productDetailMouserDialog.SafeDispose(true);
            _productDetailCoreStaffDialog.SafeDispose(true);
            // Nulling the fields after disposal stops ShowDialog and ImportingAttributes from
            // reaching a disposed dialog. After this, ShowDialog throws and ImportingAttributes
            // yields nothing.
            _productDetailChipOneDialog = null;
            _productDetailDigikeyDialog = null;
            _productDetailRSDialog = null;
            _productDetailMouserDialog = null;
            _productDetailCoreStaffDialog = null;
        }
        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public bool? ShowDialog()
        {
            // The result comes from whichever wrapped dialog exists. The checks run in the same
            // order as the constructor, but only one of them can succeed.
            if (_productDetailChipOneDialog != null) return _productDetailChipOneDialog.ShowDialog();
            if(_productDetailDigikeyDialog != null) return _productDetailDigikeyDialog.ShowDialog();
            if(_productDetailRSDialog != null) return _productDetailRSDialog.ShowDialog();
            if(_productDetailMouserDialog != null) return _productDetailMouserDialog.ShowDialog();
            if(_productDetailCoreStaffDialog != null) return _productDetailCoreStaffDialog.ShowDialog();
            // This is reached only when no field is set, which after a successful construction
            // happens only once Dispose has run.
            throw new NotSupportedException();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ダイアログを表示する
        /// 非対応
        /// </summary>
        public void Show()
        {
            // Modeless display is not offered; callers must use ShowDialog.
            throw new NotSupportedException();
        }
        /// <summary>
        /// ダイアログの結果(OKクリック時trueがセットされる)
        /// 非対応
        /// </summary>
        public bool? DialogResult
        {
            // Both the getter and the setter throw, so the result must be read from the return
            // value of ShowDialog.
            get => throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
        /// <summary>
        /// インポートする属性アイテムを取得する
        /// </summary>
        /// <returns>インポートする属性アイテム</returns>
        public IEnumerable<KeyValuePair<string, string>>ImportingAttributes()
        {
            // This is an iterator, so nothing is read until the sequence is enumerated. It reads
            // the view model's current DetailItems, which normally means enumerating after
            // ShowDialog has returned. Each of the five blocks repeats the same rule for its own
            // dialog, and only the non-null one yields anything.
            var pc = _productDetailChipOneDialog;
            if(pc != null)
            {
                foreach (var c in pc.ViewModel.DetailItems)
                {
                    // Items with no import field selected are skipped and produce no pair.
                    if (c.SelectedImportField.IsEmpty()) continue;
                    // The selected display name is mapped back to an attribute name, which becomes
                    // the key.
                    var att=DefinitionedAttribute.FromViewName(c.SelectedImportField);
                    // Value is chosen when Navi is empty or UseNaviIcon is true; otherwise Navi is
                    // chosen. For example, an item with a non-empty Navi and UseNaviIcon false
                    // yields its Navi rather than its Value.
                    if (c.Navi.IsEmpty() || c.UseNaviIcon)
                    {
                        yield return new KeyValuePair<string, string>(att, c.Value);
                    }
                    else
                    {
                        yield return new KeyValuePair<string, string>(att, c.Navi);
                    }
                }
            }
            // The Digikey items go through the same skip and choice rule as above.
            var pd = _productDetailDigikeyDialog;
            if (pd != null)
            {
                foreach (var d in pd.ViewModel.DetailItems)
                {
                    if (d.SelectedImportField.IsEmpty()) continue;                   
                    var att = DefinitionedAttribute.FromViewName(d.SelectedImportField);
                    if (d.Navi.IsEmpty() || d.UseNaviIcon)
                    {
                        yield return new KeyValuePair<string, string>(att, d.Value);
                    }
                    else
                    {
                        yield return new KeyValuePair<string, string>(att, d.Navi);
                    }
                }
            }
            var pr = _productDetailRSDialog;
            if (pr != null)
            {
                foreach (var r in pr.ViewModel.DetailItems)
                {
                    if (r.SelectedImportField.IsEmpty()) continue;                  
                    var att = DefinitionedAttribute.FromViewName(r.SelectedImportField);
                    if (r.Navi.IsEmpty() || r.UseNaviIcon)
                    {
                        yield return new KeyValuePair<string, string>(att, r.Value);
                    }
                    else
                    {
                        yield return new KeyValuePair<string, string>(att, r.Navi);
                    }
                }
            }
            var pm = _productDetailMouserDialog;
            if (pm != null)
            {
                foreach (var m in pm.ViewModel.DetailItems)
                {
                    if (m.SelectedImportField.IsEmpty()) continue;                  
                    var att = DefinitionedAttribute.FromViewName(m.SelectedImportField);
                    if (m.Navi.IsEmpty() || m.UseNaviIcon)
                    {                       
                        yield return new KeyValuePair<string, string>(att, m.Value);
                    }
                    else
                    {
                        yield return new KeyValuePair<string, string>(att, m.Navi);
                    }
                }
            }

            // The CoreStaff items also follow the same rule. This block is the last chance to
            // yield, so an unset field here ends an empty sequence.
            var pcore = _productDetailCoreStaffDialog;
            if (pcore != null)
            {
                foreach (var mcore  in pcore.ViewModel.DetailItems)
                {
                    if (mcore.SelectedImportField.IsEmpty()) continue;
                    var att = DefinitionedAttribute.FromViewName(mcore.SelectedImportField);
                    if (mcore.Navi.IsEmpty() || mcore.UseNaviIcon)
                    {
                        yield return new KeyValuePair<string, string>(att, mcore.Value);
                    }
                    else
                    {
                        yield return new KeyValuePair<string, string>(att, mcore.Navi);
                    }
                }
            }
        }
        #endregion        
    }
}

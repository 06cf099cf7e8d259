/*
 * Holds one extra-attribute row of a conversion dialog: an attribute name and two flags, library
 * or footprint, which the change handlers keep opposite to each other. A derived flag,
 * CanFootprintAttribute, is true only while the name is missing from
 * AbstractCSiEDAConvertDialogHelper.AttributeNameResources.HoldPcbAttributeList, and a change of
 * it to false forces the row back to library. Both constructors subscribe the handlers first and
 * then assign the values, so every assignment runs through this logic. GetAttributeTypeString and
 * SetAttributeTypeString turn the two flags into a type name and back.
 */
using System;
using System.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CSiEDAコンバートダイアログで追加属性行を表すクラスです。
    /// </summary>
    public class CSiEDAConvertAttributeItem : UserControlLibrary.AbstractReactivePropertyViewItem
    {
        /// <summary>
        /// 属性の種類
        /// </summary>
        public enum AttributeType
        {
            LibraryAttribute,
            FootprintAttribute,
        }
        /// <summary>
        /// 属性名
        /// </summary>
        public ReactiveProperty<string> AttributeName { get; private set; }
        /// <summary>
        /// ライブラリに記録するかどうか
        /// </summary>
        public ReactiveProperty<bool> IsLibraryAttribute { get; private set; }
        /// <summary>
        /// 基板に配置するかどうか
        /// </summary>
        public ReactiveProperty<bool> IsFootprintAttribute { get; private set; }

        /// <summary>
        /// 基板に配置できる属性かどうか
        /// </summary>
        public ReactiveProperty<bool> CanFootprintAttribute { get; private set; }

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        /// <param name="attribute_name">属性名</param>
        /// <param name="type">属性の種類</param>
        internal CSiEDAConvertAttributeItem(string attribute_name, AttributeType type = AttributeType.LibraryAttribute)
        {
            // The subscription must come before the assignments below so that setting the name and
            // flags runs the handlers; it relies on _create_property having already made the
            // properties.
            this._subscribe();

            // Setting the name recomputes CanFootprintAttribute, which may reset the flags to
            // library before the type is applied below.
            this.AttributeName.Value = attribute_name;

            // These two lines run after the name, so they decide the final flags; for
            // FootprintAttribute this gives library false and footprint true.
            this.IsLibraryAttribute.Value = type == AttributeType.LibraryAttribute;
            this.IsFootprintAttribute.Value = type == AttributeType.FootprintAttribute;
        }


        /// <summary>
        /// 初期化を行います。
        /// </summary>
        /// <param name="attribute_name">属性名</param>
        /// <param name="is_library">ライブラリに記録するかどうか</param>
        internal CSiEDAConvertAttributeItem(string attribute_name, bool is_library)
        {
            this._subscribe();

            this.AttributeName.Value = attribute_name;

            // Exactly one flag ends up true: is_library true gives library only, false gives
            // footprint only.
            this.IsLibraryAttribute.Value = is_library;
            this.IsFootprintAttribute.Value = !is_library;
        }

        /// <summary>
        /// 属性の種類を取得する
        /// </summary>
        internal string GetAttributeTypeString()
        {
            if (this.IsLibraryAttribute.Value) return "LibraryAttribute";
            if (this.IsFootprintAttribute.Value) return "FootprintAttribute";

            // When neither flag is set, the row counts as a library attribute.
            return "LibraryAttribute";
        }

        /// <summary>
        /// 属性の種類を設定する
        /// </summary>
        internal void SetAttributeTypeString(string attribute_type)
        {
            // The match ignores case, so "footprintattribute" also selects footprint; any other
            // text, null included, selects library.
            if (string.Equals(attribute_type, "FootprintAttribute", StringComparison.CurrentCultureIgnoreCase))
            {
                this.IsLibraryAttribute.Value = false;
                this.IsFootprintAttribute.Value = true;
            }
            else
            {
                this.IsLibraryAttribute.Value = true;
                this.IsFootprintAttribute.Value = false;
            }
        }

        /// <summary>
        /// プロパティを生成します。
        /// </summary>
        protected override void _create_property()
        {
            // Each property is added to _cd so that it is disposed together with that container.
            this.AttributeName = new ReactiveProperty<string>().AddTo(this._cd);
            this.IsLibraryAttribute = new ReactiveProperty<bool>().AddTo(this._cd);
            this.IsFootprintAttribute = new ReactiveProperty<bool>().AddTo(this._cd);

            this.CanFootprintAttribute = new ReactiveProperty<bool>().AddTo(this._cd);
        }
        /// <summary>
        /// 購読を行います。
        /// </summary>
        private void _subscribe()
        {
            this.AttributeName.Subscribe(this._event_change_attribute_name);
            this.IsLibraryAttribute.Subscribe(this._event_change_is_library_attribute);
            this.IsFootprintAttribute.Subscribe(this._event_change_is_footprint_attribute);
            this.CanFootprintAttribute.Subscribe(this._event_change_can_footprint_attribute);
        }
        private void _event_change_attribute_name(string obj)
        {
            try
            {
                // A name found in the hold list makes the row unable to be a footprint attribute.
                this.CanFootprintAttribute.Value = !AbstractCSiEDAConvertDialogHelper.AttributeNameResources.HoldPcbAttributeList.Contains(this.AttributeName.Value);
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user here and not passed on to the code that set the
                // value.
                Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        /// <summary>
        /// Writes the footprint flag only while it equals the new library value, so the bounce
        /// stops after one step: setting library true while footprint is true sets footprint false,
        /// whose handler then finds library (true) not equal to false and writes nothing.
        /// </summary>
        private void _event_change_is_library_attribute(bool obj)
        {
            try
            {
                /* OneWayAttributeのTwoWay系で相互変更するとフリーズするため */
                if (this.IsFootprintAttribute.Value == obj) this.IsFootprintAttribute.Value = !obj;
            }
            catch (Exception ex)
            {
                Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        /// <summary>
        /// Mirrors the library handler: a footprint change flips the library flag only while the
        /// two are equal, so they stay opposite without endless mutual updates.
        /// </summary>
        private void _event_change_is_footprint_attribute(bool obj)
        {
            try
            {
                /* OneWayAttributeのTwoWay系で相互変更するとフリーズするため */
                if (this.IsLibraryAttribute.Value == obj) this.IsLibraryAttribute.Value = !obj;
            }
            catch (Exception ex)
            {
                Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _event_change_can_footprint_attribute(bool obj)
        {
            try
            {
                // When the flag becomes false, the choice goes back to library; a change to true
                // leaves the flags as they are.
                if (!obj)
                {
                    this.IsLibraryAttribute.Value = true;
                    this.IsFootprintAttribute.Value = false;
                }
            }
            catch (Exception ex)
            {
                Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }



    }
}

/*
 * Wraps either a library or a footprint from the data layer as a row of the assignment dialog and
 * fills the inherited display fields from it. One of the two Initialize overloads has to run
 * first, because it stores the clone that GetMeta, GetAllMetaName, GetBody and Mearge all read.
 * GetMeta answers a few fixed keys itself and otherwise looks up the body's attributes. GetBody
 * always returns a library and builds one for a wrapped footprint. Mearge copies footprint data
 * between a footprint row and a library row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    using Resources = Renrano.Utility.Const.Resources;

    [DataContract(Name = "LibraryForAssigningLibrary", Namespace = "http://schema.example/2011")]
    public class LibraryForAssigningLibrary : ObjectForAssigningObject
    {
        #region フィールド

        /// <summary>
        /// Holds either a Renrano.Data.Library or a FootPrint; the methods below switch on its
        /// runtime type.
        /// </summary>
        private ILibrary _body;

        #endregion

        #region メソッド

        /// <summary>
        /// Libraryクラスから初期化する
        /// </summary>
        /// <param name="library">Libraryクラス</param>
        /// <param name="custom_attributes">カスタム属性</param>
        public void Initialize(Renrano.Data.Library library, IEnumerable<string> custom_attributes)
        {
            _body = library.Clone(false) as Renrano.Data.Library;

            // Keys are display names; when two attributes map to the same display name, the later
            // one wins.
            var attributes = new Dictionary<string, string>();
            foreach(var attribute in library.Attributes)
                attributes[DefinitionedAttribute.ToViewName(attribute.Name)] = attribute.Value;

            foreach (string custom_attribute in custom_attributes)
            {
                // A null result is stored as an empty string, so CustomAttributes gets exactly one
                // entry per requested name, in the same order as custom_attributes.
                string value = attributes.At(custom_attribute);
                CustomAttributes.Add(value ?? string.Empty);
            }

            _name_field = library.Name;
            _id_field = Header.Path2ID(library.Path);
            _sub_type_field = Header.SubTypes.foot_prints;
            _tool_tip_field = Resources.ObjectForAssigningObject_ToolTipFormat.F(_name_field, _id_field);

#pragma warning disable LM1000
            // Neither this list nor CustomAttributes is cleared first, so a second Initialize call
            // would add a second placeholder and a second set of values.
            AssignedObjects.Add(new AssignableObject() { Name = Renrano_.Message(LM.Message.Objects_NewAssigned), SubType = Header.SubTypes.Component.ToString() });
#pragma warning restore LM1000

            AssignedObject = AssignedObjects.FirstOrDefault();
        }

        /// <summary>
        /// FootPrintクラスから初期化する
        /// </summary>
        /// <param name="footprint">FootPrintクラス</param>
        /// <param name="custom_attributes">カスタム属性</param>
        public void Initialize(Renrano.Data.PCB.FootPrint footprint, IEnumerable<string> custom_attributes)
        {
            // Same steps as the library overload. Only the type stored in the body differs, and
            // that type decides which branch GetBody and Mearge take later.
            _body = footprint.Clone(false) as Renrano.Data.PCB.FootPrint;

            var attributes = new Dictionary<string, string>();
            foreach (var attribute in footprint.Attributes)
                attributes[DefinitionedAttribute.ToViewName(attribute.Name)] = attribute.Value;

            foreach (string custom_attribute in custom_attributes)
            {
                string value = attributes.At(custom_attribute);
                CustomAttributes.Add(value ?? string.Empty);
            }

            _name_field = footprint.Name;
            _id_field = Header.Path2ID(footprint.Path);
            _sub_type_field = Header.SubTypes.foot_prints;
            _tool_tip_field = Resources.ObjectForAssigningObject_ToolTipFormat.F(_name_field, _id_field);

#pragma warning disable LM1000
            AssignedObjects.Add(new AssignableObject() { Name = Renrano_.Message(LM.Message.Objects_NewAssigned), SubType = Header.SubTypes.Component.ToString() });
#pragma warning restore LM1000

            AssignedObject = AssignedObjects.FirstOrDefault();
        }

        /// <summary>
        /// メタ情報を取得する
        /// </summary>
        /// <param name="name">属性名</param>
        /// <returns>メタ情報。無い場合は空文字列</returns>
        public override string GetMeta(string name)
        {
            // Fixed keys are tested before the attribute lookup, so an attribute actually named
            // Library or Type can never be reached here. Example: GetMeta("Type") returns ID,
            // which Initialize derived from the path.
            switch (name)
            {
#pragma warning disable LM1000
                    case "Library":
                    return _body.LibReference;

                    case "Type":
                    return ID;
#pragma warning restore LM1000
            }

#pragma warning disable LM1000
            if (name == LM.GetResource("Objects_RePartNumber"))
                return Name;
#pragma warning restore LM1000

            // Any other name goes to the body's attributes; a missing attribute gives an empty
            // string rather than null.
            ILibraryAttribute attribute = _body.GetAttribute(name, true);
            return attribute != null ? attribute.Value : string.Empty;
        }

        /// <summary>
        /// 全てのメタ情報の属性名一覧を取得する
        /// </summary>
        /// <returns>属性名</returns>
        public override IEnumerable<string> GetAllMetaName()
        {
            // This is an iterator, so _body is read only when the caller enumerates, and each name
            // is converted with ToViewName.
            foreach (ILibraryAttribute attribute in _body.GetAttributes())
            {
                string name = DefinitionedAttribute.ToViewName(attribute.Attribute);
                yield return name;
            }
        }


        /// <summary>
        /// 本体の取得
        /// </summary>
        /// <returns>本体</returns>
        public Renrano.Data.Library GetBody()
        {
            switch (_body)
            {
                // The stored object itself is returned, so changes the caller makes go straight
                // into this row's body.
                case Renrano.Data.Library library:
                    return library;

                case Renrano.Data.PCB.FootPrint footprint:
                    {
                        // A new library is built on every call. Only its top footprints are
                        // assigned, from the footprint's own path, while its path and instance id
                        // come from the footprint's library fields.
                        var converted_lib = new Renrano.Data.Library();
                        converted_lib.TopFootprints.AssignFootprint(footprint.Path.PathToPath());
                        converted_lib.Name = footprint.Name;
                        converted_lib.Path = footprint.LibraryPath;
                        converted_lib.InstanceID = footprint.LibraryInstanceID;

                        return converted_lib;
                    }

                default:
                    return null;
            }
        }

        /// <summary>
        /// 引数のライブラリと自身のライブラリを入れ替える
        /// コンポーネント用ライブラリの表裏パッケージを入れ替える場合に使用
        /// </summary>
        /// <param name="other">入れ替え対象のライブラリ</param>
        public void Mearge(LibraryForAssigningLibrary other)
        {
            var left = this._body as Renrano.Data.Library;
            var right = other._body as Renrano.Data.Library;

            // Data always moves from the footprint side into the library side. If other holds the
            // footprint, this row's library receives its top and bottom footprints; otherwise the
            // reverse case below applies. When both rows hold the same kind of body, nothing
            // changes.
            var footprint = other._body as Renrano.Data.PCB.FootPrint;
            if (footprint != null && left != null)
            {
                left.TopFootprints.CopyFrom(footprint.TopFootprints);
                left.BottomFootprints.CopyFrom(footprint.BottomFootprints);
                return;
            }

            var own_footprint = this._body as Renrano.Data.PCB.FootPrint;
            if (own_footprint != null && right != null)
            {
                right.TopFootprints.CopyFrom(own_footprint.TopFootprints);
                right.BottomFootprints.CopyFrom(own_footprint.BottomFootprints);
            }
        }

        #endregion
    }
}

/*
 * Adapts several kinds of PCB layer model to the common AbstractLayerTraits shape. Each traits
 * class maps name, visibility, lock, color and fill onto its model's shared fields, and its Use
 * flags report which of them apply. At construction every traits object builds a three-part export
 * key made of a parent part, a current part and an inner part. The current part comes from the
 * layer's own name, and the parent part is copied from the parent traits' key. ElectricLayerTraits
 * also owns traits for its inner layers, and its UpdateSource and UpdateTarget copy values between
 * the model and a Layer view model in each direction.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Windows.Media;

namespace Renrano.UI.Dialog.ViewModels
{
    #region SystemLayersTraits

    public class SystemInnerLayerTraitsForSyetemLayer : AbstractLayerTraits
    {
        #region プロパティ

        public override string Name => _model.ViewName;

        public override Color Color
        {
            get => _model.Color.ToColor();
            protected set => _model.Color = value.ToUint();
        }

        public override bool UseColor => true;

        /// <summary>
        /// System layers report SharedNo 0 instead of reading a number from the model.
        /// </summary>
        public override int SharedNo => 0;

        #endregion

        #region コンストラクタ

        protected SystemLayer _model;

        public SystemInnerLayerTraitsForSyetemLayer(AbstractLayer info,AbstractLayerTraits parent)
        {
            // info must be a SystemLayer. Otherwise the as-cast leaves _model null, and the key
            // build on the next lines fails when it reads SharedName.
            _model = info as SystemLayer;
            _parent = parent;
            _export_layer_key = _create_export_key();
        }

        #endregion

        #region オーバーライドメソッド

        //==============================================
        //電気層やシグナル層から設定された出力キーのコピーを作成
        //==============================================

        protected override ExportLayerKey _create_current_export_key() => new(_model.SharedName);

        /// <summary>
        /// Takes only Item1 of the parent's key as its own parent part and leaves the inner part
        /// null. With no parent, the triple is (null, own name key, null).
        /// </summary>
        protected override (ExportLayerKey parent_key, ExportLayerKey current_key, ExportLayerKey inner_key) _create_export_key() => new(_parent?.GetExportLayerKey().Item1, _create_current_export_key(), null);

        #endregion
    }

    #endregion

    #region SystemDrillLayerTraits

    public class SystemDrillLayerTraits : AbstractLayerTraits
    {
        #region プロパティ

        public override string Name => _model.ViewName;

        public override bool Eye
        {
            get => _model.SharedIsVisible;
            protected set => _model.SharedIsVisible = value;
        }

        public override bool UseEye => true;

        public override Color Color
        {
            get => _model.Color.ToColor();
            protected set => _model.Color = value.ToUint();
        }

        /// <summary>
        /// Fixed at construction from is_setting, so whether color is exposed cannot change for
        /// this instance.
        /// </summary>
        public override bool UseColor { get; }

        public override FilledType FilledType
        {
            get => _model.SharedFilledType;
            protected set => _model.SharedFilledType = value;
        }

        public override bool UseFilledType => true;

        public override int SharedNo => _model.SharedNo;

        #endregion

        #region コンストラクタ

        protected DrillLayer _model;

        public SystemDrillLayerTraits(DrillLayer model, bool is_setting, AbstractLayerTraits parent)
        {
            _model = model;
            _parent = parent;
            _export_layer_key = _create_export_key();
            UseColor = is_setting;
        }


        #endregion

        #region オーバーライドメソッド

        //==============================================
        //電気層やシグナル層から設定された出力キーのコピーを作成
        //==============================================

        protected override ExportLayerKey _create_current_export_key() => new(_model.SharedName);

        protected override (ExportLayerKey parent_key, ExportLayerKey current_key, ExportLayerKey inner_key) _create_export_key() => new(_parent?.GetExportLayerKey().Item1, _create_current_export_key(), null);

        #endregion
    }


    #endregion

    #region ElectricLayerTraits

    public class ElectricLayerTraits : AbstractLayerTraits
    {
        #region プロパティ

        public override string Name
        {
            get => _model.ViewName;
            // The setter writes SharedName while the getter reads ViewName, so a value set here is
            // read back only as whatever ViewName yields from the model.
            protected set => _model.SharedName = value;
        }

        public override bool Eye
        {
            get => _model.SharedIsVisible;
            protected set => _model.SharedIsVisible = value;
        }

        public override bool Lock
        {
            get => _model.SharedIsLocked;
            protected set => _model.SharedIsLocked = value;
        }

        public override Color Color
        {
            get => _model.Color.ToColor();
            protected set => _model.Color = value.ToUint();
        }

        public override FilledType FilledType
        {
            get => _model.SharedFilledType;
            protected set => _model.SharedFilledType = value;
        }

        public override bool UseEye => true;

        public override bool UseLock => true;

        public override bool UseColor => true;

        public override bool UseFilledType => true;

        public override int SharedNo => _model.SharedNo;
        #endregion

        #region コンストラクタ

        protected EditableLayer _model;

        public ElectricLayerTraits(EditableLayer model, AbstractLayerTraits parent)
        {
            _model = model;
            _parent = parent;
            // The key is built before the inner traits, because each ElectricInnerLayerTraits
            // calls GetExportLayerKey on this object while building its own key.
            _export_layer_key = _create_export_key();

            _inner_traits = new List<AbstractLayerTraits>();

            // Only an ElectricLayer supplies inner layers. Any other EditableLayer leaves
            // _inner_traits as an empty list rather than null.
            if (model is ElectricLayer layer)
            {
                foreach (var item in layer.InnerLayers)
                {
                    _inner_traits.Add(new ElectricInnerLayerTraits(item, this));
                }
            }
        }

        #endregion

        #region オーバーライドメソッド

        //===========================================
        //VMが変更されたときに反映
        //===========================================

        public override void UpdateSource(Layer vm)
        {
            // Names of system layer types are never overwritten from the view model. Each other
            // value is copied when its Use flag is set, and in this class all four flags are true.
            if (!AbstractLayer.IsSystemLayerType(_model.SharedName))
                Name = vm.Name;
            if (UseEye) Eye = vm.Eye;
            if (UseColor) Color = vm.Color;
            if (UseFilledType) FilledType = vm.FilledType;
            if (UseLock) Lock = vm.Lock;
        }

        //===========================================
        //モデルが変更されたらVMに反映
        //===========================================

        public override void UpdateTarget(Layer vm)
        {
            // Name is assigned only when it differs from the model's name.
            if (vm.Name != Name)
            {
                vm.Name = Name;
            }

            vm.ExportLayerKey = GetExportLayerKey();
            // The Use flags are copied before the values because the checks below read them from
            // vm. Setting them afterwards would gate the copy on the vm's previous flags.
            vm.UseEye = UseEye;
            vm.UseColor = UseColor;
            vm.UseFilledType = UseFilledType;
            vm.UseLock = UseLock;

            if (vm.UseEye) vm.Eye = Eye;
            if (vm.UseColor) vm.Color = Color;
            if (vm.UseFilledType) vm.FilledType = FilledType;
            if (vm.UseLock) vm.Lock = Lock;            

            // State is reset to Visible.Maintained on every refresh from the model.
            vm.State = Visible.Maintained;

            vm.IsSystem = AbstractLayer.IsSystemLayerType(_model.SharedName);
        }


        public EditableLayer GetModel() => _model;

        //==============================================
        //電気層やシグナル層から設定された出力キーのコピーを作成
        //==============================================

        protected override ExportLayerKey _create_current_export_key() => new(_model.SharedName);


        protected override (ExportLayerKey parent_key, ExportLayerKey current_key, ExportLayerKey inner_key) _create_export_key() => new(_parent?.GetExportLayerKey().Item1, _create_current_export_key(), null);

        #endregion
    }

    #endregion

    #region ElectricInnerLayerTraits

    public class ElectricInnerLayerTraits : AbstractLayerTraits
    {

        #region プロパティ

        /// <summary>
        /// Inner layers override only their plain Name and a visibility flag here; no color, fill
        /// or lock mapping is defined in this class.
        /// </summary>
        public override string Name => _model.Name;

        public override bool Eye
        {
            get => _model.IsVisible;
            protected set => _model.IsVisible = value;
        }

        public override bool UseEye => true;

        #endregion

        #region コンストラクタ

        protected ElectricInnerLayer _model;


        public ElectricInnerLayerTraits(ElectricInnerLayer model, AbstractLayerTraits parent)
        {
            _parent = parent;
            _model = model;
            _export_layer_key = _create_export_key();
        }

        #endregion

        #region オーバーライドメソッド

        //==============================================
        //電気層やシグナル層から設定された出力キーのコピーを作成
        //==============================================

        protected override ExportLayerKey _create_current_export_key() => new(_model.Name);

        /// <summary>
        /// The inner key shares the parent's first two parts and adds its own name as the third.
        /// For example, under an electric layer keyed (null, K, null) it becomes (null, K, own name
        /// key). GetExportLayerKey is called on the parent twice, once per part.
        /// </summary>
        protected override (ExportLayerKey parent_key, ExportLayerKey current_key, ExportLayerKey inner_key) _create_export_key() => new(_parent?.GetExportLayerKey().Item1, _parent?.GetExportLayerKey().Item2, _create_current_export_key());


        #endregion
    }

    #endregion
}

/*
 * Renders library symbols and footprints into PNG thumbnail files, exposes the library's palettes
 * and print-preview controls through a factory and a Prism module, and defines a tree of
 * change-notifying entities. Each thumbnail method checks a global disable switch, then loads or
 * takes the item, resets one of two shared static renderers, sizes it, fits it and saves a
 * capture. Each returns the file path on success and null otherwise. Entities forward before/after
 * change notifications up a parent chain set by SetParent, and each entity on that chain raises
 * its own PropertyChanged for after-changes. Entities deep-clone by an XML round trip through a
 * ClonableEntity wrapper, and Meta keeps key/value pairs where setting a key replaces every pair
 * already holding it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Reflection;
using Prism.Ioc;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Every method is static and draws with one of two static renderers, so all calls reuse and
    /// overwrite the same renderer state. That is why each method clears the renderer's data before
    /// adding its own item.
    /// </summary>
    public class CcmThumbnailCreator
    {
        /// <summary>
        /// Shared by LibrarySymbolToThumbnail, LibraryGateBundleToThumbnail and SymbolToThumbnail,
        /// which all switch it to symbol mode before drawing.
        /// </summary>
        private static PreviewImage renderer = new PreviewImage();
        /// <summary>
        /// Shared by LibraryFootprintToThumbnail and FootprintToThumbnail, which set its
        /// Environment from the loaded footprint file before drawing.
        /// </summary>
        private static PCBPreviewImagePanelEx PcbRenderer = new PCBPreviewImagePanelEx();


        /// <summary>
        /// Loads the symbol stored at target.Path and writes it as a PNG of the given pixel size; a
        /// 128×96 size gives both RenderSize and Create 128×96. Returns save_file_name only when
        /// SaveCapture reports success. It returns null when thumbnails are disabled, when the load
        /// yields null, or when the save fails.
        /// </summary>
        public static string LibrarySymbolToThumbnail(Renrano.Data.Web.Gate target, System.Drawing.Size size, string save_file_name)
        {
            // Checked before any file is loaded, so a disabled setting costs no I/O and leaves the
            // renderer untouched.
            if (Renrano.Soap.CCM.API.GetDisableThumbnail() == true)
            {
                return null;
            }
            //アイテム
            Renrano.Data.Symbol sym =
                Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(target.Path, Renrano.Data.IO.Parts.DefaultIO);
            if (sym != null)
            {
                    // The mode is set and the previous thumbnail's objects are cleared before the
                    // new symbol is added; otherwise the last symbol drawn would appear in this
                    // image too.
                    renderer.SetEnvironmentMode(Renrano.Type.EditType.Symbol);
                    renderer.DataManager.ClearAll();               
                    renderer.DataManager.Objects.Add(sym);

                    // Temporary data from an earlier render is also dropped so it cannot be drawn
                    // into this capture.
                    renderer.TempDataManager.Clear();
                    renderer.RenderSize = new System.Windows.Size(size.Width, size.Height);

                    // Create uses the same width and height as RenderSize just above, keeping the
                    // render surface and the layout size in step.
                    renderer.Create(size.Width, size.Height);
                    renderer.SuppressGcCollect();
                    // Fit runs last, once the symbol is in place and the surface exists.
                    renderer.Fit();

                    // The boolean from SaveCapture alone decides between returning the path and
                    // falling through to null.
                    if (renderer.SaveCapture(save_file_name, System.Drawing.Imaging.ImageFormat.Png) == true)
                    {
                        return save_file_name;
                    }
            }
            return null;
        }

        /// <summary>
        /// Follows the same steps as LibrarySymbolToThumbnail: the bundle's file at target.Path is
        /// loaded as a Symbol and drawn with the shared symbol renderer.
        /// </summary>
        public static string LibraryGateBundleToThumbnail(Renrano.Data.Web.GateBundle target, System.Drawing.Size size, string save_file_name)
        {
            if (Renrano.Soap.CCM.API.GetDisableThumbnail() == true)
            {
                return null;
            }
            //アイテム
            Renrano.Data.Symbol sym =
                Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(target.Path, Renrano.Data.IO.Parts.DefaultIO);
            if (sym != null)
            {
                renderer.SetEnvironmentMode(Renrano.Type.EditType.Symbol);
                renderer.DataManager.ClearAll();
                renderer.DataManager.Objects.Add(sym);

                renderer.TempDataManager.Clear();
                renderer.RenderSize = new System.Windows.Size(size.Width, size.Height);

                renderer.Create(size.Width, size.Height);
                renderer.SuppressGcCollect();
                renderer.Fit();

                if (renderer.SaveCapture(save_file_name, System.Drawing.Imaging.ImageFormat.Png) == true)
                {
                    return save_file_name;
                }
            }
            return null;
        }

        /// <summary>
        /// Loads a footprint file whose object carries both an Environment and a FootPrint. The
        /// environment is given to the PCB renderer first, then only the FootPrint is added as the
        /// object to draw. The returns match the symbol methods: the path on a successful save, and
        /// null otherwise.
        /// </summary>
        public static string LibraryFootprintToThumbnail(Renrano.Data.Interface.IAssignedFootprint target, System.Drawing.Size size, string save_file_name)
        {
            if (Renrano.Soap.CCM.API.GetDisableThumbnail() == true)
            {
                return null;
            }
            //アイテム
            Renrano.Data.PCB.IOFootPrint iofoot =
                Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(target.Path, Renrano.Data.IO.Parts.DefaultIO);
            if (iofoot != null)
            {
                // Environment is assigned before the data is cleared and refilled, so the
                // footprint is drawn with the settings stored in its own file.
                PcbRenderer.Environment = iofoot.Environment;
                PcbRenderer.DataManager.Clear();

                PcbRenderer.DataManager.Objects.Add(iofoot.FootPrint);

                PcbRenderer.TempDataManager.Clear(true);

                // Set before Create so that Create sees the flag for this render.
                PcbRenderer.isCacheEnvUpdate = true;

                PcbRenderer.Create(size.Width, size.Height);
                PcbRenderer.SuppressGcCollect();
                PcbRenderer.Fit();

                if (PcbRenderer.SaveCapture(save_file_name, System.Drawing.Imaging.ImageFormat.Png) == true)
                {
                    return save_file_name;
                }
            }
            return null;
        }

        /// <summary>
        /// Same pipeline as LibrarySymbolToThumbnail for a symbol already in memory, so no file is
        /// read; a null sym returns null without touching the renderer.
        /// </summary>
        public static string SymbolToThumbnail(Renrano.Data.Symbol sym, System.Drawing.Size size, string save_file_name)
        {
            if (Renrano.Soap.CCM.API.GetDisableThumbnail() == true)
            {
                return null;
            }

            //アイテム
            if (sym != null)
            {
        
                renderer.SetEnvironmentMode(Renrano.Type.EditType.Symbol);
                renderer.DataManager.ClearAll();
                renderer.DataManager.Objects.Add(sym);

                renderer.TempDataManager.Clear();
                renderer.RenderSize = new System.Windows.Size(size.Width, size.Height);

                renderer.Create(size.Width, size.Height);

                renderer.SuppressGcCollect();
                renderer.Fit();

                if (renderer.SaveCapture(save_file_name, System.Drawing.Imaging.ImageFormat.Png) == true)
                {
                    return save_file_name;
                }
             
            }
            return null;
        }

        /// <summary>
        /// Same pipeline as LibraryFootprintToThumbnail for an already loaded footprint object; a
        /// null iofoot returns null without touching the PCB renderer.
        /// </summary>
        public static string FootprintToThumbnail(Renrano.Data.PCB.IOFootPrint iofoot, System.Drawing.Size size, string save_file_name)
        {
            if (Renrano.Soap.CCM.API.GetDisableThumbnail() == true)
            {
                return null;
            }
            //アイテム
            if (iofoot != null)
            {
              
                PcbRenderer.Environment = iofoot.Environment;
                PcbRenderer.DataManager.Clear();

                PcbRenderer.DataManager.Objects.Add(iofoot.FootPrint);

                PcbRenderer.TempDataManager.Clear(true);

                PcbRenderer.isCacheEnvUpdate = true;

                PcbRenderer.Create(size.Width, size.Height);

                PcbRenderer.SuppressGcCollect();
                PcbRenderer.Fit();
                if (PcbRenderer.SaveCapture(save_file_name, System.Drawing.Imaging.ImageFormat.Png) == true)
                {
                    return save_file_name;
                }
            }
            return null;
        }
    }


    /// <summary>
    /// コントロールライブラリのファクトリ
    /// </summary>
    public class Factory : Renrano.Interface.UserControlLibrary.IFactory
    {
        /// <summary>
        /// スキーマティック、シンボル用の独自色パレットオブジェクトを生成する
        /// </summary>
        /// <returns></returns>
        Renrano.Interface.UserControlLibrary.ICustomSimpleColorPalette Renrano.Interface.UserControlLibrary.IFactory.CreateCustomSimpleColorPalette()
        {
            // The members are explicit interface implementations, so they can only be called
            // through an IFactory reference; each call returns a new instance.
            return new CustomSimpleColorPalette();
        }
        /// <summary>
        /// スキーマティック、シンボル用のデフォルト色パレットオブジェクトを生成する
        /// </summary>
        /// <returns></returns>
        Renrano.Interface.UserControlLibrary.IDefaultSimpleColorPalette Renrano.Interface.UserControlLibrary.IFactory.CreateDefaultSimpleColorPalette()
        {
            return new DefaultSimpleColorPalette();
        }
        /// <summary>
        /// ネット用のカラーパレットオブジェクトを生成する
        /// </summary>
        /// <returns></returns>
        Renrano.Interface.UserControlLibrary.IObjectNetColorPalette Renrano.Interface.UserControlLibrary.IFactory.CreateObjectNetColorPalette()
        {
            return new ObjectNetColorPalette();
        }

        /// <summary>
        /// 拡張したPCBプリント描画用コントロールのインスタンスを作成
        /// </summary>
        /// <returns></returns>
        Renrano.Interface.UserControlLibrary.IPCBPreviewImagePanelEx Renrano.Interface.UserControlLibrary.IFactory.CreatePCBPreviewImagePanelEx()
        {
            return new PCBPreviewImagePanelEx();
        }
        /// <summary>
        /// PCBプリント用のコントロールのインスタンスを作成
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        Renrano.Interface.UserControlLibrary.IPCBPrintPreviewControl Renrano.Interface.UserControlLibrary.IFactory.CreatePCBPrintPreviewControl(Renrano.Interface.UserControlLibrary.Type.PCBPrintPreviewControlPrintMode mode)
        {
            return new PCBPrintPreviewControl(mode);
        }
        /// <summary>
        /// CalcDuArea
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="targets"></param>
        /// <param name="setting"></param>
        /// <param name="export_setting"></param>
        /// <returns></returns>
        (Renrano.Utility.Builder.MaximalAreaBuilder, Renrano.Utility.Builder.MaximalAreaBuilder) Renrano.Interface.UserControlLibrary.IFactory.PCBPrintPreviewControl_CalcDuArea(Renrano.Interface.Manager.IPCBDataCore pcb, Renrano.Data.PCB.PCBObjects targets, Renrano.Data.PCB.PCBDesignSetting setting, Renrano.Data.PCB.PCBExportSetting export_setting)
        {
            // Delegates to the static CalcDuArea on PCBPrintPreviewControl, so callers holding
            // only IFactory can reach it without creating a control. It returns that method's pair
            // of MaximalAreaBuilder values unchanged.
            return PCBPrintPreviewControl.CalcDuArea(pcb, targets, setting, export_setting);
        }
        /// <summary>
        ///スキーマティック用の色を管理するオブジェクトを作成
        /// </summary>
        /// <returns></returns>
        Renrano.Interface.UserControlLibrary.ISchematicObjectColorPalette Renrano.Interface.UserControlLibrary.IFactory.CreateSchematicObjectColorPalette()
        {
            return new SchematicObjectColorPalette();
        }
        /// <summary>
        /// スキーマティック印刷用のコントールを作成
        /// </summary>
        /// <returns></returns>
        Renrano.Interface.UserControlLibrary.ISchPrintPreviewControl Renrano.Interface.UserControlLibrary.IFactory.CreateSchPrintPreviewControl()
        {
            return new SchPrintPreviewControl();
        }

    }

    /// <summary>
    /// コントロールライブラリのモジュール
    /// </summary>
    public class RenranoModule : Prism.Modularity.IModule
    {
        /// <summary>
        /// 初期化完了時
        /// </summary>
        /// <param name="containerProvider"></param>
        void Prism.Modularity.IModule.OnInitialized(IContainerProvider containerProvider)
        {
        }

        /// <summary>
        /// 型をコンテナに登録する
        /// </summary>
        /// <param name="containerRegistry"></param>
        void Prism.Modularity.IModule.RegisterTypes(IContainerRegistry containerRegistry)
        {
            // Register (not RegisterSingleton) is used throughout, so the container builds a new
            // instance on every resolve.
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.IFactory, Factory>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.ICustomSimpleColorPalette, CustomSimpleColorPalette>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.IDefaultSimpleColorPalette, DefaultSimpleColorPalette>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.IObjectNetColorPalette, ObjectNetColorPalette>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.IPCBPreviewImagePanelEx, PCBPreviewImagePanelEx>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.IPCBPrintPreviewControl, PCBPrintPreviewControl>();
            // IPrintPreviewControl and ISimpleColorPalette are registered here although Factory
            // has no creation method for them.
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.IPrintPreviewControl, PrintPreviewControl>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.ISchematicObjectColorPalette, SchematicObjectColorPalette>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.ISchPrintPreviewControl, SchPrintPreviewControl>();
            containerRegistry.Register<Renrano.Interface.UserControlLibrary.ISimpleColorPalette, SimpleColorPalette>();
        }
    }
}

#region SmartLayout.Entities

namespace Renrano.UserControlLibrary.Vms
{
    /// <summary>
    /// 操作対象
    /// </summary>
    public class Commands
    {
        /// <summary>
        /// 削除の汎用コマンド
        /// </summary>
        public static readonly System.Windows.Input.RoutedUICommand Del = System.Windows.Input.ApplicationCommands.Delete;
        /// <summary>
        /// undoの操作対象
        /// 
        /// </summary>
        public static readonly System.Windows.Input.RoutedUICommand Undo = System.Windows.Input.ApplicationCommands.Undo;
        /// <summary>
        ///redoの操作対象
        /// </summary>
        public static readonly System.Windows.Input.RoutedUICommand Redo = System.Windows.Input.ApplicationCommands.Redo;
    }

    /// <summary>
    /// 変更通知を行うエンティティの基底
    /// </summary>
    [XmlInclude(typeof(SerializableObject))]
    [KnownType(typeof(SerializableObject))]
    [XmlInclude(typeof(ClonableEntity))]
    [KnownType(typeof(ClonableEntity))]
    [XmlInclude(typeof(Meta))]
    [KnownType(typeof(Meta))]
    [XmlInclude(typeof(KeyValuePair))]
    [KnownType(typeof(KeyValuePair))]
    [DataContract(Name = "Entity", Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(ViewConfig))]
    [KnownType(typeof(ViewConfig))]
    [XmlInclude(typeof(WorkspaceConfigDetail))]
    [KnownType(typeof(WorkspaceConfigDetail))]
    [XmlInclude(typeof(SerializableObject))]
    [KnownType(typeof(SerializableObject))]
    [XmlInclude(typeof(WorkspaceConfig))]
    [KnownType(typeof(WorkspaceConfig))]
    [XmlInclude(typeof(ClonableEntity))]
    [KnownType(typeof(ClonableEntity))]
    [XmlInclude(typeof(Meta))]
    [KnownType(typeof(Meta))]
    [XmlInclude(typeof(KeyValuePair))]
    [KnownType(typeof(KeyValuePair))]
    public class Entity : EntityBase, INotifyPropertyChanged
    {
        #region INotifyPropertyChangedの実装

        /// <summary>
        ///プロパティ変更通知イベント
        /// </summary>
        /// 
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Clears this entity's own subscribers, then visits every public instance property,
        /// skipping primitives and strings. For each property that is both readable and writable
        /// and currently holds an Entity other than this one, it recurses into that Entity.
        /// Entities held inside collections are not Entity values themselves, so they are not
        /// reached by this walk.
        /// </summary>
        protected override void ReleaseEvent()
        {
            this.PropertyChanged = null;

            var currentType = this.GetType();

            foreach (var prop in currentType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))
            {
                if (prop.PropertyType == null)
                    continue;
                if (prop.PropertyType.IsPrimitive == true)
                    continue;
                if (prop.PropertyType.Equals(typeof(string)) == true)
                    continue;

                if (prop.CanWrite == true && prop.CanRead == true)
                {
                    // The value is read through the property getter, and lazy getters run here;
                    // ClonableEntity.AnyEntity, for example, creates an empty Entity and raises a
                    // change notification when it is unset.
                    var nextEntity = prop.GetValue(this, null) as Entity;
                    if (nextEntity != null)
                    {
                        // Guards only against a property that returns this same object; the parent
                        // link is a private field, not a property, so it is never followed.
                        if (nextEntity != this)
                        {
                            nextEntity.ReleaseEvent();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before-change notices only travel upward; Entity raises no event of its own for them.
        /// The sender stays the entity that actually changed.
        /// </summary>
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            if (parent != null)
            {
                parent.OnBeforePropertyChanged(propertyName, sender);
            }
        }

        /// <summary>
        /// Ancestors are notified before this entity's own event fires. Example: after
        /// k.SetParent(m), setting k.Value = "x" first runs m's handler chain, so m.PropertyChanged
        /// fires with sender k and the name "Value". Only then does k.PropertyChanged fire.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            ///親にイベントを転送

            if (parent != null)
            {
                parent.OnAfterPropertyChanged(propertyName, sender);
            }

            ///自身プロパティ変更時の処理
            if (PropertyChanged != null)
            {
                PropertyChanged(sender, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region 親ノード

        /// <summary>
        /// 親ノード
        /// </summary>
        private Entity parent;

        /// <summary>
        /// 親ノードをセットする
        /// </summary>
        /// <param name="parent"></param>
        public void SetParent(Entity parent)
        {
            // Only this link is stored; adding an entity to a collection does not call SetParent,
            // so notifications only climb links set here explicitly. Passing null detaches the
            // entity.
            this.parent = parent;
        }
        /// <summary>
        /// 親ノードを取得する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public T GetParent<T>() where T : Entity
        {
            // Starts at the parent, not at this, so the entity itself is never returned even when
            // it is a T. It walks upward and returns the nearest ancestor of type T. Example: for
            // the chain k → m (Meta) → r, GetParent<Meta>() returns m, and
            // GetParent<KeyValuePair>() returns null when no ancestor matches.
            var analizer = this.parent;//親の所属分析
            while (analizer != null)
            {
                var result = analizer as T;
                if (result != null)
                {
                    return result;
                }
                analizer = analizer.parent;
            }
            return null;
        }
        #endregion 親ノード

        #region Clone 
        /// <summary>
        /// Returns null when the round trip fails or the copy is not a T.
        /// </summary>
        public virtual T Clone<T>() where T : Entity
        {
            return Clone() as T;
        }

        /// <summary>
        /// Entity itself has no serializer, so this is wrapped in a ClonableEntity (a
        /// SerializableObject). The wrapper is written to an in-memory stream, the stream is read
        /// back, and the new wrapper's AnyEntity is returned as an independent copy. Only what the
        /// serializer writes survives, so the copy's fields are exactly the serialized members.
        /// </summary>
        private object Clone()
        {
            // Assigning AnyEntity raises change notices on the wrapper only; the wrapper has no
            // parent, so nothing outside is notified.
            var clone = new ClonableEntity() { AnyEntity = this };
            using (var stream = new System.IO.MemoryStream())
            {
                clone.SerializeXml(stream);
                // Once the bytes are written, the wrapper's reference to this is dropped; the copy
                // comes entirely from the stream.
                clone.AnyEntity = null;
                clone = null;//念のため GCしたかも

                // Serialize leaves the position at the end of the data; without rewinding, the
                // read would start past the content.
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                // If the stream does not deserialize to a ClonableEntity, the method returns null.
                var nextClone = SerializableObject.DeserializeXml(stream) as ClonableEntity;
                if (nextClone != null)
                {
                    return nextClone.AnyEntity;
                }
            }
            return null;
        }
        #endregion

        #region 手動GC
        /// <summary>
        /// Tears the object graph down in place. It clears subscribers, then visits the fields
        /// declared on the runtime type itself (DeclaredOnly), public and non-public. List fields
        /// have each contained Entity torn down recursively, and the list is then emptied. Entity
        /// fields are torn down recursively too. Every non-primitive field, strings included, is
        /// then set to null. Example: on a Meta, each KeyValuePair in metas loses its key and
        /// value, metas is emptied and nulled, and tag becomes null.
        /// </summary>
        private void gc()
        {
            this.PropertyChanged = null;
            var tei = this.GetType();
            if (tei != null)
            {
                var flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                foreach (var property in tei.GetFields(flags))
                {
                    if (property.IsSpecialName == true)
                        continue;

                    var propertyValue = property.GetValue(this);
                    if (propertyValue != null)
                    {
                        var nextListValue = propertyValue as System.Collections.IList;
                        if (nextListValue != null)
                        {
                            // OfType filters the list, so non-Entity items are skipped; the whole
                            // list is still cleared afterwards.
                            foreach (var nextEntityListValue in nextListValue.OfType<Entity>())
                            {
                                nextEntityListValue.gc();
                            }
                            nextListValue.Clear();
                        }

                        var nextEntityValue = propertyValue as Entity;
                        if (nextEntityValue != null)
                        {
                            nextEntityValue.gc();
                        }

                        ///プリミティブでないものをnull
                        if (property.FieldType.IsPrimitive == false)
                        {
                            property.SetValue(this, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any exception stops the walk where it happened and is swallowed. Fields already
        /// processed stay cleared, and the rest keep their values.
        /// </summary>
        public void GC()
        {
            try
            {
                gc();
            }
            catch (Exception)
            {
            }
        }

        #endregion

    }

    /// <summary>
    /// Xmlでシリアライズ可能な変更通知オブジェクト
    /// </summary>
    [XmlInclude(typeof(ClonableEntity))]
    [KnownType(typeof(ClonableEntity))]
    [DataContract(Name = "SerializableObject", Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(WorkspaceConfig))]
    [KnownType(typeof(WorkspaceConfig))]
    [XmlInclude(typeof(ClonableEntity))]
    [KnownType(typeof(ClonableEntity))]
    public class SerializableObject : Entity
    {
        /// <summary>
        /// One serializer, built for SerializableObject, is shared by every instance and by
        /// DeserializeXml.
        /// </summary>
        static Renrano.Utility.Interface.ISerializer xmlSerializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(SerializableObject));

        #region シリアライズ DeSerializeXml

        /// <summary>
        /// Writes this object to io at the stream's current position; being virtual, a subclass may
        /// change how it is written.
        /// </summary>
        public virtual void SerializeXml(System.IO.Stream io)
        {
            xmlSerializer.Serialize(this, io);
        }

        /// <summary>
        /// Reads from the stream's current position and returns null when the result is not a
        /// SerializableObject.
        /// </summary>
        public static SerializableObject DeserializeXml(System.IO.Stream io)
        {
            return xmlSerializer.Deserialize(io) as SerializableObject;
        }

        /// <summary>
        /// Unlike the shared serializer, this builds a serializer for T on every call and reads
        /// from a string instead of a stream; it returns null when the result is not a T.
        /// </summary>
        public static T DeserializeXmlWithInheritClass<T>(string xml) where T:Entity
        {
            var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(T));
            return serializer.Deserialize(xml) as T;
        }
        #endregion
    }

    /// <summary>
    /// Wrapper that gives any Entity a serializable root, used by Entity.Clone through AnyEntity;
    /// AnyEntities holds a list of entities in the same way.
    /// </summary>
    [DataContract(Name = "ClonableEntity", Namespace = "http://schema.vendor.example/2011")]
    public class ClonableEntity : SerializableObject
{
    #region プロパティ

    /// <summary>
    /// Entity
    /// </summary> 
    private Entity anyEntity;

    /// <summary>
    /// ObservableCollection
    /// </summary>
    private ObservableCollection<Entity> anyEntities;

    #endregion プロパティ

    #region プロパティの宣言

    /// <summary>
    ///Entity
    /// </summary>

    [DataMember]
    public virtual Entity AnyEntity
    {
        get
        {
            // On the first read of an unset value, an empty Entity is created and a change is
            // announced, so merely reading this property can raise PropertyChanged.
            if (this.anyEntity == null)
            {
                this.anyEntity = new Entity();
                this.OnAfterPropertyChanged("AnyEntity", this);
            }
            return this.anyEntity;
        }

        set
        {
            // When a value is already held, Equals skips the assignment for an equal value. Entity
            // and EntityBase define no Equals, so unless a subclass overrides it this is a
            // reference comparison. When nothing is held yet, the change is always announced, even
            // when null is assigned.
            if (this.anyEntity != null)
            {
                if (this.anyEntity.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("AnyEntity", this);
                    this.anyEntity = value;
                    this.OnAfterPropertyChanged("AnyEntity", this);
                }
            }
            else    
            {
                this.OnBeforePropertyChanged("AnyEntity", this);
                this.anyEntity = value;
                this.OnAfterPropertyChanged("AnyEntity", this);
            }
        }
    }

    /// <summary>
    ///ObservableCollection
    /// </summary>

    [DataMember]
    public virtual ObservableCollection<Entity> AnyEntities
    {
        get
        {
            // Lazily creates an empty collection on first read and announces it, like AnyEntity.
            if (this.anyEntities == null)
            {
                this.anyEntities = new ObservableCollection<Entity>();
                this.OnAfterPropertyChanged("AnyEntities", this);
            }
            return this.anyEntities;
        }

        set
        {
            if (this.anyEntities != null)
            {
                // ObservableCollection compares by reference, so assigning a different collection
                // with the same items still counts as a change.
                if (this.anyEntities.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("AnyEntities", this);
                    this.anyEntities = value;
                    this.OnAfterPropertyChanged("AnyEntities", this);
                }
            }
            else    
            {
                this.OnBeforePropertyChanged("AnyEntities", this);
                this.anyEntities = value;
                this.OnAfterPropertyChanged("AnyEntities", this);
            }
        }
    }

    #endregion プロパティの宣言

#region コンストラクタ
public ClonableEntity()
{
}
#endregion コンストラクタ
}
    
    /// <summary>
    /// 変更通知を行うメタデータ
    /// </summary>
    [DataContract(Name = "Meta", Namespace = "http://schema.vendor.example/2011")]
public class Meta : Entity
{
    #region プロパティ

    /// <summary>
    /// string
    /// </summary> 
    private string tag;

    /// <summary>
    /// ObservableCollection
    /// </summary>
    private ObservableCollection<KeyValuePair> metas;

    #endregion プロパティ

    #region プロパティの宣言

    /// <summary>
    ///string
    /// </summary>
    [DataMember]
    public virtual string Tag
    {
        get
        {
            return this.tag;
        }

        set
        {
            // Strings compare by value here. "a" → "a" raises nothing, "a" → null raises
            // before/after notices, and from a null tag every assignment notifies, null included.
            if (this.tag != null)
            {
                if (this.tag.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Tag", this);
                    this.tag = value;
                    this.OnAfterPropertyChanged("Tag", this);
                }
            }
            else    
            {
                this.OnBeforePropertyChanged("Tag", this);
                this.tag = value;
                this.OnAfterPropertyChanged("Tag", this);
            }
        }
    }

    /// <summary>
    ///ObservableCollection
    /// </summary>
    [DataMember]
    public virtual ObservableCollection<KeyValuePair> Metas
    {
        get
        {
            // Lazily creates the list and announces it, so the first read of Metas can raise
            // PropertyChanged.
            if (this.metas == null)
            {
                this.metas = new ObservableCollection<KeyValuePair>();
                this.OnAfterPropertyChanged("Metas", this);
            }
            return this.metas;
        }

        set
        {
            if (this.metas != null)
            {
                if (this.metas.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Metas", this);
                    this.metas = value;
                    this.OnAfterPropertyChanged("Metas", this);
                }
            }
            else    
            {
                this.OnBeforePropertyChanged("Metas", this);
                this.metas = value;
                this.OnAfterPropertyChanged("Metas", this);
            }
        }
    }

    #endregion プロパティの宣言

    #region プロパティアクセッサ

    /// <summary>
    /// SetMetaValueメソッド
    /// </summary> 
    /// <param name="dic">Dictionary&lt;string, object&gt;</param>
    public void SetMetaValue(Dictionary<string, object> dic)
    {
        // Each entry goes through the single-pair overload, so values are stored as strings; the
        // pairs are appended in the dictionary's enumeration order.
        foreach (var item in dic.Tap())
        {
            SetMetaValue(item.Key, item.Value.ToStringOrNull());
        }
    }

    /// <summary>
    /// SetMetaValueメソッド
    /// </summary> 
    /// <param name="key">文字列</param>
    /// <param name="value">文字列</param>
    public void SetMetaValue(string key, string value)
    {
        // The snapshot from ToArray lets pairs be removed from Metas while looping. Every pair
        // with the same key (ordinal, case-sensitive ==) is removed, and the new pair is appended
        // at the end. So updating a key moves it last: [a=1, b=2] with SetMetaValue("a","3")
        // becomes [b=2, a=3].
        foreach (var element in Metas.Tap().ToArray())
        {
            if (element.Key == key)
            {
                Metas.Remove(element);
            }
        }

        var meta = new KeyValuePair();
        meta.Key = key;
        meta.Value = value;
        Metas.Add(meta);
    }

    /// <summary>
    /// GetMetaValueメソッド
    /// </summary> 
    /// <param name="key">文字列</param>
    /// <returns>文字列</returns>
    public string GetMetaValue(string key)
    {
        // Returns the first pair with an exactly equal key. A null result means either that no
        // pair has the key or that its stored value is null.
        foreach (var element in Metas.Tap())
        {
            if (element.Key == key)
            {
                return element.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// GetMetaValueRegexメソッド
    /// </summary> 
    /// <param name="key">文字列</param>
    /// <returns>KeyValuePair一覧</returns>
    public IEnumerable<KeyValuePair> GetMetaValueRegex(string key)
    {
        // The key is used as a regular expression pattern, unanchored, so "net" also matches
        // "subnet". The method is an iterator, so Metas is scanned only when the result is
        // enumerated, and it sees the list as it is at that moment.
        foreach (var element in Metas.Tap())
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(element.Key, key) == true)
            {
                yield return element;
            }
        }
    }

    /// <summary>
    /// RemoveMetaValueメソッド
    /// </summary> 
    /// <param name="key">文字列</param>
    /// <param name="regex">正規表現モードで動作するか</param>
    public void RemoveMetaValue(string key, bool regex)
    {
        // Both branches work on a snapshot so Remove is safe inside the loop. With regex true,
        // "^pin\d+$" removes pin1 and pin23 but keeps pin1a. With regex false, only keys exactly
        // equal to key are removed.
        if (regex == true)
        {
            var matchedItems = Metas.Tap().ToArray();
            foreach (var element in matchedItems)
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(element.Key, key) == true)
                {
                    Metas.Remove(element);
                }
            }
        }
        else
        {
            var matchedItems = Metas.Tap().ToArray();
            foreach (var element in matchedItems)
            {
                if (element.Key == key)
                {
                    Metas.Remove(element);
                }
            }
        }
    }

    #endregion プロパティアクセッサ

#region コンストラクタ
public Meta()
{
}
#endregion コンストラクタ
}
    
    /// <summary>
    /// 変更通知を行うキー=>値のペア
    /// </summary>
    [DataContract(Name = "KeyValuePair", Namespace = "http://schema.vendor.example/2011")]
public class KeyValuePair : Entity
{
    #region プロパティ

    /// <summary>
    /// string
    /// </summary> 
    private string key;

    /// <summary>
    /// string
    /// </summary> 
    private string value;

    #endregion プロパティ

    #region プロパティの宣言

    /// <summary>
    ///string
    /// </summary>
    [DataMember]
    public virtual string Key
    {
        get
        {
            return this.key;
        }

        set
        {
            // Same change test as Meta.Tag: a non-null key compares by string value, and from null
            // every assignment notifies.
            if (this.key != null)
            {
                if (this.key.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Key", this);
                    this.key = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
            else    
            {
                this.OnBeforePropertyChanged("Key", this);
                this.key = value;
                this.OnAfterPropertyChanged("Key", this);
            }
        }
    }

    /// <summary>
    ///string
    /// </summary>
    [DataMember]
    public virtual string Value
    {
        get
        {
            return this.value;
        }

        set
        {
            // Inside this setter, value is the incoming argument and this.value is the stored
            // field; the comparison is between those two.
            if (this.value != null)
            {
                if (this.value.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.value = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
            else    
            {
                this.OnBeforePropertyChanged("Value", this);
                this.value = value;
                this.OnAfterPropertyChanged("Value", this);
            }
        }
    }

    #endregion プロパティの宣言

#region コンストラクタ
public KeyValuePair()
{
}
#endregion コンストラクタ
}
    
 
    
    /// <summary>
    /// 変更通知を実現する基底クラス
    /// </summary>
    [Serializable]
    public abstract class EntityBase
    {
        #region 生成・破棄

        /// <summary>
        /// EntityBaseInitialized is a virtual call from the constructor. An override therefore runs
        /// after the derived class's field initializers but before the derived constructor bodies.
        /// </summary>
        public EntityBase()
        {
            EntityBaseInitialized();
        }
        #endregion

        #region イベント
        protected virtual void EntityBaseInitialized()
        {
        }

        /// <summary>
        /// Does nothing here; Entity overrides it to clear subscribers through its property graph.
        /// </summary>
        protected virtual void ReleaseEvent()
        {

        }

        /// <summary>
        /// プロパティ変更前イベントへ変更
        /// </summary>
        protected virtual void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
        }

        /// <summary>
        /// プロパティ変更後イベントへ変更
        /// </summary>
        protected virtual void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
        }

        /// <summary>
        /// 現在のエンティティのプロパティ変更後イベントを発火させる
        /// 内部にあるEntityBaseのOnAfterPropertyChangedイベントを受けた時は
        /// これを呼び出す
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            // Uses this as the sender, so handlers up the parent chain see this entity as the one
            // that changed.
            this.OnAfterPropertyChanged(propertyName, this);
        }

        public void OnPropertyChanged(string propertyName,object sender)
        {
            // A sender that is not an EntityBase becomes null, so Entity's PropertyChanged then
            // fires with a null sender.
            this.OnAfterPropertyChanged(propertyName,sender as EntityBase);
        }
        #endregion
    }
}
#endregion SmartLayout.Entities

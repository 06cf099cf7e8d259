/*
 * Holds one node of a serializable view layout tree. Each ViewConfig records a view's type name,
 * key, visibility, docking, floating and size settings, and its Children list holds nested nodes.
 * The View-taking constructor captures these values from a live view. CreateInstance reverses
 * that: it creates a view from the stored type name and copies the values back through
 * CopyProperty, which may swap the result for a registered GhostView. Each setter raises the
 * inherited before- and after-change notifications around the assignment, passing the backing
 * field name rather than the property name, and skips both when the value is unchanged.
 */
using System;
using System.Xml.Serialization;
using Renrano.UserControlLibrary.DockWindow;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows;

namespace Renrano.UserControlLibrary.Vms
{
    /// <summary>
    /// ウィンドウ構成定義
    /// </summary>
    [DataContract(Name = "ViewConfig", Namespace = "http://schema.zaldarel.com/2011")]
    public class ViewConfig : Entity
    {
        /// <summary>
        /// Backing list for Children; it is null until the getter first reads it or the setter
        /// assigns it.
        /// </summary>
        ObservableCollection<ViewConfig> children;
        /// <summary>
        /// 構成情報リスト
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<ViewConfig> Children
        {
            // Creates the list lazily on first read and raises only the after-change notification
            // for that creation. Reading Children therefore never returns null, even after null
            // was assigned.
            get
            {
                if (this.children == null)
                {
                    this.children = new ObservableCollection<ViewConfig>();
                    this.OnAfterPropertyChanged("children", this);
                }
                return this.children;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references.
                // Assigning the same instance is ignored, while a different list with identical
                // items counts as a change. While the field is null, any value, including null, is
                // stored with both notifications.
                if (children != null)
                {
                    if (!children.Equals(value))
                    {
                        this.OnBeforePropertyChanged("children", this);
                        this.children = value;
                        this.OnAfterPropertyChanged("children", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("children", this);
                    this.children = value;
                    this.OnAfterPropertyChanged("children", this);
                }
            }
        }
        string viewtype;
        /// <summary>
        /// ビュータイプ
        /// </summary>
        [DataMember]
        public virtual string ViewType
        {
            get { return this.viewtype; }
            set
            {
                // Strings compare by value. While the field is null, every assignment, even of
                // null, raises both notifications. Once the field is set, assigning null counts as
                // a change because Equals(null) is false.
                if (viewtype != null)
                {
                    if (!viewtype.Equals(value))
                    {
                        this.OnBeforePropertyChanged("viewtype", this);
                        this.viewtype = value;
                        this.OnAfterPropertyChanged("viewtype", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("viewtype", this);
                    this.viewtype = value;
                    this.OnAfterPropertyChanged("viewtype", this);
                }
            }
        }
        string key;
        /// <summary>
        /// キー
        /// </summary>
        [DataMember]
        public virtual string Key
        {
            get { return this.key; }
            set
            {
                // Same rule as ViewType: a null field always takes the value with notifications;
                // otherwise only a different string is stored.
                if (key != null)
                {
                    if (!key.Equals(value))
                    {
                        this.OnBeforePropertyChanged("key", this);
                        this.key = value;
                        this.OnAfterPropertyChanged("key", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("key", this);
                    this.key = value;
                    this.OnAfterPropertyChanged("key", this);
                }
            }
        }
        bool isfloating;
        /// <summary>
        /// フローティングか
        /// </summary>
        [DataMember]
        public virtual bool IsFloating
        {
            get { return this.isfloating; }
            set
            {
                // The value-type properties from here on compare with Equals and have no null
                // branch. Each starts at false or 0 until assigned.
                if (!isfloating.Equals(value))
                {
                    this.OnBeforePropertyChanged("isfloating", this);
                    this.isfloating = value;
                    this.OnAfterPropertyChanged("isfloating", this);
                }

            }
        }
        bool isvisible;
        /// <summary>
        /// 表示されているか
        /// </summary>
        [DataMember]
        public virtual bool IsVisible
        {
            get { return this.isvisible; }
            set
            {
                if (!isvisible.Equals(value))
                {
                    this.OnBeforePropertyChanged("isvisible", this);
                    this.isvisible = value;
                    this.OnAfterPropertyChanged("isvisible", this);
                }

            }
        }
        bool isghost;
        /// <summary>
        /// ビューのゴースト化
        /// </summary>
        [DataMember]
        public virtual bool IsGhost
        {
            get { return this.isghost; }
            set
            {
                if (!isghost.Equals(value))
                {
                    this.OnBeforePropertyChanged("isghost", this);
                    this.isghost = value;
                    this.OnAfterPropertyChanged("isghost", this);
                }

            }
        }

        double dockedheight;
        /// <summary>
        /// ドック時の高さ
        /// </summary>
        [DataMember]
        public virtual double DockedHeight
        {
            get { return this.dockedheight; }
            set
            {
                // double.Equals treats NaN as equal to NaN, so assigning NaN twice raises
                // notifications only the first time, unlike a comparison with ==.
                if (!dockedheight.Equals(value))
                {
                    this.OnBeforePropertyChanged("dockedheight", this);
                    this.dockedheight = value;
                    this.OnAfterPropertyChanged("dockedheight", this);
                }

            }
        }
        double dockedwidth;
        /// <summary>
        /// ドック時の幅
        /// </summary>
        [DataMember]
        public virtual double DockedWidth
        {
            get { return this.dockedwidth; }
            set
            {
                if (!dockedwidth.Equals(value))
                {
                    this.OnBeforePropertyChanged("dockedwidth", this);
                    this.dockedwidth = value;
                    this.OnAfterPropertyChanged("dockedwidth", this);
                }


            }
        }

        double hidableheight;
        /// <summary>
        /// 隠れた場合の高さ
        /// </summary>
        [DataMember]
        public virtual double HidableHeight
        {
            get { return this.hidableheight; }
            set
            {
                if (!hidableheight.Equals(value))
                {
                    this.OnBeforePropertyChanged("hidableheight", this);
                    this.hidableheight = value;
                    this.OnAfterPropertyChanged("hidableheight", this);
                }

            }
        }
        double hidablewidth;
        /// <summary>
        ///隠れた場合の幅
        /// </summary>
        [DataMember]
        public virtual double HidableWidth
        {
            get { return this.hidablewidth; }
            set
            {
                if (!hidablewidth.Equals(value))
                {
                    this.OnBeforePropertyChanged("hidablewidth", this);
                    this.hidablewidth = value;
                    this.OnAfterPropertyChanged("hidablewidth", this);
                }

            }
        }
        bool isdocument;
        /// <summary>
        /// ドキュメントか
        /// </summary>
        [DataMember]
        public virtual bool IsDocument
        {
            get { return this.isdocument; }
            set
            {
                if (!isdocument.Equals(value))
                {
                    this.OnBeforePropertyChanged("isdocument", this);
                    this.isdocument = value;
                    this.OnAfterPropertyChanged("isdocument", this);
                }

            }
        }
        bool isribbon;
        /// <summary>
        /// リボンか
        /// </summary>
        [DataMember]
        public virtual bool IsRibbon
        {
            get { return this.isribbon; }
            set
            {
                if (!isribbon.Equals(value))
                {
                    this.OnBeforePropertyChanged("isribbon", this);
                    this.isribbon = value;
                    this.OnAfterPropertyChanged("isribbon", this);
                }

            }
        }
        bool istoolbar;
        /// <summary>
        /// ツールバーか
        /// </summary>
        [DataMember]
        public virtual bool IsToolBar
        {
            get { return this.istoolbar; }
            set
            {
                if (!istoolbar.Equals(value))
                {
                    this.OnBeforePropertyChanged("istoolbar", this);
                    this.istoolbar = value;
                    this.OnAfterPropertyChanged("istoolbar", this);
                }

            }
        }

        double floatingtop;
        /// <summary>
        /// フローティング時の縦位置
        /// </summary>
        [DataMember]
        public virtual double FloatingTop
        {
            get { return this.floatingtop; }
            set
            {
                if (!floatingtop.Equals(value))
                {
                    this.OnBeforePropertyChanged("floatingtop", this);
                    this.floatingtop = value;
                    this.OnAfterPropertyChanged("floatingtop", this);
                }

            }
        }
        double floatingleft;
        /// <summary>
        /// フローティング時の横位置
        /// </summary>
        [DataMember]
        public virtual double FloatingLeft
        {
            get { return this.floatingleft; }
            set
            {
                if (!floatingleft.Equals(value))
                {
                    this.OnBeforePropertyChanged("floatingleft", this);
                    this.floatingleft = value;
                    this.OnAfterPropertyChanged("floatingleft", this);
                }

            }
        }
        double floatingheight;
        /// <summary>
        /// フローティング時の高さ
        /// </summary>
        [DataMember]
        public virtual double FloatingHeight
        {
            get { return this.floatingheight; }
            set
            {
                if (!floatingheight.Equals(value))
                {
                    this.OnBeforePropertyChanged("floatingheight", this);
                    this.floatingheight = value;
                    this.OnAfterPropertyChanged("floatingheight", this);
                }

            }
        }
        double floatingwidth;
        /// <summary>
        /// フローティング時の幅
        /// </summary>
        [DataMember]
        public virtual double FloatingWidth
        {
            get { return this.floatingwidth; }
            set
            {
                if (!floatingwidth.Equals(value))
                {
                    this.OnBeforePropertyChanged("floatingwidth", this);
                    this.floatingwidth = value;
                    this.OnAfterPropertyChanged("floatingwidth", this);
                }

            }
        }

        /// <summary>
        /// 表示中のビュー
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public View View { get; set; }
        DockDirection ddir;
        /// <summary>
        /// Dock方向
        /// </summary>
        [DataMember]
        public virtual DockDirection Dock
        {
            get { return this.ddir; }
            set
            {
                // Enum properties compare with == and return early, so an unchanged direction
                // raises no notification.
                if (ddir == value)
                {
                    return;
                }
                this.OnBeforePropertyChanged("ddir", this);
                this.ddir = value;
                this.OnAfterPropertyChanged("ddir", this);
            }
        }
        DockDirection defaultdir;
        /// <summary>
        /// Default Dock方向
        /// </summary>
        [DataMember]
        public virtual DockDirection DefalutDock
        {
            get { return this.defaultdir; }
            set
            {
                // Kept apart from Dock, although the View constructor fills both from the view's
                // current Dock; CopyProperty writes each back to its own view property.
                if (defaultdir == value)
                {
                    return;
                }
                this.OnBeforePropertyChanged("defaultdir", this);
                this.defaultdir = value;
                this.OnAfterPropertyChanged("defaultdir", this);
            }
        }
        Orientation dir;
        /// <summary>
        /// 方向
        /// </summary>
        [DataMember]
        public virtual Orientation Orientation
        {
            get { return this.dir; }
            set
            {
                if (dir == value)
                {
                    return;
                }
                this.OnBeforePropertyChanged("dir", this);
                this.dir = value;
                this.OnAfterPropertyChanged("dir", this);
            }
        }

        /// <summary>
        /// Leaves all flags false, sizes at 0, directions at their enum defaults and the strings
        /// null.
        /// </summary>
        public ViewConfig() : base()
        {

        }


        /// <summary>
        /// Captures a live view's state. The key and ghost flag come only from a ContentView or a
        /// GhostView. If the view matches both, the GhostView branch runs last and its values win.
        /// For any other view, Key stays null and IsGhost false.
        /// </summary>
        public ViewConfig(View view) : this()
        {
            this.View = view;
            if (view is ContentView)
            {
                this.Key = (view as ContentView).Key;
                IsGhost = false;
            }
            if (view is GhostView)
            {
                this.Key = (view as GhostView).Key;
                IsGhost = true;
            }
            this.IsVisible = view.IsVisible;
            this.Dock = view.Dock;
            this.DefalutDock = view.Dock;
            // Only the numeric part of each GridLength is kept. CopyProperty rebuilds it in
            // pixels, so a docked height of 2 star comes back as 2 pixels.
            this.DockedHeight = view.DockedHeight.Value;
            this.DockedWidth = view.DockedWidth.Value;
            this.HidableHeight = view.HidableHeight;
            this.HidableWidth = view.HidableWidth;
            this.IsDocument = view.IsDocument;
            this.IsRibbon = view.IsRibbon;
            this.IsToolBar = view.IsToolBar;
            this.IsFloating = view.IsFloating;
            this.FloatingHeight = view.FloatingHeight;
            this.FloatingWidth = view.FloatingWidth;
            this.FloatingLeft = view.FloatingLeft;
            this.FloatingTop = view.FloatingTop;
            // Type.ToString gives the namespace-qualified name without the assembly, and this is
            // the string GetViewType later resolves.
            this.ViewType = view.GetType().ToString();
            // DockGroup and HidableDocGroup keep orientation in their own Orientation property and
            // are tested in that order; any other view supplies ViewOrientation. CopyProperty
            // writes back in the same order.
            if(view is DockGroup)
            {
                this.Orientation = (view as DockGroup).Orientation;
            }else if(view is HidableDocGroup)
            {
                this.Orientation = (view as HidableDocGroup).Orientation;
            }
            else
            {
                this.Orientation = view.ViewOrientation;
            }
        }
        /// <summary>
        /// ビュー作成
        /// </summary>
        public View CreateInstance()
        {
            View ret = null;
            try
            {
                // Returns null in several cases: the name does not resolve, the created object is
                // not a View, or creation or copying throws, for example when there is no public
                // parameterless constructor. The catch swallows every exception.
                ret = Activator.CreateInstance(this.GetViewType()) as View;
                if (ret != null)
                {
                    // Passed by ref because CopyProperty may replace the new view with a GhostView
                    // wrapper; ret then holds the wrapper, and that is what the caller receives.
                    this.CopyProperty(ref ret);
                }
                return ret;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// 指定viewにプロパティコピー
        /// </summary>
        /// <param name="view">コピー先</param>
        public void CopyProperty(ref View view)
        {
            // Writes the stored values back onto the view; Children are not applied here.
            view.IsVisible = IsVisible;
            view.Dock = Dock;
            view.DefalutDock = DefalutDock;
            // Stored numbers are applied as pixel lengths whatever unit the view used before.
            view.DockedHeight = new GridLength(DockedHeight, GridUnitType.Pixel);
            view.DockedWidth = new GridLength(DockedWidth, GridUnitType.Pixel);
            view.HidableHeight = HidableHeight;
            view.HidableWidth = HidableWidth;
            view.IsDocument = IsDocument;
            view.IsRibbon = IsRibbon;
            view.IsToolBar = IsToolBar;
            view.IsFloating = IsFloating;
            view.FloatingHeight = FloatingHeight;
            view.FloatingWidth = FloatingWidth;
            view.FloatingLeft = FloatingLeft;
            view.FloatingTop = FloatingTop;
            if(view is DockGroup)
            {
                (view as DockGroup).Orientation = this.Orientation;
            }else if(view is HidableDocGroup)
            {
                (view as HidableDocGroup).Orientation = this.Orientation;
            }
            else
            {
                view.ViewOrientation = this.Orientation;
            }
            // For a ghost config, the configured view is wrapped in a new GhostView, which is
            // added to DockManager.Instance.GhostViews and replaces the caller's reference.
            if (IsGhost)
            {
                var ghost = new GhostView(view as ContentView, true);
                DockManager.Instance.GhostViews.Add(ghost);
                view = ghost;
            }
        }
        /// <summary>
        /// ビュータイプ
        /// </summary>
        public System.Type GetViewType()
        {
            // Type.GetType with a name that lacks the assembly searches only the calling assembly
            // and the core library. It returns null when the name is not found and throws when
            // ViewType is null; CreateInstance handles both cases.
            return System.Type.GetType(this.ViewType);
        }
        /// <summary>
        /// 子ビュー追加
        /// </summary>
        /// <param name="config">追加するビュー</param>
        public void AddChild(ViewConfig config)
        {
            // Goes through the Children getter, so the list is created on first use; duplicates
            // are not checked.
            this.Children.Add(config);
        }
    }
}

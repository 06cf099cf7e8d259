using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using System.Xml.XPath;


using Renrano.Utility;
using Renrano.Utility.IO;

namespace Renrano.UI.Document.StartupDocument
{
    using Renrano.Data.Web;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Http;
    using Renrano.Utility.Wpf;

    using UserControl = System.Windows.Controls.UserControl;

    using XmlDocument = System.Xml.XmlDocument;
    using XmlNode = System.Xml.XmlNode;

    /// <summary>
    /// StartUpVisualDocument2_TopicsView.xaml の相互作用ロジック
    /// </summary>
    public class StartUpVisualDocument2_TopicsView : UserControl, System.Windows.Markup.IComponentConnector
    {
        public StartUpVisualDocument2_TopicsView()
        {
            InitializeComponent();
        }

        public class FaultTopicsViewModel : TopicsViewModel
        {
            static FaultTopicsViewModel cache = null;

            public FaultTopicsViewModel(Messenger messenger)
            {
                if (cache is null)
                {
                    ItemModel[] elements = null;
                    Task.Run(() =>
                    {
                        try
                        {
                            var response = Rest.ApiCall(Rest.APIs.rss_fault_topics_feed);
                            if (response.StatusCode.IsOK())
                            {
                                elements = GetItemsFormRssResponse(response)
                                    .ToArray();
                            }
                        }
                        catch
                        {

                        }
                    })
                        .ContinueWith(_ =>
                        {
                            if (elements is not null)
                                foreach (var item in elements)
                                    Items.Add(item);

                            messenger.Send(new GenericMessage<string>("topics caching"));

                            cache = this;
                        }
                        , System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    foreach (var item in cache.Items)
                        Items.Add(item);
                }
            }
        }

        public class ReleaseTopicsViewModel : TopicsViewModel
        {
            static ReleaseTopicsViewModel cache = null;

            public ReleaseTopicsViewModel(Messenger messenger)
            {
                if (cache is null)
                {
                    ItemModel[] elements = null;
                    Task.Run(() =>
                    {
                        try
                        {
                            var response = Rest.ApiCall(Rest.APIs.rss_release_topics_feed);
                            if (response.StatusCode.IsOK())
                            {
                                elements = GetItemsFormRssResponse(response)
                                    .ToArray();
                            }
                        }
                        catch
                        {

                        }
                    })
                        .ContinueWith(_ =>
                        {
                            if (elements is not null)
                                foreach (var item in elements)
                                    Items.Add(item);

                            messenger.Send(new GenericMessage<string>("topics caching"));

                            cache = this;
                        }
                        , System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    foreach (var item in cache.Items)
                        Items.Add(item);
                }
            }
        }


        public class NewsTopicsViewModel : TopicsViewModel
        {
            static NewsTopicsViewModel cache = null;

            public NewsTopicsViewModel(Messenger messenger)
            {
                if (cache is null)
                {
                    ItemModel[] elements = null;
                    Task.Run(() =>
                    {
                        try
                        {
                            var response = Rest.ApiCall(Rest.APIs.rss_news_topics_feed);
                            if (response.StatusCode.IsOK())
                            {
                                elements = GetItemsFormRssResponse(response)
                                    .ToArray();
                            }
                        }
                        catch
                        {

                        }
                    })
                        .ContinueWith(_ =>
                        {
                            if (elements is not null)
                                foreach (var item in elements)
                                    Items.Add(item);

                            messenger.Send(new GenericMessage<string>("topics caching"));

                            cache = this;
                        }
                        , System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    foreach (var item in cache.Items)
                        Items.Add(item);
                }
            }
        }



        public class TopicsViewModel : Renrano.Utility.Wpf.ObservableObject
        {
            const int MaxCountOfTopics = 5;

            #region Items
            public const string ItemsPropertyName = "Items";
            ObservableCollection<ItemModel> items = new ObservableCollection<ItemModel>() { };
            public ObservableCollection<ItemModel> Items
            {
                get => items;
                set => base.Set(ItemsPropertyName, ref this.items, value);
            }
            #endregion

            protected static IEnumerable<ItemModel> GetItemsFormRssResponse(HttpTemporaryResponse res)
            {
                if (res.StatusCode.IsOK())
                {
                    using var stream = res.ResponseMemoryStore.CreateStreamReader();
                    using var sr = System.Xml.XmlReader.Create(stream);
                    var xml = new XmlDocument();
                    xml.Load(sr);

                    var dt_itemd = xml.SelectNodes(TopicsXMLNodeSelector.XPathItem);

                    int counter = MaxCountOfTopics;
                    foreach (XmlNode v in dt_itemd)
                    {
                        string title = null;
                        DateTime? pubDate = null;
                        string category = null;
                        string link = null;
                        if (v.HasChildNodes)
                        {
                            foreach (XmlNode z in v.ChildNodes)
                            {
                                switch (z.Name)
                                {
                                    case TopicsXMLNodeSelector.DocumentTags.Item.Title:
                                        title = z.InnerText;
                                        break;
                                    case TopicsXMLNodeSelector.DocumentTags.Item.PubDate:
                                        pubDate = z.InnerText.OrDefault<DateTime?>(null);
                                        break;
                                    case TopicsXMLNodeSelector.DocumentTags.Item.Category:
                                        category = z.InnerText;
                                        break;
                                    case TopicsXMLNodeSelector.DocumentTags.Item.Link:
                                        link = z.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }

                            if (title.IsPresent() &&
                                category.IsPresent() &&
                                link.IsPresent())
                            {
                                if (counter == 0)
                                {
                                    break;
                                }
                                counter--;
                                yield return new TopicModel()
                                {
                                    Title = title,
                                    Url = link,
                                    TouchedAt = pubDate,
                                    Icon = GetIconFromCategory(category)
                                };
                            }
                        }
                    }
                }
            }

            protected static Icons GetIconFromCategory(string category)
            {
                switch (category)
                {
                    case KtsProperties.urlCategory_Info:
                        return Icons._info;
                    case KtsProperties.urlCategory_Event:
                        return Icons._event;
                    case KtsProperties.urlCategory_Release:
                        return Icons._release;
                    case KtsProperties.urlCategory_Bug:
                        return Icons._release;
                    case KtsProperties.urlCategory_Important:
                    case KtsProperties.TopicsCategory.Important:
                        return Icons._important;
                    case KtsProperties.TopicsCategory.HowToUse:
                        return Icons._seminar;
                    default:
                        break;
                }

                return Icons._unknown;
            }

        }

        public class TopicModel : ItemModel
        {

        }

        /// <summary>
        /// トピック一覧の項目クラス
        /// </summary>
        public abstract class ItemModel : Renrano.Utility.Wpf.ObservableObject
        {
            #region Title
            public const string TitlePropertyName = "Title";
            string title;
            public string Title
            {
                get => title;
                set => base.Set(TitlePropertyName, ref this.title, value);
            }
            #endregion
            #region Url
            public const string UrlPropertyName = "Url";
            string url;
            public string Url
            {
                get => url;
                set => base.Set(UrlPropertyName, ref this.url, value);
            }
            #endregion
            #region Icon
            public const string IconPropertyName = "Icon";
            Icons icon;
            public Icons Icon
            {
                get => icon;
                set => base.Set(IconPropertyName, ref this.icon, value);
            }
            #endregion
            #region TouchedAt
            public const string TouchedAtPropertyName = "TouchedAt";
            DateTime? touchedAt;
            public DateTime? TouchedAt
            {
                get => touchedAt;
                set => base.Set(TouchedAtPropertyName, ref this.touchedAt, value);
            }
            #endregion

            RelayCommand commnad;
            public RelayCommand OpenCommand => commnad ?? (commnad = _create_open_command());

            protected virtual RelayCommand _create_open_command()
                => new RelayCommand(() =>
                {
                    if (Uri.TryCreate(url, UriKind.Absolute, out var uri) &&
                        (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                    {
                        Process.Start(url, null);
                    }
                });

            public ItemModel SampleSeed()
            {
                Title = Guid.NewGuid().ToString();
                return this;
            }
        }

        public enum Icons
        {
            _unknown,
            _info,
            _event,
            _important,
            _release,
            _seminar,
        }

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Renrano.UI.Document;component/document/startupdocument/startupvisualdocument2" +
                    "_topicsview.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }

    }
}

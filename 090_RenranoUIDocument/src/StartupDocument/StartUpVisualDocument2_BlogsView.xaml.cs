/*
 * A startup-page control that lists blog entries read from RSS feeds. BlogsViewModel holds an
 * observable list of ItemModel entries and a page url, and its static parser turns a feed response
 * into at most ten BlogModel entries. Each subclass constructor fetches its feed on a background
 * task, adds the results on the constructor's synchronization context, and sends an error message
 * if nothing was parsed. Each subclass then keeps itself in a static field, so later instances
 * copy its items instead of fetching again. The SizeChanged handler keeps each entry's Width tied
 * to the width of its panel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using Renrano;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using LMString = System.LM.String;

namespace Renrano.UI.Document.StartupDocument
{
    /// <summary>
    /// StartUpVisualDocument2_BlogsView.xaml の相互作用ロジック
    /// </summary>
    public partial class StartUpVisualDocument2_BlogsView : UserControl
    {
        public StartUpVisualDocument2_BlogsView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the bound entry 220 px narrower than its StackPanel; for example, an ActualWidth
        /// of 800 sets Width to 580. It does nothing unless the sender is a StackPanel whose data
        /// context is a BlogModel.
        /// </summary>
        private void Panel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var dataContext = WpfUtility.GetDataContext(sender) as BlogModel;
            var stackPanel = sender as StackPanel;
            if (dataContext is not null && stackPanel is not null)
                dataContext.Width = stackPanel.ActualWidth - 220;
        }

        /// <summary>
        /// Adds nothing to ItemModel; it is the concrete type the RSS parser creates.
        /// </summary>
        public class BlogModel : ItemModel
        {
        }

        /// <summary>
        /// Data for one feed entry; each setter passes its matching name constant to Set, so change
        /// notifications carry exactly these names.
        /// </summary>
        public abstract class ItemModel : ObservableObject
        {
            public const string TitlePropertyName = nameof(Title);
            string _title;
            public const string DescriptionPropertyName = nameof(Description);
            string _description;
            public const string UrlPropertyName = nameof(Url);
            string _url;
            public const string ImageUrlPropertyName = nameof(ImageUrl);
            /// <summary>
            /// Starts as an empty string, but the parser assigns null when an item has no imageUrl
            /// child.
            /// </summary>
            string _imageUrl = "";
            public const string TouchedAtPropertyName = nameof(TouchedAt);
            /// <summary>
            /// Backing field for TouchedAt; it stays null when the feed gave no pubDate or the text
            /// did not convert.
            /// </summary>
            DateTime? _dateTime;
            public const string WidthPropertyName = nameof(Width);
            /// <summary>
            /// Set by Panel_SizeChanged, not by the feed.
            /// </summary>
            double _width;

            public string Title
            {
                get => _title;
                set => Set(TitlePropertyName, ref _title, value);
            }
            public string Description
            {
                get => _description;
                set => Set(DescriptionPropertyName, ref _description, value);
            }
            public string Url
            {
                get => _url;
                set => Set(UrlPropertyName, ref _url, value);
            }
            public string ImageUrl
            {
                get => _imageUrl;
                set => Set(ImageUrlPropertyName, ref _imageUrl, value);
            }
            public DateTime? TouchedAt
            {
                get => _dateTime;
                set => Set(TouchedAtPropertyName, ref _dateTime, value);
            }
            public double Width
            {
                get => _width;
                set => Set(WidthPropertyName, ref _width, value);
            }

            RelayCommand _openCommand;
            /// <summary>
            /// Built on first read and reused afterwards.
            /// </summary>
            public RelayCommand OpenCommand => _openCommand ?? (_openCommand = _create_open_command());
            protected virtual RelayCommand _create_open_command()
            {
                return new RelayCommand(() =>
                {
                    if (!Uri.TryCreate(Url, UriKind.Absolute, out var uri)
                        || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                        return;
                    // Url is passed through the "{0}" template of the F helper before it is
                    // started.
                    Process.Start(
                        "{0}".F(
                            Url
                        ));
                });
            }
        }

        public class BlogsViewModel : ObservableObject
        {
            public const string ItemsPropertyName = nameof(Items);
            /// <summary>
            /// Starts as an empty collection, so subclass constructors can Add to it directly.
            /// </summary>
            ObservableCollection<ItemModel> _items = new ObservableCollection<ItemModel>();

            public const string urlPropertyName = nameof(url);
            string _url;

            public ObservableCollection<ItemModel> Items
            {
                get { return _items; }
                set
                {
                    Set(ItemsPropertyName, ref _items, value);
                }
            }

            public string url
            {
                get => _url;
                set => Set(urlPropertyName, ref _url, value);
            }

            RelayCommand _openCommand;
            public RelayCommand OpenCommand => _openCommand ?? (_openCommand = _create_open_command());
            protected virtual RelayCommand _create_open_command()
            {
                return new RelayCommand(() =>
                {
                    // Starts the list's url itself, not an entry's Url.
                    Process.Start(url);
                });
            }

            /// <summary>
            /// Lazy iterator, so nothing is parsed until it is enumerated. A non-OK status yields
            /// nothing. Otherwise the whole body is loaded into an XmlDocument and each
            /// /rss/channel/item is read child by child. If a child name repeats, its last value
            /// wins, and unknown children are ignored.
            /// </summary>
            protected static IEnumerable<ItemModel> GetItemsFormRssResponse(HttpTemporaryResponse res)
            {
                // Cap on yielded entries; skipped items do not count toward it.
                int remaining = 10;
                if (res.StatusCode.IsOK())
                {
                    using var resStream = res.ResponseMemoryStore.CreateStreamReader();
                    using var reader = XmlReader.Create(resStream);
                    var doc = new XmlDocument();
                    doc.Load(reader);

                    foreach (XmlNode item in doc.SelectNodes($"/rss/channel/item"))
                    {
                        if (item.HasChildNodes)
                        {
                            string? title = null;
                            DateTime? pubDate = null;
                            string? desc = null;
                            string? link = null;
                            string? imageUrl = null;
                            foreach (XmlNode c in item.ChildNodes)
                            {
                                switch (c.Name)
                                {
                                    case "title":
                                        title = c.InnerText;
                                        break;
                                    case "pubDate":
                                        // Text that does not convert falls back to null rather
                                        // than throwing.
                                        pubDate = c.InnerText.OrDefault<DateTime?>(null);
                                        break;
                                    case "description":
                                        desc = c.InnerText;
                                        break;
                                    case "link":
                                        link = c.InnerText;
                                        break;
                                    case "imageUrl":
                                        imageUrl = c.InnerText;
                                        break;
                                }
                            }

                            // Items lacking a title, description or link are dropped without using
                            // up the cap.
                            if (title.IsPresent() && desc.IsPresent() && link.IsPresent())
                            {
                                // The check comes before the decrement, so exactly ten are
                                // yielded; with twelve valid items, the eleventh ends the
                                // iteration.
                                if (remaining == 0)
                                    yield break;
                                remaining--;
                                yield return new BlogModel
                                {
                                    Title = title,
                                    Description = desc,
                                    Url = link,
                                    TouchedAt = pubDate,
                                    ImageUrl = imageUrl,
                                };
                            }
                        }
                    }
                }
            }
        }

        public class TutorialBlogsViewModel : BlogsViewModel
        {
            /// <summary>
            /// Shared by every instance of this class and set only after the first fetch completes.
            /// </summary>
            static TutorialBlogsViewModel InstanceCache;

            public TutorialBlogsViewModel(Messenger messenger)
                : base()
            {
                // The list page comes from a localized message key.
                url = Renrano_.Message(LMString.Str_URL_StatupBlogsBeginner);

                // if we have a instance already, we substitute the previous data instead wait refresh.
                if (InstanceCache is not null)
                {
                    // Copies references, so the new list holds the same ItemModel objects as the
                    // cached one.
                    foreach (var item in InstanceCache.Items)
                        Items.Add(item);
                }
                else
                {
                    // Written by the background task and read by the continuation, which runs only
                    // after that task completes.
                    ItemModel[]? items = default;

                    // ToArray inside the try forces the lazy parser to run here, off the UI
                    // thread, so parse errors are caught too.
                    Task.Run(() => {
                        
                        // Any exception from the call or the XML parse leaves items null, so no
                        // entries are added and the error message is sent.
                        try
                        {
                            var res = Rest.ApiCall(Rest.APIs.rss_tutorial_blogs_feed);
                            if (res.StatusCode.IsOK())
                                items = GetItemsFormRssResponse(res).ToArray();
                        }
                        catch { }

                    }).ContinueWith(task =>
                    {

                        // Runs on the synchronization context current when the constructor ran, so
                        // the ObservableCollection is changed there.
                        if (items is not null)
                        {
                            foreach (var item in items)
                                Items.Add(item);
                        }
                        else
                        {
                            // Sent when the call threw or the fetch did not return OK.
                            messenger.Send(new GenericMessage<string>(Renrano_.Message(LMString.TabStart2_Tutorial_Error)));
                        }
                        // Set after failures as well, so later instances copy whatever Items
                        // holds, possibly nothing, and do not fetch again. An instance created
                        // before this point still finds no cache and fetches on its own.
                        InstanceCache = this;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
        }

        /// <summary>
        /// Same flow as TutorialBlogsViewModel, with its own cache, feed and error message.
        /// </summary>
        public class BeginnerBlogsViewModel : BlogsViewModel
        {
            static BeginnerBlogsViewModel InstanceCache;

            public BeginnerBlogsViewModel(Messenger messenger)
                : base()
            {
                url = Renrano_.Message(LMString.Str_URL_StatupBlogsExperienced);

                // if we have a instance already, we substitute the previous data instead wait refresh.
                if (InstanceCache is not null)
                {
                    foreach (var item in InstanceCache.Items)
                        Items.Add(item);
                }
                else
                {
                    ItemModel[] ? items = default;

                    Task.Run(() => {
                        
                        try
                        {
                            // The network call and the parse run on a pool thread, and any
                            // exception leaves items null.
                            var res = Rest.ApiCall(Rest.APIs.rss_beginner_blogs_feed);
                            if (res.StatusCode.IsOK())
                                items = GetItemsFormRssResponse(res).ToArray();
                        }
                        catch { }

                    }).ContinueWith(task =>
                    {

                        if (items is not null)
                        {
                            foreach (var item in items)
                                Items.Add(item);
                        }
                        else
                        {
                            // Sent when the call threw, the status was not OK, or parsing failed.
                            messenger.Send(new GenericMessage<string>(Renrano_.Message(LMString.TabStart2_Blog_Error)));
                        }
                        // Caches this instance whatever the outcome, as in TutorialBlogsViewModel.
                        InstanceCache = this;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
        }
    }
}

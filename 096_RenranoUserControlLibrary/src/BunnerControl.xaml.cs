/*
 * Shows a rotating WPF banner built from locally stored images, chosen by the current culture.
 * Unless Profile.VIP is set, the constructor wires the events, picks a key list and starts the
 * first banner's open storyboard. When the open storyboard completes, a rotation timer waits
 * AnimationTime seconds and then starts the close storyboard. When the close storyboard completes,
 * key moves to the next entry and the open storyboard starts again, so the banners cycle in a
 * loop. Hovering the canvas makes it jitter until the mouse leaves, and a click opens the link
 * that BunnerLoaclResource maps to the current key.
 */
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using static Renrano.Data.Web.Rest;

namespace Renrano.UserControlLibrary
{
    public partial class BunnerControl : ContentControl, INotifyPropertyChanged, IDisposable
    {
        private BunnerView _BunnerView;

        /// <summary>
        /// Both storyboards are created once in EventAddEventlisner, and Setup_Animation refills
        /// their children each time a banner is shown. OpenStory scales "st1" in, and CloseStory
        /// shrinks it to zero before the image is swapped.
        /// </summary>
        private Storyboard OpenStory;
        private Storyboard CloseStory;

        #region
        public const string ImageProperty = "Image";
        /// <summary>
        /// The DataContext is this control, so raising PropertyChanged here refreshes XAML bound to
        /// Image when the banner advances. Assigning the same brush reference raises nothing.
        /// </summary>
        public ImageBrush Image
        {
            get { return image; }
            set
            {
                if (value == image)
                    return;
                image = value;
                OnPropertyChanged(nameof(Image));
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a subscriber removed after the null
            // check cannot turn the call into a null invocation.
            var handler = this.PropertyChanged;
            if (handler == null)
                return;
            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// These act as the rotation pivot in Vibration, using integer halves: 257 / 2 = 128 and 56
        /// / 2 = 28.
        /// </summary>
        private int imagewidth = 257, imageheight = 56; //the width and height of the image
        /// <summary>
        /// Counted in seconds and multiplied by 1000 for the rotation timer, so 8 gives 8000 ms.
        /// </summary>
        private int AnimationTime = 8;
        private ImageBrush image;
        private System.Windows.Forms.Timer vibration_timer, rotation_timer;
        private string key;
        /// <summary>
        /// The list order is the display order, and key always holds the entry currently shown.
        /// </summary>
        private List<string> keycollect = new List<string>();
        public BunnerControl()
        {
            InitializeComponent();
            // VIP returns before any wiring, so the control never starts storyboards or timers and
            // never sets its DataContext.
            if (Profile.VIP) return;
            // This must run before Initial, because Setup_Animation fills and starts OpenStory and
            // CloseStory.
            EventAddEventlisner();
            Initial();
            DataContext = this;
        }
        #region event
        private void ctlBanner_Click(object sender, RoutedEventArgs e)
        {
            // A key with no mapped link yields null, so the click does nothing.
            var link = BunnerLoaclResource.AtLink(key);
            if (link != null)
                Process.Start(link, null);
        }
        private void OpenStory_Completed(object sender, EventArgs e) => ResetRotationTimer();
        private void CloseStory_Completed(object sender, EventArgs e)
        {
            // If key is null, IndexOf(\"\") gives -1, so index + 1 is 0 and the first entry is
            // picked. After the last entry, At(index + 1) yields null and the ?? falls back to
            // entry 0. For example, with the seven Japanese keys, "RE-DAY11" (index 6) wraps back
            // to "1".
            var index = keycollect.IndexOf(key ?? "");
            var next = keycollect.At(index + 1) ?? keycollect.At(0);
            if (next != null)
            {
                key = next;
                Image = BunnerLoaclResource.AtBrush(next);
                Setup_Animation(0);
            }
        }
        private void ctlCanvas_MouseLeave(object sender, MouseEventArgs e)
        {
            vibration_timer.Stop();
            vibration_timer.Dispose();
            // Only the rotation is cleared here. The Canvas.Left and Canvas.Top offsets keep
            // whatever values Vibration last set.
            this.ctlCanvas.RenderTransform = Transform.Identity;
        }
        private void ctlCanvas_MouseEnter(object sender, MouseEventArgs e) => ResetVibrationTimer();
        #endregion

        #region UserMethods
        private void EventAddEventlisner()
        {
            ctlBunner.Click += ctlBanner_Click;
            ctlCanvas.MouseEnter += this.ctlCanvas_MouseEnter;
            ctlCanvas.MouseLeave += this.ctlCanvas_MouseLeave;
            OpenStory = new Storyboard();       //think of this as the thing that sequences moments on the flow
            OpenStory.Completed += this.OpenStory_Completed;
            CloseStory = new Storyboard();
            CloseStory.Completed += this.CloseStory_Completed;
        }
        private void Initial()  //do most of the data-loading here
        {
            // The ja-JP culture gets a seven-key list and every other culture gets a four-key
            // list. Each key also appears in BunnerLoaclResource's table, which supplies the image
            // and the link.
            if (LM.CurrentCulture == "ja-JP") keycollect = new List<string> { "1", "Practices2023", "June", "BeginnerSeminar", "BCN", "2", "RE-DAY11" };
            else keycollect = new List<string> { "FEWOJFEAO", "FEWOPFJA", "OFWIaFE", "OFEWIAJFIea" };
            string first = keycollect.At(0);
            // An empty list leaves key null and starts no animation, so the rotation loop never
            // begins.
            if (first != null)
            {
                key = first;
                Image = BunnerLoaclResource.AtBrush(first);
                Setup_Animation(0);
            }
        }
        private void Setup_Animation(int AnimationType)
        {
            // Each animation lasts 200 ms and targets the element named "st1". This pair scales X
            // and Y from 0 to 2. The next pair has no From value, so it starts from the property's
            // current value and ends at 1.
            var _st1OpenScaleXAni = new DoubleAnimation { From = 0, To = 2, Duration = new Duration(TimeSpan.FromMilliseconds(200)) }; //using doubleanimation can determine the beginning state and the end state. With Duration, the extending time of animation is set.
            Storyboard.SetTargetName(_st1OpenScaleXAni, "st1");         //set up the animation target name
            Storyboard.SetTargetProperty(_st1OpenScaleXAni, new PropertyPath(ScaleTransform.ScaleXProperty));       //set up the animated property
            var _st1OpenScaleYAni = new DoubleAnimation { From = 0, To = 2, Duration = new Duration(TimeSpan.FromMilliseconds(200)) };
            Storyboard.SetTargetName(_st1OpenScaleYAni, "st1");
            Storyboard.SetTargetProperty(_st1OpenScaleYAni, new PropertyPath(ScaleTransform.ScaleYProperty));
            var _st1CloseScaleXAni = new DoubleAnimation { To = 1, Duration = new Duration(TimeSpan.FromMilliseconds(200)) };
            Storyboard.SetTargetName(_st1CloseScaleXAni, "st1");
            Storyboard.SetTargetProperty(_st1CloseScaleXAni, new PropertyPath(ScaleTransform.ScaleXProperty));
            var _st1CloseScaleYAni = new DoubleAnimation { To = 1, Duration = new Duration(TimeSpan.FromMilliseconds(200)) };
            Storyboard.SetTargetName(_st1CloseScaleYAni, "st1");
            Storyboard.SetTargetProperty(_st1CloseScaleYAni, new PropertyPath(ScaleTransform.ScaleYProperty));
            OpenStory.Children.Clear();
            OpenStory.SlipBehavior = SlipBehavior.Slip;
            // HoldEnd keeps the last animated scale after the storyboard finishes, so the banner
            // does not snap back to its base value.
            OpenStory.FillBehavior = FillBehavior.HoldEnd;
            OpenStory.Children.Add(_st1OpenScaleXAni);
            OpenStory.Children.Add(_st1OpenScaleYAni);
            OpenStory.Children.Add(_st1CloseScaleXAni);
            OpenStory.Children.Add(_st1CloseScaleYAni);
            // The close pair shrinks "st1" from 1 to 0 in both axes, which hides the banner before
            // CloseStory_Completed swaps the image.
            var _st1CloseScaleXAniR = new DoubleAnimation { From = 1, To = 0, Duration = new Duration(TimeSpan.FromMilliseconds(200)) };
            Storyboard.SetTargetName(_st1CloseScaleXAniR, "st1");
            Storyboard.SetTargetProperty(_st1CloseScaleXAniR, new PropertyPath(ScaleTransform.ScaleXProperty));
            var _st1CloseScaleYAniR = new DoubleAnimation { From = 1, To = 0, Duration = new Duration(TimeSpan.FromMilliseconds(200)) };
            Storyboard.SetTargetName(_st1CloseScaleYAniR, "st1");
            Storyboard.SetTargetProperty(_st1CloseScaleYAniR, new PropertyPath(ScaleTransform.ScaleYProperty));
            CloseStory.Children.Clear();
            CloseStory.SlipBehavior = SlipBehavior.Slip;
            CloseStory.FillBehavior = FillBehavior.HoldEnd;
            CloseStory.Children.Add(_st1CloseScaleXAniR);
            CloseStory.Children.Add(_st1CloseScaleYAniR);
            // When this storyboard completes, OpenStory_Completed arms the rotation timer, and
            // that continues the cycle.
            ctlBunner.BeginStoryboard(OpenStory);
        }
        private void Rotation()
        {
            // CloseStory is null after Dispose, so a late tick from the rotation timer does
            // nothing.
            if (CloseStory == null)
                return;
            ctlBunner.BeginStoryboard(CloseStory);
        }
        private void Vibration()
        {
            var random = new Random();
            var PointToScreen = ctlCanvas.PointToScreen(new Point(0, 0));
            var PointTopScreenLeft = Math.Round(random.Next() * ctlCanvas.Width);
            var PointTopScreenTop = Math.Round(random.Next() * ctlCanvas.Height);
            // The upper bound of Random.Next is exclusive, so the left offset is -1 to 5 and the
            // top offset is -7 to 2.
            Canvas.SetLeft(ctlCanvas, Convert.ToDouble(random.Next(-1, 6)));
            Canvas.SetTop(ctlCanvas, Convert.ToDouble(random.Next(-7, 3)));     //move the underlying layer to create an illusion of movement
            // The pivot is 128 plus a value from -100 to 99, and 28 plus a value from -15 to 14.
            // The angle is -1, 0 or 1 degree.
            var RTransform = new RotateTransform { CenterX = (imagewidth / 2) + random.Next(-100, 100), CenterY = (imageheight / 2) + random.Next(-15, 15), Angle = random.Next(-1, 2) };
            this.ctlCanvas.RenderTransform = RTransform;
        }
        private void ResetVibrationTimer()  //has to do with how the banner's bouncing occurs. 
        {
            if (vibration_timer != null)
            {
                vibration_timer.Stop();
                vibration_timer.Dispose();
            }
            // When the control is hidden, the old timer is disposed and no new one is created, so
            // hovering a hidden banner has no effect.
            if (IsVisible)
            {
                // A 10 ms WinForms timer raises Tick on the thread that created it, so Vibration
                // can touch the canvas directly.
                vibration_timer = new System.Windows.Forms.Timer { Interval = 10, Enabled = false };
                vibration_timer.Tick += (timerSender, timerE) =>
                {
                    try
                    {
                        Vibration();
                        vibration_timer.Start();
                    }
                    catch (Exception) { }
                };
                vibration_timer.Start();
            }
        }
        public void ResetRotationTimer()
        {
            if (rotation_timer != null)
            {
                rotation_timer.Stop();
                rotation_timer.Dispose();
            }
            if (IsVisible)
            {
                // With the default AnimationTime, this is 8 × 1000 = 8000 ms between a banner
                // finishing its open animation and starting to close.
                rotation_timer = new System.Windows.Forms.Timer { Interval = AnimationTime * 1000, Enabled = false };
                rotation_timer.Tick += (timerSender, timerE) =>
                {
                    // The timer is stopped first so it fires once per banner. The next one is
                    // armed only after the close and reopen animations finish.
                    rotation_timer.Stop();
                    try { Rotation(); }
                    catch (Exception) { }
                };
                rotation_timer.Start();
            }
        }
        #endregion

        /// <summary>
        /// This is an explicit interface implementation, so callers must cast the control to
        /// IDisposable to run this teardown.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                if (OpenStory != null)
                {
                    OpenStory.Children.Clear();
                    OpenStory.Remove();
                    this.OpenStory.Completed -= this.OpenStory_Completed;
                }
                if (CloseStory != null)
                {
                    CloseStory.Children.Clear();
                    CloseStory.Remove();
                    this.CloseStory.Completed -= this.CloseStory_Completed;
                }
                if (vibration_timer != null)
                {
                    vibration_timer.Stop();
                    vibration_timer.Dispose();
                }
                if (rotation_timer != null)
                {
                    rotation_timer.Stop();
                    rotation_timer.Dispose();
                }
                // Setting these to null makes Rotation return early if a timer tick arrives after
                // teardown.
                OpenStory = null;
                CloseStory = null;
                vibration_timer = null;
                rotation_timer = null;
                _BunnerView = null;
                keycollect = null;
                ctlBunner.Click -= ctlBanner_Click;
                ctlCanvas.MouseEnter -= this.ctlCanvas_MouseEnter;
                ctlCanvas.MouseLeave -= this.ctlCanvas_MouseLeave;
            }
            catch
            {
                // Any exception raised during teardown is routed to the debug break helper instead
                // of propagating to the caller.
                Renrano.Utility.Debug.Setting.Break();
            }
        }
    }
}

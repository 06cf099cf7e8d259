/*
 * Shows a rotating banner strip. Each banner key becomes an image brush that grows in, stays for
 * rotationSeconds, shrinks out, and is then replaced by the next key in the list. When Profile.VIP
 * is set, the constructor returns before anything is wired, so the control stays inert. Otherwise
 * control flows in a loop: Initial shows the first banner, openStory completion starts the
 * one-shot rotation timer, its tick begins closeStory, and closeStory completion loads the next
 * banner and begins openStory again. Hovering starts a 10 ms jitter timer that leaving stops,
 * clicking opens the current banner's link, and Dispose tears the loop down.
 */
using Renrano.Utility.Extension;
using static Renrano.Data.Web.Rest;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Timer = System.Windows.Forms.Timer;

namespace Renrano.UserControlLibrary
{
    public partial class MiniBunnerControl : ContentControl, INotifyPropertyChanged, IDisposable
    {
        BunnerView bunnerView;
        Storyboard openStory;
        Storyboard closeStory;
        String currentBanner;
        public const String ImageProperty = @"Image";
        ImageBrush image;

        /// <summary>
        /// Replaced on every mouse enter; each tick moves the canvas to a new random spot.
        /// </summary>
        Timer vibrationTimer;
        /// <summary>
        /// Used with bannerHeight to centre the jitter pivot; with integer division 257 / 2 = 128
        /// and 36 / 2 = 18.
        /// </summary>
        int bannerWidth = 257;
        int bannerHeight = 36;

        /// <summary>
        /// One-shot hold timer, recreated after each open animation finishes.
        /// </summary>
        Timer rotationTimer;

        /// <summary>
        /// Banner keys in display order; Initial replaces this list based on culture.
        /// </summary>
        List<String> banners = new List<String>();

        /// <summary>
        /// Hold time per banner; 8 gives an Interval of 8000 ms.
        /// </summary>
        int rotationSeconds = 8;

        public MiniBunnerControl()
        {
            InitializeComponent();

            // Returning here leaves the storyboards, timers and event handlers unset and the
            // DataContext unassigned, so nothing is shown or animated.
            if (Profile.VIP)
            {
                return;
            }

            EventAddEventlisner();
            Initial();
            // Makes this instance the binding source, so bindings can read Image and follow its
            // change notifications.
            DataContext = this;
        }

        public ImageBrush Image
        {
            get
            {
                return image;
            }
            set
            {
                // Compares by reference, so assigning the same brush again raises no notification.
                if (value != image)
                {
                    image = value;
                    OnPropertyChanged(hd.bxh(29339));
                }
            }
        }

        void ctlCanvas_MouseLeave(object sender, MouseEventArgs e)
        {
            vibrationTimer.Stop();
            vibrationTimer.Dispose();
            // Only the rotation is reset; the Canvas.Left and Canvas.Top set by Vibration keep
            // their last values.
            ctlCanvas.RenderTransform = Transform.Identity;
        }

        void ctlCanvas_MouseEnter(object sender, MouseEventArgs e)
        {
            ResetVibrationTimer();
        }

        void ctlBanner_Click(object sender, RoutedEventArgs e)
        {
            // A null link means the banner has no target, so the click does nothing.
            String text = BunnerLoaclResource.AtLink(currentBanner);

            if (text != null)
            {
                Renrano.Utility.IO.Process.Start(text, null);
            }
        }

        void OpenStory_Completed(object sender, EventArgs e)
        {
            // The banner has fully grown in, so the hold period before closing starts now.
            ResetRotationTimer();
        }

        void CloseStory_Completed(object sender, EventArgs e)
        {
            // If the current key is not in the list, IndexOf returns -1 and index + 1 selects the
            // first entry.
            int index = banners.IndexOf(currentBanner ?? "");
            // Wraps around: with four banners and the current one at index 3, At(4) yields null
            // and the ?? falls back to At(0).
            String text = banners.At(index + 1) ?? banners.At(0);

            if (text != null)
            {
                currentBanner = text;
                Image = BunnerLoaclResource.AtBrush(text);
                // Rebuilds both storyboards and begins the open animation, which restarts the
                // cycle.
                Setup_Animation(0);
            }
        }

        void EventAddEventlisner()
        {
            ctlBunner.Click += ctlBanner_Click;
            ctlCanvas.MouseEnter += ctlCanvas_MouseEnter;
            ctlCanvas.MouseLeave += ctlCanvas_MouseLeave;
            // The storyboards must exist before Initial runs, because Initial calls
            // Setup_Animation, which fills and begins them.
            openStory = new Storyboard();
            openStory.Completed += OpenStory_Completed;
            closeStory = new Storyboard();
            closeStory.Completed += CloseStory_Completed;
        }

        void Initial()
        {
            // The culture check picks between a nine-entry list and a four-entry list.
            if (LM.CurrentCulture == hd.bxh(29333))
            {
                banners = new List<String>
                {
                    hd.bxh(29327),
                    hd.bxh(29362),
                    hd.bxh(29402),
                    hd.bxh(29379),
                    hd.bxh(29414),
                    hd.bxh(29200),
                    hd.bxh(29244),
                    hd.bxh(29216),
                    hd.bxh(29254)
                };
            }
            else
            {
                banners = new List<String>
                {
                    hd.bxh(29299),
                    hd.bxh(30107),
                    hd.bxh(30080),
                    hd.bxh(30116)
                };
            }

            string text = banners.At(0);

            // If the list is empty, At(0) is null, so no image, animation or rotation ever starts.
            if (text != null)
            {
                currentBanner = text;
                Image = BunnerLoaclResource.AtBrush(text);
                Setup_Animation(0);
            }
        }

        /// <summary>
        /// Builds both storyboards against the element named by hd.bxh(30159). Open holds X and Y
        /// animations from 0 to 2 and X and Y animations to 1, each 200 ms long. Close scales X and
        /// Y from 1 to 0 over 200 ms.
        /// </summary>
        void Setup_Animation(Int32 AnimationType)
        {
            DoubleAnimation doubleAnimation = new DoubleAnimation();
            doubleAnimation.From = 0;
            doubleAnimation.To = 2.0;
            doubleAnimation.Duration = new Duration(TimeSpan.FromMilliseconds(200.0));
            Storyboard.SetTargetName(doubleAnimation, hd.bxh(30159));
            Storyboard.SetTargetProperty(doubleAnimation, new PropertyPath(ScaleTransform.ScaleXProperty));


            DoubleAnimation doubleAnimation2 = new DoubleAnimation();
            doubleAnimation2.From = 0;
            doubleAnimation2.To = 2.0;
            doubleAnimation2.Duration = new Duration(TimeSpan.FromMilliseconds(200.0));
            Storyboard.SetTargetName(doubleAnimation2, hd.bxh(30159));
            Storyboard.SetTargetProperty(doubleAnimation2, new PropertyPath(ScaleTransform.ScaleYProperty));


            DoubleAnimation doubleAnimation3 = new DoubleAnimation();
            doubleAnimation3.To = 1.0;
            doubleAnimation3.Duration = new Duration(TimeSpan.FromMilliseconds(200.0));
            Storyboard.SetTargetName(doubleAnimation3, hd.bxh(30159));
            Storyboard.SetTargetProperty(doubleAnimation3, new PropertyPath(ScaleTransform.ScaleXProperty));


            DoubleAnimation doubleAnimation4 = new DoubleAnimation();
            doubleAnimation4.To = 1.0;
            doubleAnimation4.Duration = new Duration(TimeSpan.FromMilliseconds(200.0));
            Storyboard.SetTargetName(doubleAnimation4, hd.bxh(30159));
            Storyboard.SetTargetProperty(doubleAnimation4, new PropertyPath(ScaleTransform.ScaleYProperty));


            // The same storyboard objects are reused every cycle, so clearing stops animations
            // from piling up.
            openStory.Children.Clear();
            openStory.SlipBehavior = SlipBehavior.Slip;
            // HoldEnd keeps the final scale, so the banner stays open after opening and collapsed
            // after closing until the next open.
            openStory.FillBehavior = FillBehavior.HoldEnd;
            openStory.Children.Add(doubleAnimation);
            openStory.Children.Add(doubleAnimation2);
            openStory.Children.Add(doubleAnimation3);
            openStory.Children.Add(doubleAnimation4);


            DoubleAnimation doubleAnimation5 = new DoubleAnimation();
            doubleAnimation5.From = 1.0;
            doubleAnimation5.To = 0;
            doubleAnimation5.Duration = new Duration(TimeSpan.FromMilliseconds(200.0));
            Storyboard.SetTargetName(doubleAnimation5, hd.bxh(30159));
            Storyboard.SetTargetProperty(doubleAnimation5, new PropertyPath(ScaleTransform.ScaleXProperty));


            DoubleAnimation doubleAnimation6 = new DoubleAnimation();
            doubleAnimation6.From = 1.0;
            doubleAnimation6.To = 0;
            doubleAnimation6.Duration = new Duration(TimeSpan.FromMilliseconds(200.0));
            Storyboard.SetTargetName(doubleAnimation6, hd.bxh(30159));
            Storyboard.SetTargetProperty(doubleAnimation6, new PropertyPath(ScaleTransform.ScaleYProperty));


            closeStory.Children.Clear();
            closeStory.SlipBehavior = SlipBehavior.Slip;
            closeStory.FillBehavior = FillBehavior.HoldEnd;
            closeStory.Children.Add(doubleAnimation5);
            closeStory.Children.Add(doubleAnimation6);
            // Only the open storyboard starts here; Rotation begins the close one after the hold
            // timer fires.
            ctlBunner.BeginStoryboard(openStory);
        }

        void Rotation()
        {
            ctlBunner.BeginStoryboard(closeStory);
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so Left falls in -1..5 and Top in -7..2. The angle
        /// is -1, 0 or 1 degree, and the pivot is 128 ± up to 100 by 18 ± up to 15.
        /// </summary>
        void Vibration()
        {
            Random random = new Random();
            ctlCanvas.PointToScreen(new Point(0.0, 0.0));
            double num = random.Next(-1, 6);
            double num2 = random.Next(-7, 3);
            RotateTransform rotateTransform = new RotateTransform();
            rotateTransform.CenterX = bannerWidth / 2 + random.Next(-100, 100);
            rotateTransform.CenterY = bannerHeight / 2 + random.Next(-15, 15);
            rotateTransform.Angle = random.Next(-1, 2);
            Canvas.SetLeft(ctlCanvas, num);
            Canvas.SetTop(ctlCanvas, num2);
            ctlCanvas.RenderTransform = rotateTransform;
        }

        void ResetVibrationTimer()
        {
            // The previous timer is always discarded first, so only one jitter timer runs at a
            // time.
            if (vibrationTimer != null)
            {
                vibrationTimer.Stop();
                vibrationTimer.Dispose();
            }

            // When the control is hidden, no new timer is created, and jitter stays off until the
            // next mouse enter.
            if (this.IsVisible)
            {
                vibrationTimer = new Timer
                {
                    Interval = 10,
                    Enabled = false
                };
                vibrationTimer.Tick += (Object timerSender, EventArgs timerE) =>
                {
                    // Any exception from Vibration is swallowed, and in that case the timer is not
                    // restarted from the tick.
                    try
                    {
                        Vibration();
                        vibrationTimer.Start();
                    }
                    catch (System.Exception)
                    {
                    }
                };
                vibrationTimer.Start();
            }
        }

        /// <summary>
        /// Public, so callers can restart the hold period. If the control is not visible, no timer
        /// is created and rotation pauses until this runs again.
        /// </summary>
        public void ResetRotationTimer()
        {
            if (rotationTimer != null)
            {
                rotationTimer.Stop();
                rotationTimer.Dispose();
            }

            if (this.IsVisible)
            {
                rotationTimer = new Timer
                {
                    Interval = rotationSeconds * 1000,
                    Enabled = false
                };
                rotationTimer.Tick += (Object timerSender, EventArgs timerE) =>
                {
                    // Stopping first makes the timer fire once per cycle; the next timer comes
                    // from OpenStory_Completed.
                    rotationTimer.Stop();
                    try
                    {
                        Rotation();
                    }
                    catch (System.Exception)
                    {
                    }
                };
                rotationTimer.Start();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Copying to a local means an unsubscribe between the null check and the call cannot
            // leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null)
                return;
            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// This is an explicit interface implementation, so callers reach it only through
        /// IDisposable. Completed handlers are removed with the storyboards so a pending close
        /// cannot advance using the nulled banner list. Any exception goes to the debug break hook.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            try
            {
                if (openStory != null)
                {
                    openStory.Children.Clear();
                    openStory.Remove();
                    openStory.Completed -= OpenStory_Completed;
                }
                if (closeStory != null)
                {
                    closeStory.Children.Clear();
                    closeStory.Remove();
                    closeStory.Completed -= CloseStory_Completed;
                }
                if (vibrationTimer != null)
                {
                    vibrationTimer.Stop();
                    vibrationTimer.Dispose();
                }
                if (rotationTimer != null)
                {
                    rotationTimer.Stop();
                    rotationTimer.Dispose();
                }
                openStory = null;
                closeStory = null;
                vibrationTimer = null;
                rotationTimer = null;
                bunnerView = null;
                banners = null;
                // These run last, so an exception in an earlier step skips them and leaves the
                // control handlers attached.
                ctlBunner.Click -= ctlBanner_Click;
                ctlCanvas.MouseEnter -= ctlCanvas_MouseEnter;
                ctlCanvas.MouseLeave -= ctlCanvas_MouseLeave;
            }
            catch
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Frame controller with an animation loop. While the loop runs (StartAsync to StopAsync) a timer on the
    /// window's thread runs the background tasks and draws a frame Fps times a second; frames asked for
    /// outside the loop are drawn at once.
    /// </summary>
    public class FpsController : Scene.SceneFrameController
    {
        private readonly Timer timer = new Timer();
        private readonly Stopwatch clock = new Stopwatch();
        private double lastTime;
        private int fps = 60;

        public FpsController()
        {
            timer.Tick += (sender, e) => RunFrame();
            ApplyInterval();
        }

        /// <summary>Frames a second of the loop (at least 1).</summary>
        public int Fps
        {
            get { return fps; }
            set
            {
                fps = System.Math.Max(1, value);
                ApplyInterval();
            }
        }

        /// <summary>
        /// How closely the loop keeps to Fps: High and Heavy round the timer interval down, so frames come no
        /// later than asked; Low and Middle round it to the nearest millisecond.
        /// </summary>
        public FpstAccuracy Accuracy { get; set; } = FpstAccuracy.Middle;

        /// <summary>The tasks run before each frame of the loop; finished ones are dropped.</summary>
        public List<IFrameTask> BackgroundTasks { get; } = new List<IFrameTask>();

        public bool AnimationLoopRunning => timer.Enabled;

        public void StartAsync()
        {
            if (timer.Enabled)
                return;
            ApplyInterval();
            clock.Restart();
            lastTime = 0;
            timer.Start();
        }

        public void StopAsync()
        {
            timer.Stop();
            clock.Stop();
        }

        protected override void OnFrameRenderingRequested()
        {
            if (AnimationLoopRunning)
                return; // the loop draws the next frame
            UpdateFrame();
            SwapBuffers();
        }

        private void RunFrame()
        {
            double now = clock.Elapsed.TotalSeconds;
            double elapsed = now - lastTime;
            lastTime = now;
            foreach (IFrameTask task in BackgroundTasks.ToArray())
            {
                if (!task.ToBeSkipped)
                    task.Execute(now, elapsed);
            }
            // A task that reports itself finished leaves the loop.
            BackgroundTasks.RemoveAll(task => task.Finished);
            UpdateFrame();
            SwapBuffers();
        }

        private void ApplyInterval()
        {
            double interval = 1000.0 / fps;
            bool early = Accuracy == FpstAccuracy.High || Accuracy == FpstAccuracy.Heavy;
            timer.Interval = System.Math.Max(1, early ? (int)System.Math.Floor(interval) : (int)System.Math.Round(interval));
        }
    }
}

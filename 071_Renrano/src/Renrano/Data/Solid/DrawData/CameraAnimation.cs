/*
 * Runs a camera animation for a SolidScene one frame at a time. Each Execute call either turns the
 * scene's camera one step toward a requested horizontal and vertical rotation, or zooms it one
 * step toward a target distance from the center. In rotation mode, progress is kept in two private
 * counters that persist between calls, so the same instance has to be executed repeatedly as a
 * frame task. When the goal is reached, the scene's fpsController is stopped, and that is what
 * ends the animation; Execute itself never sets Finished.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.Data.Solid.DrawData
{
    public class CameraAnimation : IFrameTask
    {
        SolidScene myScene;
        bool finished;

        public AnimationMode AnimationMode;
        public ZOOMTYPE ZoomType;
        public float TargetDistance;
        /// <summary>
        /// Signed count of one-unit horizontal steps applied so far. It is compared against
        /// rotationH on every call and reset to zero only once both axes are done.
        /// </summary>
        private float rotationCntH = 0;
        private float rotationCntV = 0;

        public float rotationH;
        public float rotationV;
        public float[] Target_pos;

        public float[] eye;
        public float[] at;
        public float[] up;

        public List<double[]> eyeList = new List<double[]>();

        public CameraAnimation(SolidScene scene)
        {
            this.myScene = scene;
        }

        public void Execute(double currentTime, double elapsedFromLastInvoke)
        {
            // The camera is fetched from the scene on every call, so a camera replaced on the
            // scene is picked up on the next frame.
            var camera = myScene.cam;

            if (AnimationMode == AnimationMode.ANIMATION_ROTATION)
            {
                // H and V become true once their axis has no steps left. Stopping waits for both,
                // so the shorter axis idles while the longer one keeps turning.
                bool H = false;
                bool V = false;
                if (rotationH > 0)
                {
                    // Example: with rotationH = 3, the first three calls each rotate by +1
                    // (counter 0 to 3), and the fourth marks H done. A fractional target such as
                    // 2.5 also takes three steps, because 2 < 2.5.
                    if (rotationCntH < rotationH)
                    {
                        camera.RotateH(1);
                        rotationCntH += 1;
                    }
                    else
                    {
                        H = true;
                    }
                }
                else if (rotationH < 0)
                {
                    // Mirror of the positive case: with rotationH = -2, two calls rotate by -1 and
                    // the third marks H done. A target of zero counts as done at once.
                    if (rotationCntH > rotationH)
                    {
                        camera.RotateH(-1);
                        rotationCntH -= 1;
                    }
                    else
                    {
                        H = true;
                    }
                }
                else
                {
                    H = true;
                }
                if (rotationV > 0)
                {
                    if (rotationCntV < rotationV)
                    {
                        camera.RotateV(1);
                        rotationCntV += 1;
                    }
                    else
                    {
                        V = true;
                    }
                }
                else if (rotationV < 0)
                {
                    if (rotationCntV > rotationV)
                    {
                        camera.RotateV(-1);
                        rotationCntV -= 1;
                    }
                    else
                    {
                        V = true;
                    }
                }
                else
                {
                    V = true;
                }
                // The counters are cleared only here, which lets the same instance run another
                // rotation once new targets are set.
                if (H && V)
                {
                    rotationCntH = 0;
                    rotationCntV = 0;
                    myScene.fpsController.StopAsync();
                }
            }
            else if(this.AnimationMode == AnimationMode.ANIMATION_ZOOM)
            {
                float dist = camera.GetDistanceFromCenter();
                // Any ZoomType other than ZOOMOUT takes the zoom-in branch below.
                if (this.ZoomType == ZOOMTYPE.ZOOMOUT)
                {
                    // Both distances go through MathUtil.ToRoundUp with 0 before comparing, and
                    // Zoom(1.07f) is repeated one call per frame until the comparison fails.
                    if (MathUtil.ToRoundUp(this.TargetDistance, 0) > MathUtil.ToRoundUp(dist, 0))
                    {
                        camera.Zoom(1.07f);
                    }
                    else
                    {
                        myScene.fpsController.StopAsync();
                        // Clone stores a separate copy of the position array, so later camera
                        // moves do not change Fitposition.
                        camera.Fitposition = (float[])camera.position.Clone();
                    }                         
                }
                else
                {
                    if(MathUtil.ToRoundDown(this.TargetDistance, 0) < MathUtil.ToRoundDown(dist, 0))
                    {                  
                        // Zooming in repeats Zoom(0.93f) each frame while the ToRoundDown-compared
                        // target stays below the current distance. It then stops and saves the
                        // position the same way as zoom out.
                        camera.Zoom(0.93f);
                    }
                    else
                    {
                        myScene.fpsController.StopAsync();
                        camera.Fitposition = (float[])camera.position.Clone();
                    }
                }
            }
        }

        public bool Finished
        {
            get { return this.finished; }
            set { this.finished = value; }
        }
        public bool ToBeSkipped
        {
            // Always false for this task.
            get { return false; }
        }

    }
}

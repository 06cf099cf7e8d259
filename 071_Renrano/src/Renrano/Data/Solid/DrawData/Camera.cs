/*
 * Holds a 3D viewing camera with four separate sets of pose state, chosen by CameraMode. Free and
 * Walk share position and center but use up and walkModeUp respectively, Pinned uses the pinned*
 * arrays, and Eye reads and writes its pose through an IHaveEye object. When a TargetObject is
 * set, its CameraTarget replaces the stored centre in every mode, and each move writes the changed
 * point back to it. Movement methods change only the current mode's state, so switching CameraMode
 * shows whatever that mode last held. ApplyProjection and ApplyView push the result onto the
 * current OpenGL matrix, while GetViewMatrix, ViewVolume and SetZClipRegion compute the same view
 * as data.
 */
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// カメラ
    /// </summary>
    public class Camera
    {
        #region 射影法
        /// <summary>
        /// 透視図法の画角(y方向)
        /// </summary>
        public double fovy = 60;

        /// <summary>
        /// 透視図法クリップ面(near)
        /// </summary>
        public double zNear = 0.01f;

        /// <summary>
        /// 透視図法クリップ面(far)
        /// </summary>
        public double zFar = 1e3d;

        /// <summary>
        /// 画面のアスペクト比
        /// </summary>
        public double aspect = 1d;

        /// <summary>
        /// 平行投射の高さ
        /// </summary>
        public double orthoHeight = 10d;
        #endregion
        
        #region カメラのベクトル
        /// <summary>
        /// 位置ベクトル
        /// </summary>
        public float[] position;

        /// <summary>
        /// 注視点ベクトル
        /// </summary>
        public float[] center;

        /// <summary>
        /// 歩行モードにおいて使う常に上方向に固定すべきUpベクトル 
        /// </summary>
        public float[] walkModeUp = new float[] { 0, 1, 0 };

        /// <summary>
        /// Upベクトル
        /// </summary>
        public float[] up;

        /// <summary>
        /// 固定モードにおいて使う常に上方向に固定すべきUpベクトル 
        /// </summary>
        public float[] pinnedUp = new float[] { 0, 1, 0 };

        public float[] ModelCenter;
        public float[]  Fitposition;

        /// <summary>
        /// 固定モードにおいて使うPositionベクトル 
        /// </summary>
        public float[] pinnedPosition = new float[] { 0, 0, 1 };

        /// <summary>
        /// 固定モードにおいて使うCenterベクトル 
        /// </summary>
        public float[] pinnedCenter = new float[3];
        #endregion

        /// <summary>
        /// Camera-to-centre distance recorded by Zoom after a move it actually makes. It holds
        /// float.MaxValue until the first such zoom, and no other method here updates it, so it can
        /// lag behind the real distance after orbits or translations.
        /// </summary>
        public float LastDistance = float.MaxValue;
        /// <summary>
        /// Picks which eye ApplyView and GetViewMatrix render in stereo. Left keeps the sideways
        /// offset as computed, and any other value negates it.
        /// </summary>
        public LeftRightAlignment stereoLR;
        /// <summary>
        /// When true, ApplyView and GetViewMatrix shift the eye point sideways before building the
        /// view. The projection set by ApplyProjection is not affected.
        /// </summary>
        public bool stereoModeEnabled;
        /// <summary>
        /// Sideways eye offset as a fraction of the camera-to-centre distance, so the separation
        /// grows with distance. At distance 10 the default 0.03 moves the eye 0.3 units.
        /// </summary>
        public float stereoWidthRatio = 0.03f;
        /// <summary>
        /// Backing field for ProjectionMode; only the property setter checks the value, and code
        /// inside the class reads the field directly.
        /// </summary>
        ProjectionMode projectionMode;

        /// <summary>
        /// 射影法 設定
        /// </summary>
        public ProjectionMode ProjectionMode
        {
            get => projectionMode; 
            set
            {
                // Only the two projections handled by ViewVolume and ApplyProjection are accepted.
                // Any other enum value throws, and the current mode stays as it was because the
                // throw comes before any assignment.
                if (value == ProjectionMode.Perspective || value == ProjectionMode.Ortho)
                {
                    projectionMode = value;
                    return;
                }
                throw new ArgumentException("Possible values \u200B\u200Bare only Perspective or Ortho.");
            }
        }

        /// <summary>
        /// カメラ操作モード 設定
        /// </summary>
        public CameraMode CameraMode
        {
            get => cameraMode;
            set
            {
                // Switching modes copies no state between them. Each mode keeps its own position,
                // centre and up, so the view jumps to whatever the new mode last held. Free and
                // Walk share position and center, so moving from one to the other keeps the place
                // but changes which up vector is used.
                cameraMode = value;
            }
        }

        /// <summary>
        /// Message for the NullReferenceException that Eye-mode branches throw themselves when
        /// EyeObject is null, before they change any state.
        /// </summary>
        const string EyeObjNullExMessage = @"EyeObject property is null. If the property is set to Eye - CameraMode must be set to an instance that represents the subjective view EyeObject property.";

        /// <summary>
        /// Backing field for EyeObject. Every Eye-mode branch reads and writes the pose only
        /// through this object's EyePosition, ViewCenter and ViewUp properties.
        /// </summary>
        IHaveEye eyeObj;
        /// <summary>
        /// 視点オブジェクト 設定
        /// </summary>
        /// <remarks>カメラモードがEyeの場合、IHaveEyeインターフェースを継承したクラスを設定してください。</remarks>
        public IHaveEye EyeObject
        {
            get => eyeObj;
            set
            {
                // Any value, null included, is stored here. The null check happens later, in each
                // Eye-mode branch that needs the object.
                eyeObj = value;
            }
        }

        /// <summary>
        /// Backing field for TargetObject. When it is non-null, its CameraTarget is read in place
        /// of the current mode's stored centre by every method in the class.
        /// </summary>
        ICameraTarget targetObj;
        /// <summary>
        /// カメラターゲットオブジェクト 設定
        /// </summary>
        public ICameraTarget TargetObject
        {
            get => targetObj; 
            set
            {
                // With `is`, this test is false for null, so the block runs only when a target was
                // already set.
                if (targetObj is ICameraTarget )
                {
                    // When the target is cleared, the old target's point is cloned into the
                    // current mode's own centre. The view then keeps looking at the same place
                    // instead of falling back to an older stored centre. Replacing one target with
                    // another non-null target copies nothing.
                    if (value == null)
                    {
                        switch (cameraMode)
                        {
                            case CameraMode.Pinned:
                                pinnedCenter = (float[])targetObj.CameraTarget.Clone();
                                break;
                            case CameraMode.Free:
                            case CameraMode.Walk:
                                center = (float[])targetObj.CameraTarget.Clone();
                                break;
                            case CameraMode.Eye:
                                // In Eye mode a missing EyeObject throws here, before targetObj is
                                // reassigned, so the old target stays set.
                                if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                                eyeObj.ViewCenter = (float[])targetObj.CameraTarget.Clone();
                                break;
                        }
                    }
                }
                // Assigned last so that the copy above still reads the previous target's point.
                targetObj = value;
            }
        }

        /// <summary>
        /// 視錐台（ビューボリューム）を取得
        /// </summary>
        public ViewVolume ViewVolume
        {
            get
            {
                // The volume is built in double precision from the same look direction, screen
                // vertical and position that the other view functions use for the current mode and
                // target.
                double[] direction = Vector.ToDouble(GetDirectionalVector());
                double[] vertical = Vector.ToDouble(GetVerticalVectorNormalized());
                double[] pos = Vector.ToDouble(GetPosition());
                ViewVolume volume = null;
                switch (projectionMode)
                {
                    case ProjectionMode.Ortho:
                        // Example: orthoHeight 10 and aspect 1.5 give halfHeight 5 and halfWidth
                        // 7.5. These are passed as -7.5 and 7.5, then 5 and -5, in the argument
                        // order shown, followed by the clip distances.
                        double halfHeight = orthoHeight * 0.5;
                        double halfWidth = halfHeight * aspect;
                        volume = new OrthoViewVolume(pos, vertical, direction, -halfWidth, halfWidth, halfHeight, -halfHeight, zNear, zFar);
                        break;
                    case ProjectionMode.Perspective:
                        volume = new PerspectiveViewVolume(pos, vertical, direction, fovy, aspect, zNear, zFar);
                        break;
                }
                // Null if projectionMode holds a value that neither case matches. That cannot
                // happen once the value has been set through the ProjectionMode property.
                return volume;
            }
        }

        /// <summary>
        /// Every instance starts in Free mode, so the FixUpVector calls in the constructors always
        /// act on position, center and up.
        /// </summary>
        CameraMode cameraMode = CameraMode.Free;

        #region Walkモードの首振りの最大最小角度
        /// <summary>
        /// Both limits are stored as angles from walkModeUp in degrees, where 0 is straight up and
        /// 180 straight down. The public properties convert to elevation as 90 minus the stored
        /// value, so the defaults 0.01 and 179.99 read as 89.99 and -89.99. RotateV in Walk mode
        /// clamps to these stored angles.
        /// </summary>
        float walkmodeVerticalRotationMax = 0.01f;
        float walkmodeVerticalRotationMin = 179.99f;

        /// <summary>
        /// Walkモードの首振りの上方向の最大角度を設定
        /// </summary>
        public float WalkmodeVerticalRotationMax
        {
            get
            {
                return 90f - walkmodeVerticalRotationMax;
            }
            set
            {
                // Example: setting 80 stores 10, which is accepted because 0 < 10 and 10 does not
                // exceed the stored lower limit. A value of 90 or more stores 0 or less and
                // throws. So does any value that would put the upper limit past the current lower
                // one.
                value = 90f - value;
                if (value > 0 && value <= walkmodeVerticalRotationMin)
                {
                    walkmodeVerticalRotationMax = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("vaue", "Configuration Error");
                }
            }
        }

        /// <summary>
        /// Walkモードの首振りの下方向の最大角度を設定
        /// </summary>
        public float WalkmodeVerticalRotationMin
        {
            get
            {
                return 90f - walkmodeVerticalRotationMin;
            }
            set
            {
                // Example: setting -80 stores 170, which is accepted because it is below 180 and
                // not less than the stored upper limit. A value of -90 or less stores 180 or more
                // and throws, as does a value above the current upper limit.
                value = 90f - value;
                if (value < 180f && value >= walkmodeVerticalRotationMax)
                {
                    walkmodeVerticalRotationMin = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("vaue", "Configuration Error");
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ：カメラを初期位置に配置
        /// </summary>
        public Camera()
        {
            // Default pose: one unit along +z, looking at the origin, with +y as up.
            position = new float[] { 0f, 0f, 1f };
            center = new float[] { 0f, 0f, 0f };
            up = new float[] { 0f, 1f, 0f };

            // Runs in Free mode, which every new instance starts in. It rebuilds up as the part of
            // the given up that is perpendicular to the look direction, then normalizes it.
            FixUpVector();
        }
        /// <summary>
        /// コンストラクタ：引数に指定した値でカメラを配置
        /// </summary>
        /// <param name="pos_x">位置ベクトルのｘ座標</param>
        /// <param name="pos_y">位置ベクトルのｙ座標</param>
        /// <param name="pos_z">位置ベクトルのｚ座標</param>
        /// <param name="center_x">注視点ベクトルのｘ座標</param>
        /// <param name="center_y">注視点ベクトルのｙ座標</param>
        /// <param name="center_z">注視点ベクトルのｚ座標</param>
        /// <param name="up_x">Upベクトルのｘ座標</param>
        /// <param name="up_y">Upベクトルのｙ座標</param>
        /// <param name="up_z">Upベクトルのｚ座標</param>
        public Camera(float pos_x, float pos_y, float pos_z, float center_x, float center_y, float center_z, float up_x, float up_y, float up_z)
        {
            position = new float[] { pos_x, pos_y, pos_z };
            center = new float[] { center_x, center_y, center_z };
            up = new float[] { up_x, up_y, up_z };
            // up is normalized here, and FixUpVector normalizes again after projecting it. An up
            // vector parallel to the look direction has no perpendicular part left after the
            // projection, so the given pose needs an up that is not along the line of sight.
            up.Normalize();
            FixUpVector();
        }
        /// <summary>
        /// コンストラクタ：引数に指定した値でカメラを配置
        /// </summary>
        /// <param name="position">位置ベクトル</param>
        /// <param name="center">注視点ベクトル</param>
        /// <param name="up">Upベクトル</param>
        public Camera(float[] position, float[] center, float[] up)
        {
            // Only the first three elements are copied, so the caller's arrays are not shared and
            // later changes to them do not move the camera. Arrays shorter than three elements
            // throw IndexOutOfRangeException.
            this.position = new float[] { position[0], position[1], position[2] };
            this.center = new float[] { center[0], center[1], center[2] };
            this.up = new float[] { up[0], up[1], up[2] };
            this.up.Normalize();
            FixUpVector();
        }
        #endregion

        #region カメラを動かす線形演算(回転・平行移動・拡大縮小)
        /// <summary>
        /// 注視点を中心に水平方向にカメラを回転
        /// </summary>
        /// <param name="degree">回転角度(度単位)</param>
        public void LookAroundH(float degree)
        {
            // Turns the view sideways: the centre, or the target point, swings around the camera
            // by degree about an up axis while the camera itself stays put. Each case subtracts
            // the pivot, rotates, then adds the pivot back, and keeps none of the results. The
            // rotation therefore takes effect only through changes these calls make to the array
            // itself.
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] lookVector;
                    if (targetObj != null)
                    {
                        // With a target, the array returned by CameraTarget is edited and then
                        // written back below. Without one, the center field itself is edited.
                        lookVector = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVector = center;
                    }
                    // Free mode turns about the view's current screen vertical. With the camera
                    // rolled or pitched, the turn follows the screen rather than the world.
                    float[] verticalAxis = GetVerticalVectorNormalized();
                    lookVector.Sub(position);
                    lookVector.Rotate(verticalAxis, degree);
                    lookVector.Add(position);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = lookVector;
                    }
                    break;
                case CameraMode.Walk:
                    float[] lookVectorWalk;
                    if (targetObj != null)
                    {
                        lookVectorWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorWalk = center;
                    }
                    lookVectorWalk.Sub(position);
                    // Walk mode turns about walkModeUp, which keeps the turn level with the
                    // ground.
                    lookVectorWalk.Rotate(walkModeUp, degree);
                    lookVectorWalk.Add(position);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = lookVectorWalk;
                    }
                    break;
                case CameraMode.Pinned:
                    float[] lookVectorP;
                    // The `is ICameraTarget` test works here purely as a null test, the same as
                    // `!= null` in the other cases.
                    if (targetObj is ICameraTarget) { lookVectorP = targetObj.CameraTarget; }
                    else
                    {
                        lookVectorP = pinnedCenter;
                    }
                    // In Pinned mode GetVerticalVectorNormalized is built from pinnedUp, so the
                    // turn follows the pinned camera's screen vertical.
                    float[] verticalAxisP = GetVerticalVectorNormalized();
                    lookVectorP.Sub(pinnedPosition);
                    lookVectorP.Rotate(verticalAxisP, degree);
                    lookVectorP.Add(pinnedPosition);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = lookVectorP;
                    }
                    break;
                case CameraMode.Eye:
                    // Throws with EyeObjNullExMessage when EyeObject is null, before any state is
                    // touched, as every Eye branch below does.
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] lookVectorEye;
                    if (targetObj != null)
                    {
                        lookVectorEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorEye = eyeObj.ViewCenter;
                    }
                    lookVectorEye.Sub(eyeObj.EyePosition);
                    lookVectorEye.Rotate(eyeObj.ViewUp, degree);
                    lookVectorEye.Add(eyeObj.EyePosition);
                    // Written back through the property so that the change reaches the eye object
                    // whether its getter returned its own array or a copy. The target, if set,
                    // receives the same point as well.
                    eyeObj.ViewCenter = lookVectorEye;
                    if (targetObj != null) { targetObj.CameraTarget = lookVectorEye; }
                    break;
            }
        }
        /// <summary>
        /// 注視点を中心に垂直方向にカメラを回転
        /// </summary>
        /// <param name="degree">回転角度(度単位)</param>
        public void LookAroundV(float degree)
        {
            // Tilts the view up or down: the centre swings around the camera about a horizontal
            // axis. That axis is the look offset crossed with the current mode's up vector.
            float[] axis;
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] lookVector;
                    if (targetObj != null)
                    {
                        lookVector = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVector = center;
                    }
                    lookVector.Sub(position);
                    // The axis lies along the screen's horizontal. Free mode rotates up by the
                    // same axis and angle below, so up keeps its angle to the new look direction.
                    axis = lookVector.Cross(up);
                    axis.Normalize();
                    lookVector.Rotate(axis, degree);
                    lookVector.Add(position);
                    up.Rotate(axis, degree);
                    if (targetObj != null) { targetObj.CameraTarget = lookVector; }
                    break;
                case CameraMode.Walk:
                    float[] direct = GetDirectionalVectorNormalized();
                    // cosCentToPos is the cosine between walkModeUp and the unit look direction.
                    // Exactly 1 means the camera is looking straight up and -1 straight down, and
                    // a tilt that would go further is refused. The test uses exact equality, so
                    // values just short of ±1 pass through to the clamp below.
                    float cosCentToPos = walkModeUp.GetNormalized().Dot(direct);
                    if ((cosCentToPos == 1 && degree > 0) || (cosCentToPos == -1 && degree < 0)) { return; }
                    float[] lookVectorWalk;
                    if (targetObj != null)
                    {
                        lookVectorWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorWalk = center;
                    }

                    // baseDegree is the current angle from up in degrees, with 57.29578 converting
                    // from radians. degree is clamped to the range baseDegree-180 to baseDegree,
                    // so the tilt cannot pass straight up or down. For a level view (90), a
                    // request of 100 becomes 90 and one of -100 becomes -90.
                    float baseDegree = 57.29578f * (float)Math.Acos(cosCentToPos);
                    if (baseDegree < degree)
                    {
                        degree = baseDegree;
                    }
                    else if (baseDegree - degree > 180)
                    {
                        degree = baseDegree - 180;
                    }

                    lookVectorWalk.Sub(position);
                    // Walk mode tilts only the centre. walkModeUp is not rotated, so the horizon
                    // stays level.
                    axis = lookVectorWalk.Cross(walkModeUp);
                    axis.Normalize();
                    lookVectorWalk.Rotate(axis, degree);
                    lookVectorWalk.Add(position);
                    if (targetObj != null) { targetObj.CameraTarget = lookVectorWalk; }
                    break;
                case CameraMode.Pinned:
                    float[] lookVectorP;
                    if (targetObj != null)
                    {
                        lookVectorP = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorP = pinnedCenter;
                    }
                    lookVectorP.Sub(pinnedPosition);
                    axis = lookVectorP.Cross(pinnedUp);
                    axis.Normalize();
                    lookVectorP.Rotate(axis, degree);
                    lookVectorP.Add(pinnedPosition);
                    // Pinned mode rotates pinnedUp along with the view, as Free mode does with up.
                    pinnedUp.Rotate(axis, degree);
                    if (targetObj != null) { targetObj.CameraTarget = lookVectorP; }
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] lookVectorEye;
                    if (targetObj != null)
                    {
                        lookVectorEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorEye = eyeObj.ViewCenter;
                    }
                    // Eye mode takes its axis from ViewUp but leaves ViewUp itself unrotated.
                    float[] eyePos = eyeObj.EyePosition;
                    lookVectorEye.Sub(eyePos);
                    axis = lookVectorEye.Cross(eyeObj.ViewUp);
                    axis.Normalize();
                    lookVectorEye.Rotate(axis, degree);
                    lookVectorEye.Add(eyePos);
                    eyeObj.ViewCenter = lookVectorEye;
                    if (targetObj != null) { targetObj.CameraTarget = lookVectorEye; }
                    break;
            }
        }
        /// <summary>
        /// 注視点を中心に任意の方向
        /// <para>カメラを回転</para>
        /// </summary>
        /// <param name="degree">回転角度(度単位)</param>
        /// <param name="axis">軸</param>
        public void LookAround(float degree, float[] axis)
        {
            // Swings the centre around the camera about an axis the caller gives. The axis is
            // passed to Rotate unchanged, so any normalization it needs is up to the caller. Free
            // and Pinned rotate their up vector with the view, while Walk and Eye leave theirs
            // untouched.
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] lookVector;
                    if (targetObj != null)
                    {
                        lookVector = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVector = center;
                    }
                    lookVector.Sub(position);
                    lookVector.Rotate(axis, degree);
                    lookVector.Add(position);
                    up.Rotate(axis, degree);
                    if (targetObj != null) { targetObj.CameraTarget = lookVector; }
                    break;
                case CameraMode.Walk:
                    float[] lookVectorWalk;
                    if (targetObj != null)
                    {
                        lookVectorWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorWalk = center;
                    }
                    lookVectorWalk.Sub(position);
                    lookVectorWalk.Rotate(axis, degree);
                    lookVectorWalk.Add(position);
                    if (targetObj != null) { targetObj.CameraTarget = lookVectorWalk; }
                    break;
                case CameraMode.Pinned:
                    float[] lookVectorP;
                    if (targetObj != null)
                    {
                        lookVectorP = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorP = pinnedCenter;
                    }
                    lookVectorP.Sub(pinnedPosition);
                    lookVectorP.Rotate(axis, degree);
                    lookVectorP.Add(pinnedPosition);
                    pinnedUp.Rotate(axis, degree);
                    if (targetObj != null) { targetObj.CameraTarget = lookVectorP; }
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] lookVectorEye;
                    if (targetObj != null)
                    {
                        lookVectorEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        lookVectorEye = eyeObj.ViewCenter;
                    }
                    float[] eyePos = eyeObj.EyePosition;
                    lookVectorEye.Sub(eyePos);
                    lookVectorEye.Rotate(axis, degree);
                    lookVectorEye.Add(eyePos);
                    eyeObj.ViewCenter = lookVectorEye;
                    if (targetObj != null) { targetObj.CameraTarget = lookVectorEye; }
                    break;
            }
        }
        /// <summary>
        /// カメラを水平方向に回転
        /// </summary>
        /// <param name="degree">回転角度(度単位)</param>
        public void RotateH(float degree)
        {
            // A zero angle returns at once without reading any state, so even Eye mode with a null
            // EyeObject does not throw.
            if (degree == 0) { return; }

            // Orbits the camera around the centre, or the target point, about the current mode's
            // up vector. The centre stays where it is, so the camera keeps looking at the same
            // point from a new side.
            switch (cameraMode)
            {
                case CameraMode.Free:
                    // This local shadows the center field; the field is reached through
                    // this.center when no target is set.
                    float[] center;
                    if (targetObj != null)
                    {
                        center = targetObj.CameraTarget;
                    }
                    else
                    {
                        center = this.center;
                    }
                    // Only the position changes here. Free mode's up is the rotation axis, so it
                    // is left as it was.
                    position.Sub(center);
                    position.Rotate(up, degree);
                    position.Add(center);
                    break;
                case CameraMode.Walk:
                    float[] centerWalk;
                    if (targetObj != null)
                    {
                        centerWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerWalk = this.center;
                    }
                    position.Sub(centerWalk);
                    position.Rotate(walkModeUp, degree);
                    position.Add(centerWalk);
                    break;
                case CameraMode.Pinned:
                    float[] centerP;
                    if (targetObj != null)
                    {
                        centerP = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerP = pinnedCenter;
                    }
                    pinnedPosition.Sub(centerP);
                    pinnedPosition.Rotate(pinnedUp, degree);
                    pinnedPosition.Add(centerP);
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] centerEye;
                    if (targetObj != null)
                    {
                        centerEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerEye = eyeObj.ViewCenter;
                    }
                    float[] eyePos = eyeObj.EyePosition;
                    // The array obtained from EyePosition is rotated and then assigned back
                    // through the property.
                    eyePos.Sub(centerEye);
                    eyePos.Rotate(eyeObj.ViewUp, degree);
                    eyePos.Add(centerEye);
                    eyeObj.EyePosition = eyePos; break;
            }
        }
        /// <summary>
        /// カメラを垂直方向に回転
        /// </summary>
        /// <param name="degree">回転角度(度単位)</param>
        public void RotateV(float degree)
        {
            // A zero angle returns before reading any state. Otherwise the camera orbits the
            // centre about a horizontal axis, which tilts it over or under the look point.
            if (degree == 0) { return; }
            float[] axis;
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] center;
                    if (targetObj != null)
                    {
                        center = targetObj.CameraTarget;
                    }
                    else
                    {
                        center = this.center;
                    }
                    position.Sub(center);
                    // The axis is the camera's offset from the centre crossed with up, and the
                    // rotation uses -degree. Free mode rotates up by the same amount, so up stays
                    // perpendicular to the new offset.
                    axis = position.Cross(up);
                    axis.Normalize();
                    position.Rotate(axis, -degree);
                    position.Add(center);

                    up.Rotate(axis, -degree);
                    break;
                case CameraMode.Walk:
                    float[] centerWalk;
                    if (targetObj != null)
                    {
                        centerWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerWalk = this.center;
                    }
                    // The stored Walk limits are angles from walkModeUp, with 0.017453292
                    // converting degrees to radians. Their cosines mark how close to straight up
                    // or straight down the look direction may come.
                    float maxCos = (float)Math.Cos(0.017453292f * walkmodeVerticalRotationMax);
                    float minCos = (float)Math.Cos(0.017453292f * walkmodeVerticalRotationMin);
                    float[] direct = GetDirectionalVectorNormalized();
                    float thisCos = walkModeUp.GetNormalized().Dot(direct);
                    // thisCos is measured on the look direction, centre minus position. The tilt
                    // is refused outright when the view already sits at a limit and the request
                    // pushes further past it.
                    if ((thisCos >= maxCos && degree > 0) || (thisCos <= minCos && degree < 0)) { return; }

                    // degree is clamped so the angle from up stays between the two limits. With a
                    // level view (baseDegree 90) and the default limits, requests are cut to the
                    // range -89.99 to 89.99, so a request of 95 becomes 89.99.
                    float baseDegree = 57.29578f * (float)Math.Acos(thisCos);
                    if (degree > baseDegree - walkmodeVerticalRotationMax)
                    {
                        degree = baseDegree - walkmodeVerticalRotationMax;
                    }
                    else if (degree < baseDegree - walkmodeVerticalRotationMin)
                    {
                        degree = baseDegree - walkmodeVerticalRotationMin;
                    }

                    // Walk mode orbits only the position. walkModeUp stays fixed, so the horizon
                    // remains level.
                    position.Sub(centerWalk);
                    axis = position.Cross(walkModeUp);
                    axis.Normalize();
                    position.Rotate(axis, -degree);
                    position.Add(centerWalk);
                    break;
                case CameraMode.Pinned:
                    float[] centerP;
                    if (targetObj != null)
                    {
                        centerP = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerP = pinnedCenter;
                    }
                    pinnedPosition.Sub(centerP);
                    axis = pinnedPosition.Cross(pinnedUp);
                    axis.Normalize();
                    pinnedPosition.Rotate(axis, -degree);
                    pinnedPosition.Add(centerP);
                    // Pinned mode rotates pinnedUp with the position, keeping it perpendicular to
                    // the new offset as Free mode does with up.
                    pinnedUp.Rotate(axis, -degree);
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] centerEye;
                    if (targetObj != null)
                    {
                        centerEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerEye = eyeObj.ViewCenter;
                    }
                    float[] eyePos = eyeObj.EyePosition;
                    eyePos.Sub(centerEye);
                    // Eye mode uses ViewUp for the axis but does not rotate it, and writes only
                    // EyePosition back.
                    axis = eyePos.Cross(eyeObj.ViewUp);
                    axis.Normalize();
                    eyePos.Rotate(axis, -degree);
                    eyePos.Add(centerEye);
                    eyeObj.EyePosition = eyePos; break;
            }
        }
        /// <summary>
        /// カメラの向き中心にカメラを回転
        /// </summary>
        /// <param name="degree">回転角度(度単位)</param>
        public void RotateC(float degree)
        {
            // Rolls the camera: the current mode's up vector turns about the viewing direction,
            // while position and centre stay where they are. A zero angle returns first. The
            // direction is computed once, before the switch, for the current mode, and is
            // normalized in each case.
            if (degree == 0) { return; }
            float[] axis = GetDirectionalVector();
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    axis.Normalize();
                    pinnedUp.Rotate(axis, degree);
                    break;
                case CameraMode.Free:
                    axis.Normalize();
                    up.Rotate(axis, degree);
                    break;
                case CameraMode.Walk:
                    axis.Normalize();
                    // In Walk mode this tilts walkModeUp itself, so every later Walk turn, tilt
                    // and translation uses the tilted axis.
                    walkModeUp.Rotate(axis, degree);
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] eyeViewUp = eyeObj.ViewUp;
                    axis.Normalize();
                    eyeViewUp.Rotate(axis, degree);
                    // ViewUp is assigned back through the property after the rotation.
                    eyeObj.ViewUp = eyeViewUp; break;
            }
        }
        /// <summary>
        /// 任意の方向
        /// <para>カメラを回転</para>
        /// </summary>
        /// <param name="degree">回転角度(度単位)</param>
        /// <param name="axis">軸</param>
        public void Rotate(float degree, float[] axis)
        {
            // Orbits the camera position around the centre about an axis the caller gives, without
            // normalizing it. Free and Pinned rotate their up vector too, while Walk and Eye keep
            // theirs. Unlike RotateH and RotateV, a zero angle does not return early.
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] center;
                    if (targetObj != null)
                    {
                        center = targetObj.CameraTarget;
                    }
                    else
                    {
                        center = this.center;
                    }
                    position.Sub(center);
                    position.Rotate(axis, degree);
                    position.Add(center);
                    up.Rotate(axis, degree);
                    break;
                case CameraMode.Walk:
                    float[] centerWalk;
                    if (targetObj != null)
                    {
                        centerWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerWalk = this.center;
                    }
                    position.Sub(centerWalk);
                    position.Rotate(axis, degree);
                    position.Add(centerWalk);
                    break;
                case CameraMode.Pinned:
                    float[] centerP;
                    if (targetObj != null)
                    {
                        centerP = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerP = pinnedCenter;
                    }
                    pinnedPosition.Sub(centerP);
                    pinnedPosition.Rotate(axis, degree);
                    pinnedPosition.Add(centerP);
                    pinnedUp.Rotate(axis, degree);
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] centerEye;
                    if (targetObj != null)
                    {
                        centerEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerEye = eyeObj.ViewCenter;
                    }
                    float[] eyePos = eyeObj.EyePosition;
                    eyePos.Sub(centerEye);
                    eyePos.Rotate(axis, degree);
                    eyePos.Add(centerEye);
                    eyeObj.EyePosition = eyePos; break;
            }
        }
        /// <summary>
        /// カメラをcenterの方向にscale倍に拡大縮小
        /// </summary>
        /// <param name="scale">倍率</param>
        public void Zoom(float scale)
        {
            // Moves the camera along its line to the centre by backScale = distance -
            // distance/scale, passed as the z of TranslateOnView. That z axis points from the
            // centre to the camera. At distance 10, scale 2 gives 5 and scale 0.5 gives -10.
            if (targetObj != null)
            {
                float[] zoomCenter = targetObj.CameraTarget;
                float baseLength = GetDistanceFromCenter();

                float backScale = baseLength - baseLength / scale;
                // A scale of 1 or more always moves; scale 1 moves by 0. Below 1, the move happens
                // only if backScale rounded down to three decimals is non-zero. Otherwise the
                // method returns without updating LastDistance.
                if (scale >= 1.0f || MathUtil.ToRoundDown(backScale, 3) != 0)
                {
                    TranslateOnView(0, 0, backScale);
                }
                else
                {
                    return;
                }
            }
            else
            {

                // Same computation as the target branch. GetDistanceFromCenter and TranslateOnView
                // choose between the target and the stored centre themselves.
                float baseLength = GetDistanceFromCenter();

                float backScale = baseLength - baseLength / scale;
                if (scale >= 1.0f || MathUtil.ToRoundDown(backScale, 3) != 0)
                {
                    TranslateOnView(0, 0, backScale);
                }
                else
                {
                    return;
                }
            }

            // Recorded only after a move, for GetLastDistanceFromCenter.
            LastDistance = GetDistanceFromCenter();//計算
        }
        /// <summary>
        /// カメラをカメラの向き方向の順に平行移動
        /// </summary>
        /// <param name="x">カメラのx方向に移動する量</param>
        /// <param name="y">カメラのy方向に移動する量</param>
        /// <param name="z">カメラのz方向に移動する量</param>
        public void TranslateOnView(float x, float y, float z)
        {
            // Moves the camera in its own screen frame. posGazing is the unit offset from the
            // centre to the camera, rightVector = up × posGazing, and upVector = posGazing ×
            // rightVector. The step is x·right + y·up + z·posGazing, so a positive z backs away
            // from the centre. The centre itself does not move, so x and y also change the look
            // direction.
            float[] posGazing, rightVector, upVector;
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] centerF;
                    if (targetObj != null)
                    {
                        centerF = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerF = center;
                    }
                    posGazing = position.GetSubed(centerF);
                    posGazing.Normalize();

                    rightVector = up.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    position.Add(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    break;
                case CameraMode.Walk:
                    float[] centerWalk;
                    if (targetObj != null)
                    {
                        centerWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerWalk = center;
                    }
                    posGazing = position.GetSubed(centerWalk);
                    posGazing.Normalize();

                    // Walk mode uses the normalized walkModeUp directly as the y axis, so y moves
                    // straight up in the world even when the view is pitched.
                    rightVector = walkModeUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = walkModeUp.GetNormalized();
                    position.Add(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    break;
                case CameraMode.Pinned:
                    float[] centerP;
                    if (targetObj != null)
                    {
                        centerP = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerP = pinnedCenter;
                    }
                    posGazing = pinnedPosition.GetSubed(centerP);
                    posGazing.Normalize();

                    rightVector = pinnedUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    pinnedPosition.Add(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] centerEye;
                    if (targetObj != null)
                    {
                        centerEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerEye = eyeObj.ViewCenter;
                    }
                    float[] vec1 = eyeObj.EyePosition;
                    posGazing = vec1.GetSubed(centerEye);
                    posGazing.Normalize();

                    rightVector = eyeObj.ViewUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    // Eye mode builds a new array with GetAdded and assigns it, rather than
                    // editing the eye object's array in place.
                    eyeObj.EyePosition = vec1.GetAdded(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    break;
            }
        }
        /// <summary>
        /// カメラをカメラの向き方向の順に平行移動し、center上だったらcenterを移動する
        /// </summary>
        /// <param name="x">カメラのx方向に移動する量</param>
        /// <param name="y">カメラのy方向に移動する量</param>
        /// <param name="z">カメラのz方向に移動する量</param>
        public void TranslateOnViewWithCenter(float x, float y, float z)
        {
            // Performs the same screen-frame move as TranslateOnView, but adds the single offset
            // trans to both the camera and the centre. The viewing direction and distance
            // therefore stay unchanged, as in panning.
            float[] posGazing, rightVector, upVector;
            float[] trans;
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] centerF;
                    if (targetObj != null)
                    {
                        centerF = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerF = center;
                    }
                    posGazing = position.GetSubed(centerF);
                    posGazing.Normalize();

                    rightVector = up.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    trans = new float[] { x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2] };
                    position.Add(trans);
                    // Without a target this edits the center field directly. With a target, the
                    // edited array is written back just below.
                    centerF.Add(trans);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerF;
                    }
                    break;
                case CameraMode.Walk:
                    float[] centerWalk;
                    if (targetObj != null)
                    {
                        centerWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerWalk = center;
                    }
                    posGazing = position.GetSubed(centerWalk);
                    posGazing.Normalize();

                    rightVector = walkModeUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = walkModeUp.GetNormalized();
                    trans = new float[] { x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2] };
                    position.Add(trans);
                    centerWalk.Add(trans);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerWalk;
                    }
                    break;
                case CameraMode.Pinned:
                    float[] centerP;
                    if (targetObj != null)
                    {
                        centerP = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerP = pinnedCenter;
                    }
                    posGazing = pinnedPosition.GetSubed(centerP);
                    posGazing.Normalize();

                    rightVector = pinnedUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    trans = new float[] { x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2] };
                    pinnedPosition.Add(trans);
                    // Without a target this edits pinnedCenter itself. With a target, the edited
                    // array is written back to it.
                    centerP.Add(trans);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerP;
                    }
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] centerEye;
                    if (targetObj != null)
                    {
                        centerEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerEye = eyeObj.ViewCenter;
                    }
                    float[] eyePos = eyeObj.EyePosition;
                    posGazing = eyePos.GetSubed(centerEye);
                    posGazing.Normalize();

                    rightVector = eyeObj.ViewUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    trans = new float[] { x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2] };
                    eyeObj.EyePosition = eyePos.GetAdded(trans);
                    // Both eye position and view centre are reassigned, and the target receives
                    // the moved centre.
                    centerEye = centerEye.GetAdded(trans);
                    eyeObj.ViewCenter = centerEye;
                    if (targetObj != null) { targetObj.CameraTarget = centerEye; }
                    break;
            }
        }
        /// <summary>
        /// カメラをviewの向き方向の順に平行移動
        /// </summary>
        /// <param name="x">カメラのx方向に移動する量</param>
        /// <param name="y">カメラのy方向に移動する量</param>
        /// <param name="z">カメラのz方向に移動する量</param>
        public void TranslateCenterOnView(float x, float y, float z)
        {
            // Moves only the centre, or the target point, in the camera's screen frame while the
            // camera stays where it is. The view turns toward the new point, and the distance
            // changes when z is non-zero or the step is large.
            float[] posGazing, rightVector, upVector;
            switch (cameraMode)
            {
                case CameraMode.Free:
                    float[] centerF;
                    if (targetObj != null)
                    {
                        centerF = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerF = center;
                    }
                    posGazing = position.GetSubed(centerF);
                    posGazing.Normalize();

                    rightVector = up.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    // Without a target this edits center in place. With a target, the edited array
                    // is written back below.
                    centerF.Add(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerF;
                    }
                    break;
                case CameraMode.Walk:
                    float[] centerWalk;
                    if (targetObj != null)
                    {
                        centerWalk = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerWalk = center;
                    }
                    posGazing = position.GetSubed(centerWalk);
                    posGazing.Normalize();

                    rightVector = walkModeUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = walkModeUp.GetNormalized();
                    centerWalk.Add(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerWalk;
                    }
                    break;
                case CameraMode.Pinned:
                    float[] centerP;
                    if (targetObj != null)
                    {
                        centerP = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerP = pinnedCenter;
                    }
                    posGazing = pinnedPosition.GetSubed(centerP);
                    posGazing.Normalize();

                    rightVector = pinnedUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    centerP.Add(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerP;
                    }
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] centerEye;
                    if (targetObj != null)
                    {
                        centerEye = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerEye = eyeObj.ViewCenter;
                    }
                    posGazing = eyeObj.EyePosition.GetSubed(centerEye);
                    posGazing.Normalize();

                    rightVector = eyeObj.ViewUp.Cross(posGazing);
                    rightVector.Normalize();
                    upVector = posGazing.Cross(rightVector);
                    // GetAdded returns a new array, which is assigned to both ViewCenter and the
                    // target.
                    centerEye = centerEye.GetAdded(x * rightVector[0] + y * upVector[0] + z * posGazing[0], x * rightVector[1] + y * upVector[1] + z * posGazing[1], x * rightVector[2] + y * upVector[2] + z * posGazing[2]);
                    eyeObj.ViewCenter = centerEye;
                    if (targetObj != null) { targetObj.CameraTarget = centerEye; }
                    break;
            }
        }
        /// <summary>
        /// カメラをその場でX軸、Y軸、Z軸平行移動
        /// </summary>
        public void TranslateAt(float x, float y, float z)
        {
            // Places the camera at absolute coordinates without moving the centre, so the look
            // direction and distance change with it.
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    pinnedPosition[0] = x;
                    pinnedPosition[1] = y;
                    pinnedPosition[2] = z;
                    break;
                case CameraMode.Free:
                case CameraMode.Walk:
                    position[0] = x;
                    position[1] = y;
                    position[2] = z;
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    // Eye mode assigns a fresh array to EyePosition.
                    eyeObj.EyePosition = new float[] { x, y, z }; break;
            }
        }
        /// <summary>
        /// カメラをその場でX軸、Y軸、Z軸平行移動し、center上だったらcenterを移動する
        /// </summary>
        public void TranslateAtWithCenter(float x, float y, float z)
        {
            float[] centerL;
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = pinnedCenter;
                    }
                    // The offset from the old position to the new one is taken before the position
                    // is overwritten, then added to the centre. Moving from (1,2,3) to (4,2,3)
                    // shifts the centre by (3,0,0). Taking the offset after the overwrite would
                    // give zero.
                    float x1 = x - pinnedPosition[0];
                    float y1 = y - pinnedPosition[1];
                    float z1 = z - pinnedPosition[2];
                    pinnedPosition[0] = x;
                    pinnedPosition[1] = y;
                    pinnedPosition[2] = z;
                    centerL.Add(x1, y1, z1);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerL;
                    }
                    break;
                case CameraMode.Free:
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    // The offset is computed from the old position before the elements are
                    // replaced, for the same reason as in the Pinned case.
                    float vecXL = x - position[0];
                    float vecYL = y - position[1];
                    float vecZL = z - position[2];
                    position[0] = x;
                    position[1] = y;
                    position[2] = z;
                    centerL.Add(vecXL, vecYL, vecZL);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerL;
                    }
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = eyeObj.ViewCenter;
                    }
                    // oldPos is read before EyePosition is reassigned, so the centre shifts by the
                    // true difference.
                    float[] oldPos = eyeObj.EyePosition;
                    eyeObj.EyePosition = new float[] { x, y, z };
                    centerL.Add(x - oldPos[0], y - oldPos[1], z - oldPos[2]); eyeObj.ViewCenter = centerL;
                    if (targetObj != null) { targetObj.CameraTarget = centerL; }
                    break;
            }
        }
        /// <summary>
        /// カメラの座標そのままX軸、Y軸、Z軸平行移動
        /// </summary>
        public void Translate(float x, float y, float z)
        {
            // Shifts the camera by a world-space offset. The centre stays, so the look direction
            // changes.
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    pinnedPosition.Add(x, y, z); break;
                case CameraMode.Free:
                case CameraMode.Walk:
                    position.Add(x, y, z); break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    float[] pos = eyeObj.EyePosition;
                    pos.Add(x, y, z);
                    // The possibly shared array from EyePosition is edited, then assigned back
                    // through the property.
                    eyeObj.EyePosition = pos; break;
            }
        }
        /// <summary>
        /// カメラの座標そのままX軸、Y軸、Z軸平行移動
        /// </summary>
        public void TranslateWithCenter(float x, float y, float z)
        {
            // Adds the same world-space offset to the camera and the centre, which keeps the
            // viewing direction and distance.
            float[] centerL;
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = pinnedCenter;
                    }
                    pinnedPosition.Add(x, y, z);
                    centerL.Add(x, y, z);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerL;
                    }
                    break;
                case CameraMode.Free:
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    position.Add(x, y, z);
                    centerL.Add(x, y, z);
                    if (targetObj != null)
                    {
                        targetObj.CameraTarget = centerL;
                    }
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = eyeObj.ViewCenter;
                    }
                    float[] pos = eyeObj.EyePosition;
                    pos.Add(x, y, z);
                    centerL.Add(x, y, z);
                    eyeObj.EyePosition = pos;
                    // Both eye position and view centre are assigned back through their
                    // properties, and the target, if set, gets the moved centre.
                    eyeObj.ViewCenter = centerL;
                    if (targetObj != null) { targetObj.CameraTarget = centerL; }
                    break;
            }
        }
        #endregion

        #region カメラの座標とカメラの見るべき座標の線形演算
        /// <summary>
        /// カメラを指定座標に移動
        /// </summary>
        /// <param name="eyeX">カメラの位置のX座標</param>
        /// <param name="eyeY">カメラの位置のY座標</param>
        /// <param name="eyeZ">カメラの位置のZ座標</param>
        /// <param name="centerX">注視点のX座標</param>
        /// <param name="centerY">注視点のY座標</param>
        /// <param name="centerZ">注視点のZ座標</param>
        /// <param name="upX">UpベクトルのX座標</param>
        /// <param name="upY">UpベクトルのY座標</param>
        /// <param name="upZ">UpベクトルのZ座標</param>
        public void LookAt(float eyeX, float eyeY, float eyeZ, float centerX, float centerY, float centerZ, float upX, float upY, float upZ)
        {
            // Writes the pose into the current mode's existing arrays element by element, so the
            // array instances stay the same. The up vector is stored as given: this method neither
            // normalizes it nor calls FixUpVector.
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    pinnedPosition[0] = eyeX;
                    pinnedPosition[1] = eyeY;
                    pinnedPosition[2] = eyeZ;
                    pinnedCenter[0] = centerX;
                    pinnedCenter[1] = centerY;
                    pinnedCenter[2] = centerZ;
                    pinnedUp[0] = upX;
                    pinnedUp[1] = upY;
                    pinnedUp[2] = upZ;
                    break;
                case CameraMode.Free:
                    position[0] = eyeX;
                    position[1] = eyeY;
                    position[2] = eyeZ;
                    center[0] = centerX;
                    center[1] = centerY;
                    center[2] = centerZ;
                    up[0] = upX;
                    up[1] = upY;
                    up[2] = upZ;
                    break;
                case CameraMode.Walk:
                    position[0] = eyeX;
                    position[1] = eyeY;
                    position[2] = eyeZ;
                    center[0] = centerX;
                    center[1] = centerY;
                    center[2] = centerZ;
                    // Walk mode stores the given up in walkModeUp, leaving the Free-mode up field
                    // unchanged.
                    walkModeUp[0] = upX;
                    walkModeUp[1] = upY;
                    walkModeUp[2] = upZ;
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    eyeObj.EyePosition = new float[] { eyeX, eyeY, eyeZ };
                    eyeObj.ViewCenter = new float[] { centerX, centerY, centerZ };
                    eyeObj.ViewUp = new float[] { upX, upY, upZ };
                    break;
            }
            if (targetObj != null)
            {
                // A set target also receives the centre. Otherwise its older point would keep
                // overriding the centre just written.
                targetObj.CameraTarget = new float[] { centerX, centerY, centerZ };
            }
        }

        /// <summary>
        /// カメラを指定座標に移動
        /// </summary>
        /// <param name="position">カメラの位置</param>
        /// <param name="center">注視点</param>
        /// <param name="up">Upベクトル</param>
        public void LookAt(float[] position, float[] center, float[] up)
        {
            // Values are copied element by element, or cloned in Eye mode, so none of the caller's
            // arrays become shared with the camera. Each array needs at least three elements.
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    pinnedPosition[0] = position[0];
                    pinnedPosition[1] = position[1];
                    pinnedPosition[2] = position[2];
                    pinnedCenter[0] = center[0];
                    pinnedCenter[1] = center[1];
                    pinnedCenter[2] = center[2];
                    pinnedUp[0] = up[0];
                    pinnedUp[1] = up[1];
                    pinnedUp[2] = up[2];
                    break;
                case CameraMode.Free:
                    this.position[0] = position[0];
                    this.position[1] = position[1];
                    this.position[2] = position[2];
                    this.center[0] = center[0];
                    this.center[1] = center[1];
                    this.center[2] = center[2];
                    this.up[0] = up[0];
                    this.up[1] = up[1];
                    this.up[2] = up[2];
                    break;
                case CameraMode.Walk:
                    this.position[0] = position[0];
                    this.position[1] = position[1];
                    this.position[2] = position[2];
                    this.center[0] = center[0];
                    this.center[1] = center[1];
                    this.center[2] = center[2];
                    walkModeUp[0] = up[0];
                    walkModeUp[1] = up[1];
                    walkModeUp[2] = up[2];
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    eyeObj.EyePosition = (float[])position.Clone();
                    eyeObj.ViewCenter = (float[])center.Clone();
                    eyeObj.ViewUp = (float[])up.Clone();
                    break;
            }
            if (targetObj != null)
            {
                // The target gets a clone, so later edits through the target do not reach the
                // caller's array.
                targetObj.CameraTarget = (float[])center.Clone();
            }
        }

        #endregion

        #region カメラの情報
        /// <summary>
        /// カメラをOpenGLに適用(ロードマトリクスとか）
        /// </summary>
        public void ApplyView()
        {
            // Glu.LookAt multiplies onto the current OpenGL matrix. The caller therefore has to
            // select the model-view matrix and load identity before calling this.
            if (stereoModeEnabled == false)
            {
                switch (cameraMode)
                {
                    case CameraMode.Free:
                        float[] centerF;
                        if (targetObj != null)
                        {
                            centerF = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerF = center;
                        }
                        Glu.LookAt(position[0], position[1], position[2], centerF[0], centerF[1], centerF[2], up[0], up[1], up[2]);
                        break;
                    case CameraMode.Walk:
                        float[] centerWalk;
                        if (targetObj != null)
                        {
                            centerWalk = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerWalk = center;
                        }
                        Glu.LookAt(position[0], position[1], position[2], centerWalk[0], centerWalk[1], centerWalk[2], walkModeUp[0], walkModeUp[1], walkModeUp[2]);
                        break;
                    case CameraMode.Pinned:
                        float[] centerP;
                        if (targetObj != null)
                        {
                            centerP = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerP = pinnedCenter;
                        }
                        Glu.LookAt(pinnedPosition[0], pinnedPosition[1], pinnedPosition[2], centerP[0], centerP[1], centerP[2], pinnedUp[0], pinnedUp[1], pinnedUp[2]);
                        break;
                    case CameraMode.Eye:
                        float[] centerEye;
                        if (targetObj != null)
                        {
                            centerEye = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerEye = eyeObj.ViewCenter;
                        }
                        float[] eyePos = eyeObj.EyePosition;
                        float[] eyeVu = eyeObj.ViewUp;
                        Glu.LookAt(eyePos[0], eyePos[1], eyePos[2], centerEye[0], centerEye[1], centerEye[2], eyeVu[0], eyeVu[1], eyeVu[2]);
                        break;
                }
            }
            else
            {
                // Stereo offset: the unit horizontal vector scaled by distance times
                // stereoWidthRatio, for example 10 × 0.03 = 0.3 units. Only the eye point is
                // shifted; centre and up are not, so both eyes converge on the centre.
                float[] stereoCorrection = GetHorizontalVectorNormalized();
                stereoCorrection.Scale(GetDistanceFromCenter() * stereoWidthRatio);
                if (stereoLR == LeftRightAlignment.Left)
                {
                    // Left keeps the offset's sign; Right, or any other value, flips it.
                    stereoCorrection.Scale(1.0f);
                }
                else
                {
                    stereoCorrection.Scale(-1f);
                }
                switch (cameraMode)
                {
                    case CameraMode.Free:
                        float[] centerF;
                        if (targetObj != null)
                        {
                            centerF = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerF = center;
                        }
                        Glu.LookAt(position[0] + stereoCorrection[0], position[1] + stereoCorrection[1], position[2] + stereoCorrection[2], centerF[0], centerF[1], centerF[2], up[0], up[1], up[2]);
                        break;
                    case CameraMode.Walk:
                        float[] centerWalk;
                        if (targetObj != null)
                        {
                            centerWalk = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerWalk = center;
                        }
                        Glu.LookAt(position[0] + stereoCorrection[0], position[1] + stereoCorrection[1], position[2] + stereoCorrection[2], centerWalk[0], centerWalk[1], centerWalk[2], walkModeUp[0], walkModeUp[1], walkModeUp[2]);
                        break;
                    case CameraMode.Pinned:
                        float[] centerP;
                        if (targetObj != null)
                        {
                            centerP = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerP = pinnedCenter;
                        }
                        Glu.LookAt(pinnedPosition[0] + stereoCorrection[0], pinnedPosition[1] + stereoCorrection[1], pinnedPosition[2] + stereoCorrection[2], centerP[0], centerP[1], centerP[2], pinnedUp[0], pinnedUp[1], pinnedUp[2]);
                        break;
                    case CameraMode.Eye:
                        if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                        float[] centerEye;
                        if (targetObj != null)
                        {
                            centerEye = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerEye = eyeObj.ViewCenter;
                        }
                        float[] eyePos = eyeObj.EyePosition;
                        float[] eyeVu = eyeObj.ViewUp;
                        Glu.LookAt(eyePos[0] + stereoCorrection[0], eyePos[1] + stereoCorrection[1], eyePos[2] + stereoCorrection[2], centerEye[0], centerEye[1], centerEye[2], eyeVu[0], eyeVu[1], eyeVu[2]);
                        break;
                }
            }
        }
        /// <summary>
        /// 射影法をOpenGLに適用(ロードマトリクスとか）
        /// </summary>
        public void ApplyProjection()
        {
            // Glu.Perspective and GL.Ortho multiply onto the current matrix, so the caller selects
            // and resets the projection matrix first. Perspective passes fovy in degrees. Ortho
            // uses half the height vertically and half the height times aspect horizontally:
            // orthoHeight 10 with aspect 2 spans x from -10 to 10 and y from -5 to 5.
            switch (projectionMode)
            {
                case ProjectionMode.Perspective:
                    Glu.Perspective(fovy, aspect, zNear, zFar); break;
                case ProjectionMode.Ortho:
                    double factor = orthoHeight * 0.5;
                    double left = factor * aspect;
                    GL.Ortho(-left, left, -factor, factor, zNear, zFar); break;
            }
        }

        /// <summary>
        /// カメラの向きと垂直で水平な正規化された3次元ベクトルを取得
        /// </summary>
        /// <returns>3次元ベクトル</returns>
        public float[] GetHorizontalVectorNormalized()
        {
            // Returns the normalized cross product of the look direction, centre minus position,
            // with the current mode's up vector, which is the screen's sideways axis. Stereo
            // offsets are built on it. It returns null for a mode outside the four handled cases.
            float[] centerL;
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = pinnedCenter;
                    }
                    float[] horizontalVectorP = centerL.GetSubed(pinnedPosition).Cross(pinnedUp);
                    horizontalVectorP.Normalize();
                    return horizontalVectorP;
                case CameraMode.Free:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    float[] horizontalVectorF = centerL.GetSubed(position).Cross(up);
                    horizontalVectorF.Normalize();
                    return horizontalVectorF;
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    float[] horizontalVectorW = centerL.GetSubed(position).Cross(walkModeUp);
                    horizontalVectorW.Normalize();
                    return horizontalVectorW;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = eyeObj.ViewCenter;
                    }
                    float[] horizontalVectorE = centerL.GetSubed(eyeObj.EyePosition).Cross(eyeObj.ViewUp);
                    horizontalVectorE.Normalize();
                    return horizontalVectorE;
            }
            return null;
        }
        /// <summary>
        /// カメラの向きと垂直で上方向を指す正規化された3次元ベクトルを取得
        /// </summary>
        /// <returns>3次元ベクトル</returns>
        public float[] GetVerticalVectorNormalized()
        {
            // Takes (d × up) × d for look direction d, which removes the part of up along d and
            // leaves the screen's vertical. Even a tilted or non-unit up gives a unit vector
            // perpendicular to the view once the final Normalize runs.
            float[] directionalVector;
            float[] centerL;
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = pinnedCenter;
                    }
                    float[] fixedDirected = centerL.GetSubed(pinnedPosition);
                    directionalVector = fixedDirected.Cross(pinnedUp).Cross(fixedDirected); break;
                case CameraMode.Free:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    float[] freeDirected = centerL.GetSubed(position);
                    // Only Free mode normalizes d first; the final Normalize makes the other cases
                    // come out the same.
                    freeDirected.Normalize();
                    directionalVector = freeDirected.Cross(up).Cross(freeDirected); break;
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    float[] walkDirected = centerL.GetSubed(position);
                    directionalVector = walkDirected.Cross(walkModeUp).Cross(walkDirected); break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = eyeObj.ViewCenter;
                    }
                    float[] eyeDirected = centerL.GetSubed(eyeObj.EyePosition);
                    directionalVector = eyeDirected.Cross(eyeObj.ViewUp).Cross(eyeDirected); break;
                // Fallback for a mode outside the four handled cases: world +y.
                default: directionalVector = new float[] { 0, 1, 0 }; break;
            }
            directionalVector.Normalize();
            return directionalVector;
        }
        /// <summary>
        /// カメラの向きと平行な正規化された3次元ベクトルを取得
        /// </summary>
        /// <returns>3次元ベクトル</returns>
        public float[] GetDirectionalVectorNormalized()
        {
            // Unit vector from the camera to the centre, or to the target point when one is set.
            // The default case supplies (0,0,-1) for an unhandled mode.
            float[] directionalVector;
            float[] centerL;
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = pinnedCenter;
                    }
                    directionalVector = centerL.GetSubed(pinnedPosition); break;
                case CameraMode.Free:
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    directionalVector = centerL.GetSubed(position); break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = eyeObj.ViewCenter;
                    }
                    directionalVector = centerL.GetSubed(eyeObj.EyePosition); break;
                default: directionalVector = new float[] { 0, 0, -1 }; break;
            }
            directionalVector.Normalize();
            return directionalVector;
        }
        /// <summary>
        /// カメラの向きと平行な3次元ベクトルを取得
        /// </summary>
        /// <returns>3次元ベクトル</returns>
        public float[] GetDirectionalVector()
        {
            // Same as GetDirectionalVectorNormalized but not normalized, so its length equals the
            // camera-to-centre distance. RotateC normalizes it itself before use.
            float[] directionalVector;
            float[] centerL;
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = pinnedCenter;
                    }
                    directionalVector = centerL.GetSubed(pinnedPosition); break;
                case CameraMode.Free:
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    directionalVector = centerL.GetSubed(position); break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = eyeObj.ViewCenter;
                    }
                    directionalVector = centerL.GetSubed(eyeObj.EyePosition); break;
                default: directionalVector = new float[] { 0, 0, -1 }; break;
            }
            return directionalVector;
        }
        /// <summary>
        /// 現在の位置を取得
        /// </summary>
        /// <returns>現在の位置の浮動小数点数3次元ベクトル（float[3]）</returns>
        public float[] GetPosition()
        {
            // Returns a clone, so callers can change the result without moving the camera. An
            // unhandled mode yields the origin.
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    return (float[])pinnedPosition.Clone();
                case CameraMode.Free:
                case CameraMode.Walk:
                    return (float[])position.Clone();
                case CameraMode.Eye:
                    if (eyeObj != null)
                    {
                        return (float[])eyeObj.EyePosition.Clone();
                    }
                    else
                    {
                        throw new NullReferenceException(EyeObjNullExMessage);
                    }
                default: return new float[3];
            }
        }
        /// <summary>
        /// カメラの位置と注視点位置の距離を計算する
        /// </summary>
        /// <returns>カメラの位置と注視点位置の距離</returns>
        public float GetDistanceFromCenter()
        {
            // Distance from the current mode's camera position to its centre, using the target
            // point first when one is set. It returns 0 for an unhandled mode. Zoom, the stereo
            // offsets and the orthographic-height and field-of-view conversions all depend on this
            // value.
            float[] cent;
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    if (targetObj != null)
                    {
                        cent = targetObj.CameraTarget;
                    }
                    else
                    {
                        cent = pinnedCenter;
                    }
                    return Vector.Length(pinnedPosition, cent);
                case CameraMode.Free:
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        cent = targetObj.CameraTarget;
                    }
                    else
                    {
                        cent = center;
                    }
                    return Vector.Length(position, cent);
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        cent = targetObj.CameraTarget;
                    }
                    else
                    {
                        cent = eyeObj.ViewCenter;
                    }
                    return Vector.Length(eyeObj.EyePosition, cent);
                default: return 0;
            }
        }
        /// <summary>
        /// カメラの位置と注視点位置の距離を最後に確認した時の距離を返す
        /// </summary>
        /// <returns>距離</returns>
        public float GetLastDistanceFromCenter()
        {
            // Returns the value Zoom last stored, not a fresh measurement.
            return LastDistance;
        }
        /// <summary>
        /// ビューマトリクスを取得
        /// </summary>
        /// <returns>ビューマトリクス</returns>
        public float[] GetViewMatrix()
        {
            // Builds the view matrix with Matrix.LookAt from the same per-mode position, centre
            // and up as ApplyView, including the stereo shift. SetZClipRegion uses it, so its
            // depths are measured in the same eye space that is drawn.
            float[] stereoCorrection;
            if (stereoModeEnabled)
            {
                stereoCorrection = GetHorizontalVectorNormalized();
                // The horizontal vector is cloned before scaling, so the unit vector stays
                // available for Walk mode's up below.
                float[] stereoCorrToLeft = (float[])stereoCorrection.Clone();
                stereoCorrToLeft.Scale(GetDistanceFromCenter() * stereoWidthRatio);
                if (stereoLR == LeftRightAlignment.Left)
                {
                    stereoCorrToLeft.Scale(1.0f);
                }
                else
                {
                    stereoCorrToLeft.Scale(-1f);
                }
                switch (cameraMode)
                {
                    case CameraMode.Free:
                        float[] centerF;
                        if (targetObj != null)
                        {
                            centerF = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerF = center;
                        }
                        return Matrix.LookAt(position.GetAdded(stereoCorrToLeft), centerF, up);
                    case CameraMode.Walk:
                        float[] centerWalk;
                        if (targetObj != null)
                        {
                            centerWalk = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerWalk = center;
                        }
                        // In stereo Walk mode the up passed is the horizontal vector crossed with
                        // the look offset, rather than walkModeUp.
                        float[] centerToPos = centerWalk.GetSubed(position);
                        float[] upVector = stereoCorrection.Cross(centerToPos);
                        return Matrix.LookAt(position.GetAdded(stereoCorrToLeft), centerWalk, upVector);
                    case CameraMode.Pinned:
                        float[] centerP;
                        if (targetObj != null)
                        {
                            centerP = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerP = pinnedCenter;
                        }
                        return Matrix.LookAt(pinnedPosition.GetAdded(stereoCorrToLeft), centerP, pinnedUp);
                    case CameraMode.Eye:
                        if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                        if (targetObj != null)
                        {
                            float[] center = targetObj.CameraTarget;
                            return Matrix.LookAt(eyeObj.EyePosition.GetAdded(stereoCorrToLeft), center, eyeObj.ViewUp);
                        }
                        else
                        {
                            float[] center = eyeObj.ViewCenter;
                            return Matrix.LookAt(eyeObj.EyePosition.GetAdded(stereoCorrToLeft), center, eyeObj.ViewUp);
                        }
                }
            }
            else
            {
                switch (cameraMode)
                {
                    case CameraMode.Free:
                        float[] centerF;
                        if (targetObj != null)
                        {
                            centerF = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerF = center;
                        }
                        return Matrix.LookAt(position, centerF, up);
                    case CameraMode.Walk:
                        float[] centerWalk;
                        if (targetObj != null)
                        {
                            centerWalk = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerWalk = center;
                        }
                        return Matrix.LookAt(position, centerWalk, walkModeUp);
                    case CameraMode.Pinned:
                        float[] centerP;
                        if (targetObj != null)
                        {
                            centerP = targetObj.CameraTarget;
                        }
                        else
                        {
                            centerP = pinnedCenter;
                        }
                        return Matrix.LookAt(pinnedPosition, centerP, pinnedUp);
                    case CameraMode.Eye:
                        if (targetObj != null)
                        {
                            float[] center = targetObj.CameraTarget;
                            return Matrix.LookAt(eyeObj.EyePosition, center, eyeObj.ViewUp);
                        }
                        else
                        {
                            float[] center = eyeObj.ViewCenter;
                            return Matrix.LookAt(eyeObj.EyePosition, center, eyeObj.ViewUp);
                        }
                }
            }
            // Null when the mode matches none of the four handled cases.
            return null;
        }
        #endregion
        /// <summary>
        /// 画面のアスペクト比を設定
        /// </summary>
        public void SetAspect(Size viewSize)
        {
            // Height is cast to double, so 1920×1080 gives about 1.778. A zero height yields
            // infinity, or NaN for 0×0, rather than an exception.
            aspect = viewSize.Width / (double)viewSize.Height;
        }
        /// <summary>
        /// 画面のアスペクト比を設定
        /// </summary>
        public void SetAspect(int width, int height)
        {
            // Same double division as the Size overload, with the same zero-height behaviour.
            aspect = width / (double)height;
        }
        /// <summary>
        /// カメラのUpの向きを適切に調整する
        /// </summary>
        /// <remarks>
        /// カメラの位置、注視点の移動を行ったときに使用する
        /// </remarks>
        public void FixUpVector()
        {
            // Replaces the current mode's up with (d × up) × d normalized, the part of the up
            // vector perpendicular to look direction d. Every branch crosses with the Free-mode up
            // field. The result in Pinned, Walk and Eye modes is therefore derived from up, not
            // from those modes' own up vectors.
            switch (cameraMode)
            {
                case CameraMode.Pinned:
                    float[] centerL;
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = pinnedCenter;
                    }
                    float[] direction = centerL.GetSubed(pinnedPosition);
                    float[] horizontalVector = direction.Cross(up).Cross(direction);
                    horizontalVector.Normalize();
                    // Copied element by element, so pinnedUp keeps its array instance.
                    pinnedUp[0] = horizontalVector[0];
                    pinnedUp[1] = horizontalVector[1];
                    pinnedUp[2] = horizontalVector[2];
                    break;
                case CameraMode.Free:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    float[] direction2 = centerL.GetSubed(position);
                    float[] horizontalVector2 = direction2.Cross(up).Cross(direction2);
                    horizontalVector2.Normalize();
                    up[0] = horizontalVector2[0];
                    up[1] = horizontalVector2[1];
                    up[2] = horizontalVector2[2];
                    break;
                case CameraMode.Walk:
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = center;
                    }
                    float[] direction3 = centerL.GetSubed(position);
                    direction3.Normalize();
                    float[] horizontalVector3 = direction3.Cross(up).Cross(direction3);
                    horizontalVector3.Normalize();
                    walkModeUp[0] = horizontalVector3[0];
                    walkModeUp[1] = horizontalVector3[1];
                    walkModeUp[2] = horizontalVector3[2];
                    break;
                case CameraMode.Eye:
                    if (eyeObj == null) { throw new NullReferenceException(EyeObjNullExMessage); }
                    if (targetObj != null)
                    {
                        centerL = targetObj.CameraTarget;
                    }
                    else
                    {
                        centerL = eyeObj.ViewCenter;
                    }
                    float[] direction4 = centerL.GetSubed(eyeObj.EyePosition);
                    float[] horizontalVector4 = direction4.Cross(up).Cross(direction4);
                    horizontalVector4.Normalize();
                    // Eye mode assigns the new array through ViewUp.
                    eyeObj.ViewUp = horizontalVector4; break;
            }
        }
        /// <summary>
        /// 平行投射の高さを設定(カメラの位置と画角から計算)
        /// </summary>
        public void SetOrthoHeightFromFovy()
        {
            // orthoHeight = distance × tan(fovy): at distance 10 and fovy 60, tan 60° ≈ 1.732
            // gives about 17.32. SetFovyFromOrthoHeight reverses this, since atan2(17.32, 10)
            // comes back as 60.
            float distance = GetDistanceFromCenter();
            orthoHeight = distance * (float)Math.Tan(fovy * Math.PI / 180);
        }
        /// <summary>
        /// 平行投射の高さを設定(カメラの位置と指定した画角から計算)
        /// </summary>
        public void SetOrthoHeightFromFovy(float fovy)
        {
            // Same formula with an angle the caller gives. The parameter shadows the fovy field,
            // which stays unchanged.
            float distance = GetDistanceFromCenter();
            orthoHeight = distance * (float)Math.Tan(fovy * Math.PI / 180);
        }
        /// <summary>
        /// 画角を設定(カメラの位置と平行投射の高さから計算)
        /// </summary>
        public void SetFovyFromOrthoHeight()
        {
            // fovy = atan2(orthoHeight, distance) in degrees, so a height of 10 at distance 10
            // gives 45. atan2 keeps the result finite at distance 0, where it returns 90.
            float distance = GetDistanceFromCenter();
            fovy = (float)(Math.Atan2(orthoHeight, distance) * 180 / Math.PI);
        }
        /// <summary>
        /// 画角を設定(カメラの位置と平行投射の高さから計算)
        /// </summary>
        public void SetFovyFromOrthoHeight(float heightOnCenter)
        {
            // Uses heightOnCenter in place of orthoHeight; orthoHeight itself is not changed.
            float distance = GetDistanceFromCenter();
            fovy = (float)(Math.Atan2(heightOnCenter, distance) * 180 / Math.PI);
        }
        /// <summary>
        /// モデルを含めてすべての描画できる最小の奥行きを計算をして、zNear、zFarを設定
        /// </summary>
        /// <param name="model">モデル</param>
        public void SetZClipRegion(Model model, float zNearMin)
        {
            // Fits the clip planes to one model. Its enclosing AABB is transformed by view × model
            // into eye space, where visible depth lies along -z, so depths here are negated z
            // values.
            AABB encloseAABB = model.GetAABBEncloseChildren();
            float[] viewMatrix = GetViewMatrix();
            // The view matrix is cloned and the clone is passed to Matrix.Multiply. Its contents
            // are then used as the combined transform for the box's corners.
            float[] viewMatrixLoc = (float[])viewMatrix.Clone();
            float[] modelMatrixLoc = model.Position.GetTransformMatrix();
            Matrix.Multiply(viewMatrixLoc, modelMatrixLoc);
            encloseAABB.TransformVertexes(viewMatrixLoc);
            encloseAABB.MeasureMinMax();
            // The far plane sits 1% beyond the deepest corner, so a min z of -50 gives zFar 50.5.
            // If that falls below zNearMin, for example when the box lies behind the camera, zFar
            // falls back to ten times zNearMin.
            zFar = -encloseAABB.min[2] * 1.01f;
            if (zFar < zNearMin)
            {
                zFar = zNearMin * 10;
            }
            switch (projectionMode)
            {
                case ProjectionMode.Ortho:
                    // Orthographic mode may put zNear behind the camera: a max z of 2 gives -2 -
                    // 0.02 = -2.02, while a max z of -5 gives 5 - 0.05 = 4.95.
                    zNear = -encloseAABB.max[2] - Math.Abs(encloseAABB.max[2]) * 0.01f;
                    break;
                default:
                    // Perspective mode keeps zNear at least zNearMin. A max z of -5 with zNearMin
                    // 0.01 gives 4.95, while a box reaching behind the camera (max z 2) gives
                    // zNearMin.
                    if (zNearMin > -encloseAABB.max[2])
                    {
                        zNear = zNearMin;
                    }
                    else
                    {
                        zNear = -encloseAABB.max[2] * 0.99f;
                    }
                    break;
            }
        }
        /// <summary>
        /// モデルを含めてすべての描画できる最小の奥行きを計算をして、zNear、zFarを設定
        /// </summary>
        /// <param name="models">モデル</param>
        public void SetZClipRegion(IList<Model> models, float zNearMin)
        {
            // Collects each model's enclosing AABB. Null entries are skipped during the transform
            // through ?. and are handed to the combining AABB constructor as they are.
            AABB[] encloseAABBs = new AABB[models.Count];
            for (int i = 0; i < models.Count; i++)
            {
                encloseAABBs[i] = models[i].GetAABBEncloseChildren();
            }
            float[] viewMatrix = GetViewMatrix();
            for (int i = 0; i < models.Count; i++)
            {
                // Each box gets its own model's view × model transform, so the union is taken in
                // one shared eye space.
                encloseAABBs[i]?.TransformVertexes(Matrix.GetMultiplied(viewMatrix, models[i].Position.GetTransformMatrix()));
            }
            AABB completeEncloseAABB = new AABB(encloseAABBs);
            float newFar = -completeEncloseAABB.min[2] * 1.01f;
            // Unlike the single-model overload, a far plane that is not beyond zNearMin leaves
            // zFar at its previous value instead of using a fallback.
            if (newFar > zNearMin)
            {
                zFar = newFar;
            }
            switch (projectionMode)
            {
                case ProjectionMode.Ortho:
                    zNear = -completeEncloseAABB.max[2] - Math.Abs(completeEncloseAABB.max[2]) * 0.01f;
                    break;
                default:
                    if (zNearMin > -completeEncloseAABB.max[2])
                    {
                        zNear = zNearMin;
                    }
                    else
                    {
                        zNear = -completeEncloseAABB.max[2] * 0.99f;
                    }

                    break;
            }
            // Equal planes would leave a zero-depth range, so zFar is nudged: 5 becomes 5.05, 0
            // becomes 1, and -5 becomes -4.95.
            if (zFar == zNear)
            {
                if (zFar > 0)
                {
                    zFar *= 1.01f;
                }
                else if (zFar == 0)
                {
                    zFar = 1;
                }
                else
                {
                    zFar *= 0.99f;
                }
            }
        }
        /// <summary>
        /// モデルを含めてすべての描画できる最小の奥行きを計算をして、zNear、zFarを設定
        /// </summary>
        /// <param name="models">モデル</param>
        public void SetZClipRegion(List<MeshModel> models, float zNearMin)
        {
            // Same steps as the IList<Model> overload, applied to a list of MeshModel.
            AABB[] encloseAABBs = new AABB[models.Count];
            for (int i = 0; i < models.Count; i++)
            {
                encloseAABBs[i] = models[i].GetAABBEncloseChildren();
            }
            float[] viewMatrix = GetViewMatrix();
            for (int i = 0; i < models.Count; i++)
            {
                encloseAABBs[i]?.TransformVertexes(Matrix.GetMultiplied(viewMatrix, models[i].Position.GetTransformMatrix()));
            }
            AABB completeEncloseAABB = new AABB(encloseAABBs);
            float newFar = -completeEncloseAABB.min[2] * 1.01f;
            if (newFar > zNearMin)
            {
                zFar = newFar;
            }
            switch (projectionMode)
            {
                case ProjectionMode.Ortho:
                    zNear = -completeEncloseAABB.max[2] - Math.Abs(completeEncloseAABB.max[2]) * 0.01f;
                    break;
                default:
                    if (zNearMin > -completeEncloseAABB.max[2])
                    {
                        zNear = zNearMin;
                    }
                    else
                    {
                        zNear = -completeEncloseAABB.max[2] * 0.99f;
                    }

                    break;
            }
            // Same nudge as in the IList<Model> overload whenever the two planes come out equal.
            if (zFar == zNear)
            {
                if (zFar > 0)
                {
                    zFar *= 1.01f;
                }
                else if (zFar == 0)
                {
                    zFar = 1;
                }
                else
                {
                    zFar *= 0.99f;
                }
            }
        }
    }
}

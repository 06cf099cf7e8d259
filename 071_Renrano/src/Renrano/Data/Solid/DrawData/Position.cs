/*
 * Holds an object's placement as world and local translations, 4x4 rotation matrices, rotation
 * pivots and a per-axis scale, all kept in private float arrays that callers only reach through
 * copies. Each mutator (the property setters and the Translate, Rotate and MultRotation methods)
 * writes into the existing arrays element by element. Only when that channel has subscribers does
 * it snapshot the old value and raise one of seven change events, with an EventArgs describing the
 * operation. Handlers receive an EventSender wrapping this instance, whose setters write straight
 * into the same arrays without raising further events. ApplyPosition applies the transform chain
 * to the current OpenGL matrix, and GetTransformMatrix builds the same chain as an array through
 * Matrix.
 */
using System;
using Renrano;
using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// 位置と回転コントローラです
    /// </summary>
    public class Position : ICloneable
    {
        public float RotationOriginWorldlDegree = 0;
        public float RotationOriginLocalDegree = 0;
        #region Events
        /// <summary>
        /// Backing delegate for PositionWorldChange; null means no subscribers, which the setters
        /// and Translate methods test to skip cloning the old value and allocating args.
        /// </summary>
        private PositionChangeEventHandler positionWorldChange;
        /// <summary>
        /// Raised by the PositionWorld setter, TranslateOnWorld and TranslateAtWorld.
        /// </summary>
        public event PositionChangeEventHandler PositionWorldChange
        {
            add
            {
                // Lock-free subscribe: read the current delegate, build the combined list and swap
                // it in only if the field still holds what was read. If another thread changed it
                // meanwhile, CompareExchange returns that newer value and the loop retries with
                // it, so no concurrent subscription is lost.
                PositionChangeEventHandler preHandler = this.positionWorldChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.positionWorldChange, (PositionChangeEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove; removing a handler that is not
                // subscribed leaves the list unchanged, and removing the last one sets the field
                // back to null.
                PositionChangeEventHandler preHandler = this.positionWorldChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.positionWorldChange, (PositionChangeEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
        }
        /// <summary>
        /// Backing delegate for PositionLocalChange, raised by the PositionLocal setter,
        /// TranslateOnLocal and TranslateAtLocal.
        /// </summary>
        private PositionChangeEventHandler positionLocalChange;
        public event PositionChangeEventHandler PositionLocalChange
        {
            add
            {
                PositionChangeEventHandler preHandler = this.positionLocalChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.positionLocalChange, (PositionChangeEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
            remove
            {
                PositionChangeEventHandler preHandler = this.positionLocalChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.positionLocalChange, (PositionChangeEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
        }
        /// <summary>
        /// Raised by the RotationMatrixWorld setter, RotateOnWorld and MultRotationOnWorld;
        /// args.method tells which kind of change happened.
        /// </summary>
        private PositionChangeEventHandler rotationWorldChange;
        public event PositionChangeEventHandler RotationWorldChange
        {
            add
            {
                PositionChangeEventHandler preHandler = this.rotationWorldChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationWorldChange, (PositionChangeEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
            remove
            {
                PositionChangeEventHandler preHandler = this.rotationWorldChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationWorldChange, (PositionChangeEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
        }
        /// <summary>
        /// Raised by the RotationMatrixLocal setter, RotateOnLocal and MultRotationOnLocal.
        /// </summary>
        private PositionChangeEventHandler rotationLocalChange;
        public event PositionChangeEventHandler RotationLocalChange
        {
            add
            {
                PositionChangeEventHandler preHandler = this.rotationLocalChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationLocalChange, (PositionChangeEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
            remove
            {
                PositionChangeEventHandler preHandler = this.rotationLocalChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationLocalChange, (PositionChangeEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
        }
        /// <summary>
        /// Raised only by the RotationOriginWorld setter; moving the pivot does not touch
        /// rotationMatrixWorld, it only affects later RotateOnWorld calls.
        /// </summary>
        private PositionChangeEventHandler rotationOriginWorldChange;
        public event PositionChangeEventHandler RotationOriginWorldChange
        {
            add
            {
                PositionChangeEventHandler preHandler = this.rotationOriginWorldChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationOriginWorldChange, (PositionChangeEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
            remove
            {
                PositionChangeEventHandler preHandler = this.rotationOriginWorldChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationOriginWorldChange, (PositionChangeEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
        }
        /// <summary>
        /// Raised only by the RotationOriginLocal setter; the pivot feeds later RotateOnLocal
        /// calls.
        /// </summary>
        private PositionChangeEventHandler rotationOriginLocalChange;
        public event PositionChangeEventHandler RotationOriginLocalChange
        {
            add
            {
                PositionChangeEventHandler preHandler = this.rotationOriginLocalChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationOriginLocalChange, (PositionChangeEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
            remove
            {
                PositionChangeEventHandler preHandler = this.rotationOriginLocalChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.rotationOriginLocalChange, (PositionChangeEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
        }
        /// <summary>
        /// Raised only by the Scale setter, always with Replace.
        /// </summary>
        private PositionChangeEventHandler scaleChange;
        public event PositionChangeEventHandler ScaleChange
        {
            add
            {
                PositionChangeEventHandler preHandler = this.scaleChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.scaleChange, (PositionChangeEventHandler)Delegate.Combine(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
            remove
            {
                PositionChangeEventHandler preHandler = this.scaleChange;
                PositionChangeEventHandler comparand;
                do
                {
                    comparand = preHandler;
                    preHandler = System.Threading.Interlocked.CompareExchange(ref this.scaleChange, (PositionChangeEventHandler)Delegate.Remove(comparand, value), comparand);
                }
                while (preHandler != comparand);
            }
        }

        /// <summary>
        /// Nested type that hides System.EventArgs inside Position, so every unqualified EventArgs
        /// in this class means this one; it does not derive from System.EventArgs.
        /// </summary>
        public class EventArgs
        {
            /// <summary>
            /// Meaning depends on method: Replace carries the full new value, Add carries only the
            /// x, y, z delta, and MultL or MultR carry the 16-element matrix that was multiplied
            /// in. Example: TranslateOnWorld(2, 0, -1) raises arg {2, 0, -1} with Add, not the
            /// resulting position.
            /// </summary>
            public float[] arg;
            /// <summary>
            /// Every raise in this class clones the old value before writing, so a handler can
            /// compare against it or restore it.
            /// </summary>
            public float[] oldValue;
            public OperationMethod method;

            public EventArgs(float[] arg, float[] oldValue, OperationMethod method)
            {
                this.arg = arg;
                this.oldValue = oldValue;
                this.method = method;
            }
        }

        public enum OperationMethod
        {
            Replace,
            Add,
            Mult,
            MultL,
            MultR
        }

        /// <summary>
        /// Handlers run synchronously inside the mutating call, after the new value is already
        /// stored, and each raise passes a freshly created EventSender.
        /// </summary>
        public delegate void PositionChangeEventHandler(EventSender sender, EventArgs args);

        /// <summary>
        /// Handle given to handlers. It exposes the same arrays as Position, but its setters write
        /// directly into the private fields without raising any event, so a handler can correct or
        /// revert a value without re-entering itself.
        /// </summary>
        public class EventSender
        {
            Position sender;

            public EventSender(Position sender)
            {
                // Null is rejected so every property below can read the wrapped instance's arrays.
                if (sender == null) throw new ArgumentNullException(nameof(sender));
                this.sender = sender;
            }

            /// <summary>
            /// Getters return copies, so editing the returned array does not move the object.
            /// </summary>
            public float[] PositionWorld
            {
                get
                {
                    return (float[])sender.positionWorld.Clone();
                }
                set
                {
                    // Same validation as Position's setters: null throws ArgumentNullException,
                    // any length other than 3 throws ArgumentException, and nothing is written in
                    // either case.
                    if (value == null) throw new ArgumentNullException(nameof(value));
                    if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                    // Copies into the wrapped Position's own array, so the change is live as soon
                    // as the handler returns, and no event fires.
                    for (int i = 0; i < 3; i++)
                        sender.positionWorld[i] = value[i];
                }
            }

            public float[] PositionLocal
            {
                get
                {
                    return (float[])sender.positionLocal.Clone();
                }
                set
                {
                    if (value == null) throw new ArgumentNullException(nameof(value));
                    if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                    for (int i = 0; i < 3; i++)
                        sender.positionLocal[i] = value[i];
                }
            }

            public float[] Scale
            {
                get
                {
                    return (float[])sender.scale.Clone();
                }
                set
                {
                    if (value == null) throw new ArgumentNullException(nameof(value));
                    if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                    for (int i = 0; i < 3; i++)
                        sender.scale[i] = value[i];
                }
            }

            /// <summary>
            /// Rotation matrices are flattened 4x4, so exactly 16 elements are required.
            /// </summary>
            public float[] RotationMatrixWorld
            {
                get
                {
                    return (float[])sender.rotationMatrixWorld.Clone();
                }
                set
                {
                    if (value == null) throw new ArgumentNullException(nameof(value));
                    if (value.Length != 16) throw new ArgumentException("The length of the array must be 16.", nameof(value));
                    for (int i = 0; i < 16; i++)
                        sender.rotationMatrixWorld[i] = value[i];
                }
            }

            public float[] RotationMatrixLocal
            {
                get
                {
                    return (float[])sender.rotationMatrixLocal.Clone();
                }
                set
                {
                    if (value == null) throw new ArgumentNullException(nameof(value));
                    if (value.Length != 16) throw new ArgumentException("The length of the array must be 16.", nameof(value));
                    for (int i = 0; i < 16; i++)
                        sender.rotationMatrixLocal[i] = value[i];
                }
            }

            public float[] RotationOriginWorld
            {
                get
                {
                    return (float[])sender.rotationOriginWorld.Clone();
                }
                set
                {
                    if (value == null) throw new ArgumentNullException(nameof(value));
                    if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                    for (int i = 0; i < 3; i++)
                        sender.rotationOriginWorld[i] = value[i];
                }
            }
            public float[] RotationOriginLocal
            {
                get
                {
                    return (float[])sender.rotationOriginLocal.Clone();
                }
                set
                {
                    if (value == null) throw new ArgumentNullException(nameof(value));
                    if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                    for (int i = 0; i < 3; i++)
                        sender.rotationOriginLocal[i] = value[i];
                }
            }
        }

        /// <summary>
        /// Starts at the origin. Setters copy into this array rather than replacing it, so only the
        /// constructors and Clone ever put a different array object here.
        /// </summary>
        private float[] positionWorld = new float[3];
        /// <summary>
        /// ワールド空間での位置
        /// </summary>
        public float[] PositionWorld
        {
            get
            {
                return (float[])positionWorld.Clone();
            }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                // With no subscribers the value is copied in place and the setter returns early,
                // skipping the clone of the old value and the args allocation.
                if(positionWorldChange == null)
                {
                    for (int i = 0; i < 3; i++)
                        positionWorld[i] = value[i];
                    return;
                }
                // The old value must be cloned before the loop overwrites positionWorld in place.
                float[] oldValue = (float[])positionWorld.Clone();
                for (int i = 0; i < 3; i++)
                    positionWorld[i] = value[i];
                // The incoming array is cloned for the args, so a handler holding args.arg is
                // unaffected if the caller later reuses its array.
                OnPositionWorldChange(new EventArgs((float[])value.Clone(), oldValue, OperationMethod.Replace));
            }
        }
        /// <summary>
        /// Starts from Matrix.IdentityF; kept as a full 4x4 because RotateOnWorld folds the pivot
        /// translation into it.
        /// </summary>
        private float[] rotationMatrixWorld = Matrix.IdentityF;
        /// <summary>
        /// ワールド空間での回転行列
        /// </summary>
        public float[] RotationMatrixWorld
        {
            get
            {
                return (float[])rotationMatrixWorld.Clone();
            }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Length != 16) throw new ArgumentException("The length of the array must be 16.", nameof(value));
                if (rotationWorldChange == null)
                {
                    for (int i = 0; i < 16; i++)
                        rotationMatrixWorld[i] = value[i];
                    return;
                }
                float[] oldValue = (float[])rotationMatrixWorld.Clone();
                for (int i = 0; i < 16; i++)
                    rotationMatrixWorld[i] = value[i];
                // Unlike RotateOnWorld and MultRotationOnWorld, which report the matrix multiplied
                // in, this setter reports Replace with the full new matrix.
                OnRotationWorldChange(new EventArgs((float[])value.Clone(), oldValue, OperationMethod.Replace));
            }
        }

        /// <summary>
        /// Pivot used by RotateOnWorld; setting it changes no matrix by itself.
        /// </summary>
        private float[] rotationOriginWorld = new float[3];
        /// <summary>
        /// 回転の原点
        /// </summary>
        public float[] RotationOriginWorld
        {
            get
            {
                return (float[])rotationOriginWorld.Clone();
            }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                // Same early-return shortcut as the other setters when nobody listens.
                if (rotationOriginWorldChange == null)
                {
                    for (int i = 0; i < 3; i++)
                        rotationOriginWorld[i] = value[i];
                    return;
                }
                float[] oldValue = (float[])rotationOriginWorld.Clone();
                for (int i = 0; i < 3; i++)
                    rotationOriginWorld[i] = value[i];
                OnRotationOriginWorldChange(new EventArgs((float[])value.Clone(), oldValue, OperationMethod.Replace));
            }
        }

        private float[] positionLocal = new float[3];
        /// <summary>
        /// ローカル空間での位置
        /// </summary>
        public float[] PositionLocal
        {
            get
            {
                return (float[])positionLocal.Clone();
            }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                if (positionLocalChange == null)
                {
                    for (int i = 0; i < 3; i++)
                        positionLocal[i] = value[i];
                    return;
                }
                float[] oldValue = (float[])positionLocal.Clone();
                for (int i = 0; i < 3; i++)
                    positionLocal[i] = value[i];
                OnPositionLocalChange(new EventArgs((float[])value.Clone(), oldValue, OperationMethod.Replace));
            }
        }
        /// <summary>
        /// Local rotation, applied after the local translation in the transform chain;
        /// RotateOnLocal composes into it around rotationOriginLocal.
        /// </summary>
        private float[] rotationMatrixLocal = Matrix.IdentityF;
        /// <summary>
        /// ローカル空間での回転行列
        /// </summary>
        public float[] RotationMatrixLocal
        {
            get
            {
                return (float[])rotationMatrixLocal.Clone();
            }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Length != 16) throw new ArgumentException("The length of the array must be 16.", nameof(value));
                if (rotationLocalChange == null)
                {
                    for (int i = 0; i < 16; i++)
                        rotationMatrixLocal[i] = value[i];
                    return;
                }
                float[] oldValue = (float[])rotationMatrixLocal.Clone();
                for (int i = 0; i < 16; i++)
                    rotationMatrixLocal[i] = value[i];
                OnRotationLocalChange(new EventArgs((float[])value.Clone(), oldValue, OperationMethod.Replace));
            }
        }

        /// <summary>
        /// Pivot used by RotateOnLocal, starting at the local origin.
        /// </summary>
        private float[] rotationOriginLocal = new float[3];
        /// <summary>
        /// 回転の原点
        /// </summary>
        public float[] RotationOriginLocal
        {
            get
            {
                return (float[])rotationOriginLocal.Clone();
            }
            set
            {
                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                if (rotationOriginLocalChange == null)
                {
                    for (int i = 0; i < 3; i++)
                        rotationOriginLocal[i] = value[i];
                    return;
                }
                float[] oldValue = (float[])rotationOriginLocal.Clone();
                for (int i = 0; i < 3; i++)
                    rotationOriginLocal[i] = value[i];
                OnRotationOriginLocalChange(new EventArgs((float[])value.Clone(), oldValue, OperationMethod.Replace));
            }
        }

        /// <summary>
        /// Starts at 1 on each axis, so a fresh Position leaves sizes unchanged; a 0 component
        /// would flatten the object along that axis.
        /// </summary>
        private float[] scale = new float[] { 1, 1, 1 };
        /// <summary>
        /// ローカル空間の拡大率
        /// </summary>
        public float[] Scale
        {
            get
            {
                return (float[])scale.Clone();
            }
            set
            {

                if (value == null) throw new ArgumentNullException(nameof(value));
                if (value.Length != 3) throw new ArgumentException("The length of the array must be 3.", nameof(value));
                if (scaleChange == null)
                {
                    for (int i = 0; i < 3; i++)
                        scale[i] = value[i];
                    return;
                }
                float[] oldValue = (float[])scale.Clone();
                for (int i = 0; i < 3; i++)
                    scale[i] = value[i];
                OnScaleChange(new EventArgs((float[])value.Clone(), oldValue, OperationMethod.Replace));
            }
        }

        /// <summary>
        /// The raisers are public, so outside code can fire an event with its own args without
        /// changing any value; each raise wraps this instance in a new EventSender.
        /// </summary>
        public void OnPositionWorldChange(EventArgs args)
        {
            if (positionWorldChange != null)
                positionWorldChange(new EventSender(this), args);
        }
        public void OnPositionLocalChange(EventArgs args)
        {
            if (positionLocalChange != null)
                positionLocalChange(new EventSender(this), args);
        }
        public void OnRotationWorldChange(EventArgs args)
        {
            if (rotationWorldChange != null)
                rotationWorldChange(new EventSender(this), args);
        }
        public void OnRotationLocalChange(EventArgs args)
        {
            if (rotationLocalChange != null)
                rotationLocalChange(new EventSender(this), args);
        }
        public void OnScaleChange(EventArgs args)
        {
            if (scaleChange != null)
                scaleChange(new EventSender(this), args);
        }
        public void OnRotationOriginWorldChange(EventArgs args)
        {
            if (rotationOriginWorldChange != null)
                rotationOriginWorldChange(new EventSender(this), args);
        }
        public void OnRotationOriginLocalChange(EventArgs args)
        {
            if (rotationOriginLocalChange != null)
                rotationOriginLocalChange(new EventSender(this), args);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at its initializer: zero positions and pivots, unit scale, and
        /// rotation matrices from Matrix.IdentityF.
        /// </summary>
        public Position()
        {

        }

        public Position(float[] positionWorld)
        {
            if (positionWorld.Length != 3)
                throw new ArgumentException("Length is not 3.", nameof(positionWorld));
            // Keeps the caller's array itself rather than a copy. Because setters write into it in
            // place, the caller and this instance share it, and writes through the caller's
            // reference move this position without raising events.
            this.positionWorld = positionWorld;
        }

        /// <summary>
        /// Positionオブジェクトを初期化します。
        /// </summary>
        public Position(float[] positionWorld, float[] positionLocal)
        {
            // Both arrays are length-checked only; like the one-argument constructor, both are
            // stored by reference, not copied.
            if (positionWorld.Length != 3)
                throw new ArgumentException("Length is not 3.", nameof(positionWorld));
            if (positionLocal.Length != 3)
                throw new ArgumentException("Length is not 3.", nameof(positionLocal));
            this.positionWorld = positionWorld;
            this.positionLocal = positionLocal;
        }
        #endregion

        /// <summary>
        /// Positionをそのままレンダリングの方式に反映します。
        /// </summary>
        public void ApplyPosition()
        {
            // Each GL call multiplies onto whatever matrix is current, so this adds to the
            // existing transform rather than replacing it, and it needs a current OpenGL context.
            // Fixed-function calls post-multiply, so a vertex sees them in reverse: scale, local
            // rotation, local translation, world rotation, world translation. Example with
            // identity rotations, scale (2,2,2), positionLocal (0,1,0) and positionWorld (1,2,3):
            // vertex (1,0,0) becomes (2,0,0), then (2,1,0), then (3,3,3).
            OpenTK.Graphics.OpenGL.GL.Translate(positionWorld[0], positionWorld[1], positionWorld[2]);
            OpenTK.Graphics.OpenGL.GL.MultMatrix(rotationMatrixWorld);
            OpenTK.Graphics.OpenGL.GL.Translate(positionLocal[0], positionLocal[1], positionLocal[2]);
            OpenTK.Graphics.OpenGL.GL.MultMatrix(rotationMatrixLocal);
            OpenTK.Graphics.OpenGL.GL.Scale(scale[0], scale[1], scale[2]);
        }
        /// <summary>
        /// 位置と回転の変換行列を取得します。行優先のOpenGL形式です。
        /// </summary>
        public float[] GetTransformMatrix()
        {
            // Builds the chain on the CPU in the same order as ApplyPosition, starting from a
            // translation of positionWorld. Each Matrix.Multiply call is relied on to update
            // result in place, since result is read afterwards without reassignment.
            float[] result = Matrix.GetTranslation(positionWorld);
            Matrix.Multiply(result, rotationMatrixWorld);
            Matrix.Multiply(result, Matrix.GetTranslation(positionLocal));
            Matrix.Multiply(result, rotationMatrixLocal);
            Matrix.Multiply(result, Matrix.GetScaling(scale));
            return result;
        }
        /// <summary>
        /// Positionを操作した時の座標を返します。
        /// </summary>
        public float[] GetTransformedCoord(float[] coord) => Matrix.GetTransformedCoord(coord, GetTransformMatrix());
        /// <summary>
        /// 座標を変換します。
        /// </summary>
        public void TransformCoord(float[] coord) => Matrix.TransformCoord(coord, GetTransformMatrix());
        /// <summary>
        /// PositionWorldから、xyz移動します。
        /// </summary>
        public void TranslateOnWorld(float x, float y, float z)
        {
            // When subscribed, the event reports OperationMethod.Add with only the delta in arg,
            // so handlers must not read arg as the new position; oldValue is cloned before
            // Vector.Add changes positionWorld.
            if(positionWorldChange != null)
            {
                float[] oldValue = (float[])positionWorld.Clone();
                Vector.Add(positionWorld, x, y, z);
                OnPositionWorldChange(new EventArgs(new float[] { x, y, z }, oldValue, OperationMethod.Add));
                return;
            }
            // Without subscribers there is no allocation: the delta goes straight into
            // positionWorld.
            Vector.Add(positionWorld, x, y, z);
        }
        /// <summary>
        /// PositionWorldから、xyz移動します。
        /// </summary>
        public void TranslateOnWorld(float[] t) => TranslateOnWorld(t[0], t[1], t[2]);
        /// <summary>
        /// PositionLocalから、xyz移動します。
        /// </summary>
        public void TranslateOnLocal(float x, float y, float z)
        {
            // Mirrors TranslateOnWorld for positionLocal, raising PositionLocalChange with Add and
            // the delta.
            if (positionLocalChange != null)
            {
                float[] oldValue = (float[])positionLocal.Clone();
                Vector.Add(positionLocal, x, y, z);
                OnPositionLocalChange(new EventArgs(new float[] { x, y, z }, oldValue, OperationMethod.Add));
                return;
            }
            Vector.Add(positionLocal, x, y, z);
        }
        /// <summary>
        /// PositionLocalから、xyz移動します。
        /// </summary>
        public void TranslateOnLocal(float[] t) => TranslateOnLocal(t[0], t[1], t[2]);
        /// <summary>
        /// PositionWorldの、xyzを指定した値に置きます。
        /// </summary>
        public void TranslateAtWorld(float x, float y, float z)
        {
            // Same effect as assigning PositionWorld but with no length check, since exactly three
            // floats are given; the event carries a new array of the three components with
            // Replace.
            if (positionWorldChange != null)
            {
                float[] oldValue = (float[])positionWorld.Clone();
                positionWorld[0] = x;
                positionWorld[1] = y;
                positionWorld[2] = z;
                OnPositionWorldChange(new EventArgs(new float[] { x, y, z }, oldValue, OperationMethod.Replace));
                return;
            }
            positionWorld[0] = x;
            positionWorld[1] = y;
            positionWorld[2] = z;
        }
        /// <summary>
        /// PositionWorldの、xyzを指定した値に置きます。
        /// </summary>
        public void TranslateAtWorld(float[] t) => TranslateAtWorld(t[0], t[1], t[2]);
        /// <summary>
        /// PositionLocalの、xyzを指定した値に置きます。
        /// </summary>
        public void TranslateAtLocal(float x, float y, float z)
        {
            // Local counterpart of TranslateAtWorld, raising PositionLocalChange with Replace.
            if (positionLocalChange != null)
            {
                float[] oldValue = (float[])positionLocal.Clone();
                positionLocal[0] = x;
                positionLocal[1] = y;
                positionLocal[2] = z;
                OnPositionLocalChange(new EventArgs(new float[] { x, y, z }, oldValue, OperationMethod.Replace));
                return;
            }
            positionLocal[0] = x;
            positionLocal[1] = y;
            positionLocal[2] = z;
        }
        /// <summary>
        /// PositionLocalの、xyzを指定した値に置きます。
        /// </summary>
        public void TranslateAtLocal(float[] t) => TranslateAtLocal(t[0], t[1], t[2]);
        /// <summary>
        /// PositionLocalから、渡した軸に、渡した度数分回転させます。
        /// </summary>
        public void RotateOnLocal(float degree, float x, float y, float z) => RotateOnLocal(degree, new float[] { x, y, z });
        /// <summary>
        /// PositionLocalから、指定した軸に、指定した度数分回転させます。
        /// </summary>
        public void RotateOnLocal(float degree, float[] axis)
        {
            // Builds a pivot rotation: translate to rotationOriginLocal, rotate by degree about
            // axis, then translate back, so the turn happens about that pivot instead of the local
            // origin. With the pivot at (0,0,0) the two translations are zero moves and only the
            // rotation remains; otherwise the result carries a translation part, which is why the
            // stored matrices are full 4x4.
            float[] degreeMatrix = Matrix.IdentityF;
            Matrix.Translate(degreeMatrix, rotationOriginLocal[0], rotationOriginLocal[1], rotationOriginLocal[2]);
            Matrix.Rotate(degreeMatrix, degree, axis);
            Matrix.Translate(degreeMatrix, -rotationOriginLocal[0], -rotationOriginLocal[1], -rotationOriginLocal[2]);

            // Both branches compose the same way; this one also keeps the old matrix and the pivot
            // rotation for the event.
            if (rotationLocalChange != null)
            {
                float[] oldValue = (float[])rotationMatrixLocal.Clone();
                // arg must be cloned here because the next Multiply writes the product into
                // degreeMatrix, and handlers need the pivot rotation alone.
                float[] arg = (float[])degreeMatrix.Clone();
                // The new rotation goes on the left of the existing one, reported as MultL. The
                // product is copied into rotationMatrixLocal so the same array object is kept.
                Matrix.Multiply(degreeMatrix, rotationMatrixLocal);
                degreeMatrix.CopyTo(rotationMatrixLocal, 0);
                OnRotationLocalChange(new EventArgs(arg, oldValue, OperationMethod.MultL));
                return;
            }
            Matrix.Multiply(degreeMatrix, rotationMatrixLocal);
            degreeMatrix.CopyTo(rotationMatrixLocal, 0);
        }
        /// <summary>
        /// PositionWorldから、渡した軸に、渡した度数分回転させます。
        /// </summary>
        public void RotateOnWorld(float degree, float x, float y, float z) => RotateOnWorld(degree, new float[] { x, y, z });
        /// <summary>
        /// PositionWorldから、指定した軸に、指定した度数分回転させます。
        /// </summary>
        public void RotateOnWorld(float degree, float[] axis)
        {
            // World counterpart of RotateOnLocal, pivoting around rotationOriginWorld and
            // composing into rotationMatrixWorld from the left.
            float[] degreeMatrix = Matrix.IdentityF;
            Matrix.Translate(degreeMatrix, rotationOriginWorld[0], rotationOriginWorld[1], rotationOriginWorld[2]);
            Matrix.Rotate(degreeMatrix, degree, axis);
            Matrix.Translate(degreeMatrix, -rotationOriginWorld[0], -rotationOriginWorld[1], -rotationOriginWorld[2]);

            if (rotationWorldChange != null)
            {
                float[] oldValue = (float[])rotationMatrixWorld.Clone();
                float[] arg = (float[])degreeMatrix.Clone();
                Matrix.Multiply(degreeMatrix, rotationMatrixWorld);
                degreeMatrix.CopyTo(rotationMatrixWorld, 0);
                OnRotationWorldChange(new EventArgs(arg, oldValue, OperationMethod.MultL));
                return;
            }
            Matrix.Multiply(degreeMatrix, rotationMatrixWorld);
            degreeMatrix.CopyTo(rotationMatrixWorld, 0);
        }

        /// <summary>
        /// 指定した回転行列を、RotationMatrixWorldに乗算します。
        /// </summary>
        public void MultRotationOnWorld(float[] rotationMatrix, bool multFromLeft)
        {
            // rotationMatrix is used as given, with no null or length check; with subscribers it
            // is cloned first so args.arg is independent of the caller's array.
            if (rotationWorldChange != null)
            {
                float[] arg = (float[])rotationMatrix.Clone();
                float[] oldValue = (float[])rotationMatrixWorld.Clone();
                // Left multiplication puts rotationMatrix before the current matrix, using the
                // fresh array from GetMultiplied and copying it back in. Right multiplication lets
                // Matrix.Multiply update rotationMatrixWorld directly.
                if (multFromLeft)
                    Matrix.GetMultiplied(rotationMatrix, rotationMatrixWorld).CopyTo(rotationMatrixWorld, 0);
                else
                    Matrix.Multiply(rotationMatrixWorld, rotationMatrix);
                // The args record which side was used, so a handler can rebuild the change from
                // oldValue and arg.
                OnRotationWorldChange(new EventArgs(arg, oldValue, (multFromLeft ? OperationMethod.MultL : OperationMethod.MultR)));
                return;
            }
            if (multFromLeft)
                Matrix.GetMultiplied(rotationMatrix, rotationMatrixWorld).CopyTo(rotationMatrixWorld, 0);
            else
                Matrix.Multiply(rotationMatrixWorld, rotationMatrix);
        }

        /// <summary>
        /// 指定した回転行列を、RotationMatrixLocalに乗算します。
        /// </summary>
        public void MultRotationOnLocal(float[] rotationMatrix, bool multFromLeft)
        {
            // Local counterpart of MultRotationOnWorld, with the same left and right rules and
            // MultL or MultR in the event.
            if (rotationLocalChange != null)
            {
                float[] arg = (float[])rotationMatrix.Clone();
                float[] oldValue = (float[])rotationMatrixLocal.Clone();
                if (multFromLeft)
                    Matrix.GetMultiplied(rotationMatrix, rotationMatrixLocal).CopyTo(rotationMatrixLocal, 0);
                else
                    Matrix.Multiply(rotationMatrixLocal, rotationMatrix);
                OnRotationLocalChange(new EventArgs(arg, oldValue, (multFromLeft ? OperationMethod.MultL : OperationMethod.MultR)));
                return;
            }
            if (multFromLeft)
                Matrix.GetMultiplied(rotationMatrix, rotationMatrixLocal).CopyTo(rotationMatrixLocal, 0);
            else
                Matrix.Multiply(rotationMatrixLocal, rotationMatrix);
        }

        /// <summary>
        /// このPositionの値を、指定したPositionにコピーします。
        /// </summary>
        public void CopyTo(Position target)
        {
            // Goes through the public getters and setters, so each value is copied rather than
            // shared, and each of the target's subscribed change events fires once, in this order.
            // A handler on the target sees the values later in the list still holding their
            // earlier contents. A null target throws NullReferenceException at the first
            // assignment.
            target.PositionWorld = PositionWorld;
            target.PositionLocal = PositionLocal;
            target.RotationMatrixWorld = RotationMatrixWorld;
            target.RotationMatrixLocal = RotationMatrixLocal;
            target.RotationOriginWorld = RotationOriginWorld;
            target.RotationOriginLocal = RotationOriginLocal;
            target.Scale = Scale;
        }

        /// <summary>
        /// Positionオブジェクトのディープコピーを作成します
        /// </summary>
        public object Clone()
        {
            // Writes the private fields directly through the initializer, so no events fire and
            // the copy starts with no subscribers; each array is cloned, so the two instances
            // share no arrays.
            return new Position()
            {
                positionLocal = (float[])positionLocal.Clone(),
                positionWorld = (float[])positionWorld.Clone(),
                rotationOriginLocal = (float[])rotationOriginLocal.Clone(),
                rotationMatrixLocal = (float[])rotationMatrixLocal.Clone(),
                rotationMatrixWorld = (float[])rotationMatrixWorld.Clone(),
                rotationOriginWorld = (float[])rotationOriginWorld.Clone(),
                scale = (float[])scale.Clone()
            };
        }
    }
}

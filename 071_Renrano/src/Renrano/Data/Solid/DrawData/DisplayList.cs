using System;
using OpenTK.Graphics.OpenGL;
using gl = OpenTK.Graphics.OpenGL.GL;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// Manage the display list.
    /// </summary>
    public class DisplayList : IDisposable
    {
        /// <summary>
        /// Display list wrapper that owns one GL list number. Every call here needs the GL context
        /// that created the number to be current.
        /// </summary>
        public string name = "no name";

        /// <summary>
        /// numbers to manage display list.
        /// </summary>
        private uint displayListNumber;
        /// <summary>
        /// Gets the display list number.
        /// </summary>
        public uint DisplayListNumber { get { return displayListNumber; } }

        /// <summary>
        /// Whether the display list has been disposed.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Whether the display list has been disposed.
        /// </summary>
        public bool IsDisposed { get { return disposed; } }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="displayListNumber">Manages display list number of the newly created.</param>
        /// <param name="name">name</param>
        public DisplayList(uint displayListNumber, string name)
        {
            this.displayListNumber = displayListNumber;
            this.name = name;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="renderingParams"></param>
        /// <param name="listMode"></param>
        public DisplayList(Model model, IRenderingParams renderingParams, ListMode listMode)
        {
            name = model.Name;
            displayListNumber = GenerateList(model, renderingParams, listMode);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name"></param>
        public DisplayList(string name)
        {
            this.name = name;
            // GenLists returns 0 when it fails. That value is stored as it is.
            displayListNumber = (uint)gl.GenLists(1);
        }

        /// <summary>
        /// Create a new display list.
        /// </summary>
        /// <returns>Display list number of the newly created.</returns>
        private static uint GenerateList(Model model, IRenderingParams renderingParams, ListMode listMode)
        {
            int listnum = gl.GenLists(1);
            // Everything model.Draw issues is recorded between NewList and EndList. Drawing done
            // outside them is not recorded.
            gl.NewList((uint)listnum, listMode);
            model.Draw(renderingParams);
            gl.EndList();
            return (uint)listnum;
        }

        /// <summary>
        /// The NewList call.
        /// </summary>
        /// <param name="mode"></param>
        public void NewList(ListMode mode)
        {
            gl.NewList(displayListNumber, mode);
        }

        /// <summary>
        /// The EndList call.
        /// </summary>
        public void EndList()
        {
            gl.EndList();
        }

        /// <summary>
        /// Recreate the display list. Use this method if you want to change the contents of the display list recorded already.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="renderingParams"></param>
        public void ReGenList(Model model, IRenderingParams renderingParams, ListMode listMode)
        {
            uint tempNum = displayListNumber;
            // The old list, unless already disposed, is freed before a new number is made, and
            // disposed is cleared, so a disposed object can be reused.
            if (!disposed)
                gl.DeleteLists(tempNum, 1);
            displayListNumber = GenerateList(model, renderingParams, listMode);
            disposed = false;
        }

        /// <summary>
        /// Recreate the display list. Use this method if you want to change the contents of the display list recorded already.
        /// </summary>
        /// <param name="displayListNumber"></param>
        public void ReGenList(uint displayListNumber)
        {
            uint tempNum = this.displayListNumber;
            if (!disposed && tempNum != displayListNumber)
                gl.DeleteLists(tempNum, 1);
            // Takes ownership of the given number. The old list is deleted unless it is already
            // disposed or is the same number.
            this.displayListNumber = displayListNumber;
            disposed = false;
        }

        /// <summary>
        /// Call the display list.
        /// </summary>
        public void CallList()
        {
            // Calling a freed number would draw nothing or another list, so a disposed list throws
            // instead.
            if (disposed)
                throw new Exception("Display list has already been disposed.");

            gl.CallList(displayListNumber);
        }

        public override string ToString()
        {
            return this.name + ", DisplayListNumber=" + displayListNumber.ToString();
        }

        /// <summary>
        /// Releases the display list.
        /// </summary>
        public void Dispose()
        {
            // The list is deleted only once. Later calls do nothing.
            if (disposed) return;
            gl.DeleteLists(displayListNumber, 1);
            disposed = true;
        }
    }
}

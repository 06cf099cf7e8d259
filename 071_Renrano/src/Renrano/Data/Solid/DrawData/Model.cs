using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using OpenTK.Graphics.OpenGL;
using Renrano.Utility;
using static OpenTK.Graphics.OpenGL.GL;
using MatrixMode = OpenTK.Graphics.OpenGL.MatrixMode;

namespace Renrano.Data.Solid.DrawData {
	/// <summary>
	/// Represents a model.
	/// Inherit this class and implement the 3D rendering.
	/// </summary>
	public abstract class Model : ICloneable, IItemCollectionOwner<Model>, IOwnedItem<Model>, ISelectable {

		private string name = "Model - No Name";
		private Position position = new Position();
		private DisplayList displayList;

		private bool visible = true;
		private bool displayListEnabled = true;
		private bool renewDisplayListOnNextDrawing = false;
		private bool childrenVisible = true;

		private ModelList childrenList;
		private Model parent;
		private bool carrier = false;
		private bool lighting = false;

		/// <summary>
		/// The depth of this model in the model tree.
		/// </summary>
		protected int depth;

		private bool isDisposed;

		/// <summary>
		/// Gets or sets whether the model is selectable.
		/// </summary>
		public abstract bool Selectable {
			get;
			set;
		}


		/// <summary>
		/// Gets the AABB of the model.
		/// </summary>
		public abstract AABB AABB {
			get;
		}


		public Model() {
			childrenList = new ModelList(this);
		}

		/// <summary>
		/// Draws the model.
		/// Implement this method in a concrete class.
		/// </summary>
		/// <param name="renderingParams"></param>
		public abstract void Draw(IRenderingParams renderingParams);


		/// <summary>
		/// Draws the 2D model.
		/// Implement this method in a concrete class.
		/// </summary>
		/// <param name="renderingParams"></param>
		public abstract void Draw2D(IRenderingParams renderingParams);


		/// <summary>
		/// Gets or sets the name of the model.name cannot be a null reference.
		/// </summary>
		public virtual string Name {
			// Returns a new string instance rather than the stored reference.
			get { return (new string(name.ToCharArray())); }
			set {
				name = value;
			}
		}

		/// <summary>
		/// Gets or sets the Position object which represents the state of the positioning of this model.
		/// </summary>
		public virtual Position Position {
			get { return (position); }
			set {
				if (value == null) throw new ArgumentNullException("value", "Cannot be set to null.");
				position = value;
			}
		}


		/// <summary>
		/// Gets whether the DisplayList object has been created.
		/// </summary>
		public virtual bool Listed {
			get {
				if (displayList != null) return (true);
				return (false);
			}
		}


		/// <summary>
		/// Gets or sets whether the model is visible.
		/// </summary>
		public virtual bool Visible {
			get { return (visible); }
			set { visible = value; }
		}


		/// <summary>
		/// Gets the DisplayList object.
		/// </summary>
		public virtual DisplayList DisplayList {
			get { return (displayList); }
		}


		/// <summary>
		/// Gets or sets whether to use DisplayList.
		/// </summary>
		public virtual bool DisplayListEnabled {
			get { return (displayListEnabled); }
			set { displayListEnabled = value; }
		}


		/// <summary>
		/// Gets or sets whether to renew the DisplayList at next drawing.
		/// </summary>
		public virtual bool RenewDisplayListOnNextDrawing {
			get { return (renewDisplayListOnNextDrawing); }
			set { renewDisplayListOnNextDrawing = value; }
		}


		/// <summary>
		/// Gets the children of the model.
		/// The index of the children is the same as drawing order.
		/// </summary>
		public IList<Model> Children {
			get { return (childrenList); }
		}


		/// <summary>
		/// Gets or sets whether to draw the children which the model have.
		/// </summary>
		public virtual bool ChildrenVisible {
			get { return (childrenVisible); }
			set { childrenVisible = value; }
		}

		/// <summary>
		/// Gets or sets the parent model.
		/// </summary>
		public virtual Model Parent {
			get { return (parent); }
			set {
				// Setting the current parent again does nothing, so the model is never added
				// twice.
				if (value == parent) return;
				// Adding this model to the new parent's Children sets the parent field through
				// ModelList.SetItemOwner, so that field is never assigned directly here.
				if (value != null) value.Children.Add(this);			//join the new parent
				else parent.Children.Remove(this);	//leave the current parent
				SetDepth();
			}
		}


		/// <summary>
		/// Determines whether the model attaches position information of the object which has a display list.
		/// </summary>
		public virtual bool Carrier {
			get { return (carrier); }
			set { carrier = value; }
		}


		/// <summary>
		/// Gets or sets whether apply lighting.
		/// </summary>
		public virtual bool Lighting {
			get { return (lighting); }
			set { lighting = value; }
		}


		/// <summary>
		/// Execute the stack operation for position information.
		/// </summary>
		public virtual void ApplyPosition() {
			Position.ApplyPosition();
		}

		/// <summary>
		/// Execute the stack operation for position information.
		/// </summary>
		/// <param name="fromTopParent">Whether execute using parent model if it exists.</param>
		public virtual void ApplyPosition(bool fromTopParent) {
			if (fromTopParent) GL.MultMatrix(GetParentTransform());
			Position.ApplyPosition();
		}


		/// <summary>
		/// Generates a new list on DisplayList object.
		/// </summary>
		/// <param name="renderingParams"></param>
		public virtual void GenList(IRenderingParams renderingParams) {
			GenList(renderingParams, ListMode.Compile);
		}

		/// <summary>
		/// Generates a new list on DisplayList object.
		/// </summary>
		/// <param name="renderingParams"></param>
		/// <param name="listMode">The ListMode</param>
		public virtual void GenList(IRenderingParams renderingParams, ListMode listMode) {

			// Carrier models and models with lists disabled never get a list, so Listed stays
			// false for them.
			if (displayListEnabled && carrier == false) {

				// The first call creates the DisplayList. Later calls give it a fresh list id
				// before recording again.
				if (displayList == null) displayList = new DisplayList(name);
				else displayList.ReGenList((uint)GenLists(1));

				displayList.NewList(listMode);
				Draw(renderingParams);
				displayList.EndList();
			}
		}


		/// <summary>
		/// Calls a display list if DisplayList object exists.
		/// </summary>
		public virtual void CallList() {

			// When lists are enabled, a list must already exist, or this throws. DrawScene and
			// DrawSceneForSelectionMode generate it first when needed.
			if (displayListEnabled && carrier == false) {
				if (displayList != null) displayList.CallList();
				else throw new Exception("Display list was not created.");

				OnDisplayListCalled();
			}
		}


		/// <summary>
		/// Re-generates the list with children.
		/// </summary>
		/// <param name="renderingParams"></param>
		public void ReGenListWithChildren(IRenderingParams renderingParams) {
			GenList(renderingParams);
			for (int i = 0; i < childrenList.Count; i++)
				childrenList[i].ReGenListWithChildren(renderingParams);
		}


		/// <summary>
		/// Occurs each time when the model method CallList are called.
		/// </summary>
		public event ModelEventHandler DisplayListCalled;

		/// <summary>
		/// Occurs when the model method OnDisplayListCalled are called.
		/// </summary>
		public virtual void OnDisplayListCalled() {
			if (DisplayListCalled != null) DisplayListCalled(this);
		}


		/// <summary>
		/// Occurs each time when the model method DrawModel are called.
		/// </summary>
		public event ModelEventHandler ModelDrawn;

		/// <summary>
		/// Occurs when the model method OnModelDrawn are called.
		/// </summary>
		public virtual void OnModelDrawn() {
			if (ModelDrawn != null) ModelDrawn(this);
		}


		/// <summary>
		/// Occurs each time before the model method DrawModel is called.
		/// </summary>
		public event ModelEventHandler PreDrawModel;

		/// <summary>
		/// Occurs when the model method OnPreDrawModel are called.
		/// </summary>
		public virtual void OnPreDrawModel() {
			if (PreDrawModel != null) PreDrawModel(this);
		}


		/// <summary>
		/// Occurs each time before the model method DrawScene is called.
		/// </summary>
		public event ModelEventHandler PreDrawScene;

		/// <summary>
		/// Occurs when the model method OnPreDrawScene are called.
		/// </summary>
		public virtual void OnPreDrawScene() {
			if (PreDrawScene != null) PreDrawScene(this);
		}


		/// <summary>
		/// Occurs each time when the model method DrawScene are called.
		/// </summary>
		public event ModelEventHandler SceneDrawn;

		/// <summary>
		/// Occurs when the model method OnSceneDrawn are called.
		/// </summary>
		public virtual void OnSceneDrawn() {
			if (SceneDrawn != null) SceneDrawn(this);
		}


		/// <summary>
		/// Draws whole scene that the model include.
		/// </summary>
		/// <param name="renderingParams"></param>
		public virtual void DrawScene(IRenderingParams renderingParams) {

			OnPreDrawScene();

			if (Lighting) GL.Enable(EnableCap.Lighting);
			else GL.Disable(EnableCap.Lighting);

			PushMatrix();

			ApplyPosition();

			OnPreDrawModel();
			if (Visible && !carrier) {
				if (DisplayListEnabled) {
					// CompileAndExecute both records and draws, so the frame that builds or renews
					// the list still shows the model.
					if ((!Listed) || RenewDisplayListOnNextDrawing) {
						GenList(renderingParams, ListMode.CompileAndExecute);
						if (RenewDisplayListOnNextDrawing) RenewDisplayListOnNextDrawing = false;
					} else CallList();
				} else Draw(renderingParams);
			}
			OnModelDrawn();

			if (ChildrenVisible) DrawChildren(renderingParams);

			PopMatrix();

			OnSceneDrawn();
		}


		/// <summary>
		/// Draws whole scene that the model include in 3 dimensions for selection mode.
		/// </summary>
		public virtual void DrawForSelection(IRenderingParams renderingParams) {

			if (DisplayListEnabled) CallList();
			else Draw(renderingParams);
		}


		/// <summary>
		/// Draws whole scene that the model include for selection mode.
		/// </summary>
		public virtual void DrawSceneForSelectionMode(IRenderingParams renderingParams, uint name) {

			OnPreDrawScene();


			if (DisplayListEnabled) {
				if ((!Listed) || RenewDisplayListOnNextDrawing) {
					// Compile only. The list is built here so that DrawForSelection can call it
					// afterwards.
					GenList(renderingParams);
					if (RenewDisplayListOnNextDrawing) RenewDisplayListOnNextDrawing = false;
				}
			}

			Disable(EnableCap.Lighting);

			PushMatrix();

			ApplyPosition();

			OnPreDrawModel();
			if ((Visible) && (carrier == false) && (Selectable)) DrawForSelection(renderingParams);
			OnModelDrawn();

			if (ChildrenVisible) {

				// PushName reserves one name-stack slot for this level. LoadName then overwrites
				// it with each child's index, so a hit record holds the index path from the root
				// down to the hit model.
				PushName(name);
				for (int i = 0; i < childrenList.Count; i++) {
					if (childrenList[i] != null) {
						LoadName((uint)i);
						childrenList[i].DrawSceneForSelectionMode(renderingParams, (uint)i);
					}
				}

				PopName();

				OnChildrenDrawn();
			}

			PopMatrix();


			OnSceneDrawn();
		}

		/// <summary>
		/// Draws whole scene that the model include in 2 dimensions.
		/// </summary>
		public virtual void DrawScene2D(IRenderingParams renderingParams) {

			PushMatrix();

			ApplyPosition();

			if (Visible && !carrier) Draw2D(renderingParams);
			OnModelDrawn();

			if (ChildrenVisible)
				DrawChildren2D(renderingParams);

			PopMatrix();

		}


		/// <summary>
		/// Draws all children using TransformMatrixSet.
		/// </summary>
		public virtual void DrawChildren2D(IRenderingParams renderingParams) {
			foreach (Model c in childrenList)
				c.DrawScene2D(renderingParams);
		}


		/// <summary>
		/// Draws all children.
		/// </summary>
		public virtual void DrawChildren(IRenderingParams renderingParams) {
			foreach (Model c in childrenList) c.DrawScene(renderingParams);
			OnChildrenDrawn();
		}


		/// <summary>
		/// Occurs when the model end drawing its children.
		/// </summary>
		public event ModelEventHandler ChildrenDrawn;

		/// <summary>
		/// Occurs when the model method OnChildrenDraw are called.
		/// </summary>
		public virtual void OnChildrenDrawn() {
			if (ChildrenDrawn != null) ChildrenDrawn(this);
		}


		/// <summary>
		/// Walks up the ancestors and down the descendants to detect a cycle, throwing on one, and
		/// recomputes the depth of this model and of every descendant.
		/// </summary>
		private void SetDepth() {
			GetDepthParseParent(this);
			GetDepth();
			GetDepthParseChildren(this);
		}


		private void GetDepthParseParent(Model c) {
			if (Parent == null) return;
			if (Parent == c) throw new Exception(" Hierarchy of models is looping. : " + c.ToString());

			Parent.GetDepthParseParent(c);
		}


		private void GetDepthParseChildren(Model c) {
			foreach (Model i in childrenList) {
				if (i == c) throw new Exception(" Hierarchy of models is looping. : " + c.ToString());
				// A child's depth is always its parent's depth plus one.
				i.depth = depth + 1;
				i.GetDepthParseChildren(c);
			}
		}


		/// <summary>
		/// Returns the name of the model.
		/// </summary>
		public override string ToString() {
			return (Name);
		}


		/// <summary>
		/// Searches child and the child's children for the model that has the name which user specified.
		/// If model could not find, return null.
		/// </summary>
		/// <param name="name">Name of model that is searched for.</param>
		public virtual Model FindChild(string name) {
			if (name == null) throw new ArgumentNullException("name", "Argument is null.");

			Model get;

			// Splits at the first dot only. Example: "a.b.c" becomes "a" and "b.c", and the rest
			// is resolved against the model that matched "a".
			string[] sp = name.Split(new char[] { '.' }, 2);//modelName...[ModelName].[Other(AnyThing)]
			if (sp[0] == this.name) {
				get = this;
				if (sp.Length == 1) return (this);//Last sentence
			} else get = childrenList[sp[0]];

			if (get != null && sp.Length > 1) return (get.FindChild(sp[1]));

			// When the first segment matches neither this model nor a direct child, the whole name
			// is searched for depth-first in each child subtree, and the first hit wins.
			if (get == null) foreach (Model model in childrenList) {
					get = model.FindChild(name);
					if (get != null) break;
				}
			return (get);
		}

		/// <summary>
		/// num is a pre-order serial number shared across the recursion. This model is 0, and each
		/// visited model decrements it. Example: with children A (child A1) and B, 1 gives A, 2
		/// gives A1, 3 gives B.
		/// </summary>
		private Model FindChild(ref int num) {
			int i;
			Model get = null;

			if (num < 0) return (null);
			if (num == 0) return (this);

			num--;
			for (i = 0; i < childrenList.Count; i++) {
				if ((get = childrenList[i].FindChild(ref num)) != null) break;
			}

			return (get);
		}


		/// <summary>
		/// Searches child and the child's children for the model that has the index which user specified.
		/// If model could not find, return null.
		/// </summary>
		/// <param name="num">A serial number.</param>
		public Model FindChild(int num) {
			// Copies the argument so the caller's value is not consumed by the recursion.
			int i = num;
			return (FindChild(ref i));
		}


		/// <summary>
		/// Searches child for the model that has the name which user specified.
		/// If the model have no child, or the specified model could not find, return null.
		/// If multiple child have the same name, only devoted to the first hit.
		/// </summary>
		/// <param name="childName">Name of child model that is searched for.</param>
		public Model FindParent(string childName) {

			if (name == null) throw new ArgumentNullException("childName", "Argument is null.");

			Model get = null;

			int argget = -1;
			argget = childrenList.IndexOf(childName);

			if (argget != -1) return this;

			if (argget == -1) foreach (Model model in childrenList) {
					get = model.FindParent(childName);
					if (get != null) break;
				}
			return (get);
		}


		/// <summary>
		/// Searches child for the model which user specified.
		/// If the model have no child, or the specified model could not find, return null.
		/// If multiple child have the same reference, only devoted to the first hit.
		/// </summary>
		/// <param name="child">Reference that is searched for.</param>
		public Model FindParent(Model child) {

			if (name == "" || name == null) throw new ArgumentNullException("child", "Argument is null.");

			Model get = null;
			int argget = -1;

			argget = childrenList.IndexOf(child);

			if (argget != -1) return this;

			if (argget == -1)
				foreach (Model model in childrenList) {
					get = model.FindParent(child);
					if (get != null) break;
				}

			return (get);
		}


		/// <summary>
		/// Get the top layer parent of this model.
		/// </summary>
		/// <returns>The top layer parent of this model.</returns>
		public Model GetTopParent() {
			if (Parent == null) return this;
			return Parent.GetTopParent();
		}

		/// <summary>
		/// Move the model to a another model tree.
		/// </summary>
		/// <param name="targetNmae">The name of the model which is moved.</param>
		/// <param name="destination">The destination which the model moved.</param>
		public void MoveChild(string targetNmae, Model destination) {

			// The parent is found first, and the target is then looked up beneath it by the same
			// name.
			Model source = FindParent(targetNmae);
			Model target = source?.FindChild(targetNmae);

			if (destination == null) throw new ArgumentNullException("destination", "Destination model is null.");
			if (source == null) throw new ArgumentException("The model is not children.", "targetNmae");
			if (target == destination) throw new ArgumentException(" Argument is Error");

			// The target is detached from its current parent before it is attached to the
			// destination, so it belongs to only one list.
			target.Parent.childrenList.Remove(target);
			destination.childrenList.Add(target);
		}


		/// <summary>
		/// Move the model to a another model tree.
		/// </summary>
		/// <param name="target">The reference of the model which is moved.</param>
		/// <param name="destination">The destination which the model moved.</param>
		public void MoveChild(Model target, Model destination) {

			Model source = FindParent(target);

			if (destination == null) throw new ArgumentNullException("destination", "Destination model is null.");
			if (source == null) throw new ArgumentException("The model is not children.", "target");
			if (target == destination) throw new ArgumentException(" Argument is Error");

			target.Parent.childrenList.Remove(target);
			destination.childrenList.Add(target);
		}


		/// <summary>
		/// Remove the model which has the specified name.
		/// </summary>
		/// <param name="targetNmae"></param>
		public void RemoveChild(string targetNmae) {
			Model target = FindChild(targetNmae);

			if (target == null) throw new ArgumentException("The model is not children.", "targetNmae");

			target.Parent.childrenList.Remove(target);
		}

		/// <summary>
		/// Remove the model which has the same reference.
		/// </summary>
		/// <param name="target">The reference of the model which is removed.</param>
		public void RemoveChild(Model target) {
			target.Parent.childrenList.Remove(target);
		}


		/// <summary>
		/// A delegate type whose method is applied to child model.
		/// </summary>
		/// <typeparam name="ArgumentType">The argment type of the method</typeparam>
		/// <param name="child"></param>
		/// <param name="argment"></param>
		public delegate void ApplyToChild<ArgumentType>(Model child, ArgumentType argment);


		/// <summary>
		/// Applys a method to this object and all children of it.
		/// </summary>
		/// <param name="method">The method.</param>
		/// <param name="argument">The argument.</param>
		public virtual void ForEachOfChildren<ArgmentType>(ApplyToChild<ArgmentType> method, ArgmentType argument) {
			// Pre-order: the method runs on this model before any of its descendants.
			method(this, argument);
			for (int i = 0; i < childrenList.Count; i++)
				childrenList[i].ForEachOfChildren<ArgmentType>(method, argument);
		}


		/// <summary>
		/// Gets the Model array consisting of models in the model-tree.
		/// </summary>
		public Model[] ToModelArray() {
			// Pre-order flattening: this model comes first, then each child's subtree in child
			// order. The result matches ToModelList.
			Model[] array = new Model[1];
			array[0] = this;
			for (int i = 0; i < childrenList.Count; i++) {
				Model[] temp = childrenList[i].ToModelArray();
				Model[] oldArray = array;
				array = new Model[oldArray.Length + temp.Length];
				oldArray.CopyTo(array, 0);
				temp.CopyTo(array, oldArray.Length);

			}
			return (array);
		}
		/// <summary>
		/// Gets the List of Model consisting of models in the model-tree.
		/// </summary>
		public List<Model> ToModelList() {
			List<Model> list = new List<Model>();
			list.Add(this);
			for (int i = 0; i < childrenList.Count; i++) {
				list.AddRange(childrenList[i].ToModelList());
			}
			return (list);
		}



		/// <summary>
		/// Gets the transformation matrix of the parent model.
		/// </summary>
		public float[] GetParentTransform() {

			// Recursion reaches the root first, so the result is the root's transform multiplied
			// down to the direct parent. The root itself yields identity.
			if (Parent == null) return (Matrix.IdentityF);

			float[] parentAMatrix = Parent.GetParentTransform();
			float[] parentMatrix = Parent.Position.GetTransformMatrix();

			return (Matrix.GetMultiplied(parentAMatrix, parentMatrix));
		}


		/// <summary>
		/// Execute the stack operation for position information of the parent model.
		/// </summary>
		public void ApplyParentPosition() {
			// Ancestors are applied from the root down, matching the order of GetParentTransform.
			if (Parent == null) return;
			Parent.ApplyParentPosition();
			Parent.ApplyPosition();
		}


		/// <summary>
		/// Translates "this model and children" by specified TransformMatrixSet.
		/// </summary>
		/// <param name="transformMatrixSet">The matrixes for converting scene coordinates to window coordinates.</param>
		/// <param name="fromWinX">The x coordinate of start window.</param>
		/// <param name="fromWinY">The y coordinate of start window.</param>
		/// <param name="fromDepth">The depth coordinate of start window.</param>
		/// <param name="destWinX">The x coordinate of destination window.</param>
		/// <param name="destWinY">The y coordinate of destination window.</param>
		/// <param name="destDepth">The depth coordinate of destination window.</param>
		/// <param name="pickedObjectCoord">The picked point in 3D coord. This params is used for return value.</param>
		public void TranslateOnWindow(TransformMatrixes transformMatrixSet, double fromWinX, double fromWinY, double fromDepth,
			ref double destWinX, ref double destWinY, ref double destDepth, double[] pickedObjectCoord) {

			// The caller's matrix mode and modelview matrix are saved here and restored at the
			// end.
			MatrixMode tempmode = glp.CurrentMatrixMode;

			GL.MatrixMode(MatrixMode.Modelview);
			PushMatrix();
			// The drag is unprojected with the ancestors' transforms applied, so the start and end
			// points, and their difference, are in the parent's coordinate space.
			LoadMatrix(transformMatrixSet.Modelview);
			ApplyParentPosition();
			double[] modelview = glp.CurrentModelviewMatrixDouble;

			double[] projection = transformMatrixSet.Projection;
			int[] viewport = transformMatrixSet.Viewport;

			double[] prev_ = new double[3];
			Glu.UnProject(fromWinX, fromWinY, fromDepth, modelview, projection, viewport,
				out prev_[0], out prev_[1], out prev_[2]);

			double[] dest_ = new double[3];
			Glu.UnProject(destWinX, destWinY, destDepth, modelview, projection, viewport,
				out dest_[0], out dest_[1], out dest_[2]);

			double[] sub = Vector.GetSubed(dest_, prev_);

			Position.TranslateOnWorld((float)sub[0], (float)sub[1], (float)sub[2]);

			// After the move, the picked point is projected again through the model's new
			// transform. This writes the window coordinates where the point now appears back into
			// the ref arguments.
			if (pickedObjectCoord != null) {
				ApplyPosition();
				double[] to = glp.CurrentModelviewMatrixDouble;

				Glu.Project(pickedObjectCoord[0], pickedObjectCoord[1], pickedObjectCoord[2],
					to, projection, viewport,
					out destWinX, out destWinY, out destDepth);
			}

			PopMatrix();
			GL.MatrixMode(tempmode);
		}


		/// <summary>
		/// Translates "this model and children" by specified TransformMatrixSet.
		/// </summary>
		/// <param name="gridSizeX">The length along the X axis.</param>
		/// <param name="gridSizeY">The length along the Y axis.</param>
		/// <param name="gridSizeZ">The length along the Z axis.</param>
		/// <param name="onGrid">If this value is true and there is a part to move, the position of the part to move becomes a position gridded.</param>
		/// <param name="transformMatrixSet">The matrixes for converting scene coordinates to window coordinates.</param>
		/// <param name="fromWinX">The x coordinate of start window.</param>
		/// <param name="fromWinY">The y coordinate of start window.</param>
		/// <param name="fromDepth">The depth coordinate of start window.</param>
		/// <param name="destWinX">The x coordinate of destination window.</param>
		/// <param name="destWinY">The y coordinate of destination window.</param>
		/// <param name="destDepth">The depth coordinate of destination window.</param>
		/// <param name="pickedObjectCoord">The picked point in 3D coord. This params is used for return value.</param>
		/// <returns>True if the position of the part to move becomes a position gridded.</returns>
		public bool TranslateOnGridOnWindow(double gridSizeX, double gridSizeY, double gridSizeZ, bool onGrid,
			TransformMatrixes transformMatrixSet, double fromWinX, double fromWinY, double fromDepth,
			ref double destWinX, ref double destWinY, ref double destDepth, double[] pickedObjectCoord) {

			MatrixMode tempmode = glp.CurrentMatrixMode;

			GL.MatrixMode(MatrixMode.Modelview);
			PushMatrix();
			double[] modelview = transformMatrixSet.Modelview;
			LoadMatrix(modelview);

			ApplyParentPosition();

			double[] currentModelview = glp.CurrentModelviewMatrixDouble;
			double[] projection = transformMatrixSet.Projection;
			int[] viewport = transformMatrixSet.Viewport;

			double[] prev_ = new double[3];
			Glu.UnProject(fromWinX, fromWinY, fromDepth, currentModelview, projection, viewport,
				out prev_[0], out prev_[1], out prev_[2]);

			double[] dest_ = new double[3];
			Glu.UnProject(destWinX, destWinY, destDepth, currentModelview, projection, viewport,
				out dest_[0], out dest_[1], out dest_[2]);

			double[] sub = Vector.GetSubed(dest_, prev_);



			// Applies the raw drag to get the candidate world position, then restores the old one.
			// Only the whole-cell offsets computed below are applied to the model.
			float[] prev = Position.PositionWorld;//前
			Position.TranslateOnWorld((float)sub[0], (float)sub[1], (float)sub[2]);
			float[] current = Position.PositionWorld;//今
			Position.TranslateAtWorld(prev);

			bool gridded = false;
			double[] gridSize = new double[] { gridSizeX, gridSizeY, gridSizeZ };
			double[] ofs = new double[3];
			for (int i = 0; i < 3; i++) {

				// 現在の計算
				int cur = (int)((prev[i] / gridSize[i]) + 0.5);
				// Same rounding for the candidate position. Example: current 1.6 gives cell 2, so
				// the offset on this axis is (2 - 1) * 1.0 = 1.0.
				int nex = (int)((current[i] / gridSize[i]) + 0.5);

				if (cur != nex) {
					gridded = true;
					// The model moves by whole cells from its old position. An axis whose cell
					// does not change keeps an offset of 0.
					ofs[i] = (nex - cur) * gridSize[i];
				}
			}

			if (gridded) Position.TranslateOnWorld((float)ofs[0], (float)ofs[1], (float)ofs[2]);

			if (pickedObjectCoord != null) {
				ApplyPosition();
				double[] to = glp.CurrentModelviewMatrixDouble;

				Glu.Project(pickedObjectCoord[0], pickedObjectCoord[1], pickedObjectCoord[2],
					to, projection, viewport,
					out destWinX, out destWinY, out destDepth);
			}

			PopMatrix();
			GL.MatrixMode(tempmode);

			return (gridded);
		}


		/// <summary>
		/// Rotates this model on specified coordinate system by specified TransformMatrixSet.
		/// </summary>
		/// <param name="camera">Reference of the camera.</param>
		/// <param name="rotH">The horizontal rotation value[deg].</param>
		/// <param name="rotV">The vertical rotation value[deg].</param>
		/// <param name="rotC">The rotation value[deg] with the camera view as an axis.</param>
		public void RotateOnWindow(Camera camera, float rotH, float rotV, float rotC) {

			float[] horizontalAxis = camera.GetHorizontalVectorNormalized();
			float[] verticalAxis = camera.GetVerticalVectorNormalized();
			float[] cameraViewAxis = camera.GetDirectionalVectorNormalized();

			MatrixMode tempmode = glp.CurrentMatrixMode;

			GL.MatrixMode(MatrixMode.Modelview);
			PushMatrix();
			LoadIdentity();

			// Modelview starts from identity, so mv holds only the ancestors' transforms and not
			// the camera.
			ApplyParentPosition();

			// 現在のモデルビュー行列
			float[] mv = glp.CurrentModelviewMatrixFloat;

			PopMatrix();
			GL.MatrixMode(tempmode);


			// The inverse of the ancestors' modelview maps camera-space axes into the parent's
			// space, so the rotations below turn the model about screen-aligned axes.
			float[] inv = Matrix.GetInverse(mv);
			// Clearing the translation and projective terms leaves only the 3x3 part, so axis
			// directions are rotated but never shifted.
			inv[12] = inv[13] = inv[14] = 0;
			inv[3] = inv[7] = inv[11] = 0;
			inv[15] = 1;

			// A zero angle skips that axis. Each rotation is applied to the position in turn,
			// horizontal drag first.
			if (rotH != 0) {
				Matrix.TransformCoord(verticalAxis, inv);
				Position.RotateOnWorld(rotH, verticalAxis[0], verticalAxis[1], verticalAxis[2]);
			}

			if (rotV != 0) {
				Matrix.TransformCoord(horizontalAxis, inv);
				Position.RotateOnWorld(rotV, horizontalAxis[0], horizontalAxis[1], horizontalAxis[2]);
			}

			if (rotC == 0)
				return;

			Matrix.TransformCoord(cameraViewAxis, inv);
			Position.RotateOnWorld(rotC, cameraViewAxis[0], cameraViewAxis[1], cameraViewAxis[2]);
		}


		public virtual AABB GetAABBEncloseChildren() {

			if (childrenList == null) return (AABB);
			if (Children.Count == 0) return (AABB);

			// Slot 0 holds this model's own box. A child whose box is null leaves its slot null,
			// while count still advances, so the slots stay aligned with the child indexes.
			AABB[] subAABBs = new AABB[Children.Count + 1];
			subAABBs[0] = AABB;
			int count = 1;
			for (int i = 0; i < Children.Count; i++) {
				AABB sub = Children[i].GetAABBEncloseChildren();
				if (sub != null) {
					// The child's box is in the child's local space. The child's transform moves
					// it into this model's space before the boxes are merged.
					sub.TransformVertexes(childrenList[i].Position.GetTransformMatrix());
					subAABBs[count] = sub;
				}
				count++;
			}
			return (new AABB(subAABBs));
		}


		/// <summary>
		/// Draws the bound box of children using TransformMatrix.
		/// </summary>
		/// <param name="mode">The PrimitiveType of the bound box.</param>
		public void DrawAABB(PrimitiveType mode) {

			// A model whose box is null draws nothing.
			AABB aabb = GetAABBEncloseChildren();
			if (aabb == null) return;
			aabb.Draw(mode);
		}


		/// <summary>
		/// Gets the depth of this model.
		/// </summary>
		public int GetDepth() {

			if (Parent == null) {
				depth = 0;
			} else {
				depth = Parent.GetDepth() + 1;
			}

			return (depth);
		}


		/// <summary>
		/// Gets the array of the depth indexes which this model has.
		/// </summary>
		public int[] GetDepthIndexes() {

			// Filled from this model up to the root, so the array is reversed to give root-to-leaf
			// child indexes. This is the form ModelList.Find(int[]) takes.
			Queue<int> queue = new Queue<int>();
			GetDepthIndexes(queue);
			int[] indexes = queue.ToArray();
			Array.Reverse(indexes);
			return (indexes);
		}

		internal Model GetDepthIndexes(Queue<int> depthIndexes) {
			if (parent == null) {
				return (this);
			} else {
				// The index of this model within its parent. The root adds nothing.
				depthIndexes.Enqueue(Parent.Children.IndexOf(this));
				return (Parent.GetDepthIndexes(depthIndexes));
			}
		}


		/// <summary>
		/// Creates a clone of the model.
		/// This method is a shallow copy except children which is deep.
		/// </summary>
		public virtual object Clone() {
			// MemberwiseClone shares every field. Position, parent, display list and children are
			// then replaced so the clone does not share them with the source.
			Model result = (Model)MemberwiseClone();
			result.position = (Position)position.Clone();
			// The clone is detached from any tree and so has depth-free top-level status until
			// added.
			result.parent = null;

			// The clone gets no display list and builds its own on first drawing.
			result.displayList = (null);

			result.childrenList = (ModelList)childrenList.Clone(result);
			return (result);
		}

		/// <summary>
		/// Create a clone of the model.
		/// This method is a shallow copy unless you specify cloneChildren as true.
		/// Because parent model isn't copied, clone is top of model tree.
		/// </summary>
		/// <param name="cloneChildren">Whether the children are cloned.</param>
		public virtual Model Clone(bool cloneChildren) {
			Model result = (Model)MemberwiseClone();

			result.position = (Position)position.Clone();
			result.parent = null;

			result.displayList = (null);
			// Without cloneChildren, the clone starts with an empty child list owned by itself.
			if (cloneChildren) result.childrenList = (ModelList)childrenList.Clone(result);
			else result.childrenList = new ModelList(result);
			return (result);
		}


		/// <summary>
		/// Performs tasks defined by the application when the model need not exist.
		/// </summary>
		public virtual void Dispose() {
			// Children are disposed before the list is cleared, so the whole subtree is released.
			foreach (Model c in childrenList) c.Dispose();
			childrenList.Clear();
			displayList?.Dispose();

			isDisposed = true;
		}


		/// <summary>
		/// Gets a value indicating whether this model has been disposed.
		/// </summary>
		public bool IsDisposed {
			get { return (isDisposed); }
		}


		#region ICollectionOwner functions.

		/// <summary>
		/// Provides a Model list of the children.
		/// </summary>
		ICollection<Model> IItemCollectionOwner<Model>.ItemCollection {
			get { return Children; }
		}


		/// <summary>
		/// Provides a model if its parent exists.
		/// </summary>
		Model IOwnedItem<Model>.Owner {
			get { return Parent; }
		}

		#endregion

		#region ISelectable functions.

		/// <summary>
		/// Gets the picked object from the selection data.
		/// </summary>
		public ISelectable GettHitObject(SelectionData selectionData) {

			if (selectionData.names.Length == 0) return (null);
			Model model = this;
			// Starts at 1 because entry 0 is the name pushed by the root call. Each later entry is
			// a child index at the next depth.
			for (int i = 1; i < selectionData.names.Length; i++) {
				model = model.Children[selectionData.names[i]];
			}

			return (model);
		}

		#endregion

		/// <summary>
		/// Represents a list of children which belongs to a model. 
		/// </summary>
		protected class ModelList : OwnedItemCollection<Model, Model> {
			/// <summary>
			/// Initializes a new instance of the ModelList class.
			/// </summary>
			/// <param name="owner">The owner of the ModelList instance.</param>
			public ModelList(Model owner) : base(owner) { }


			public ModelList(Model owner, IEnumerable<Model> children) : base(owner) {
				foreach (Model model in children) Add(model);
			}


			/// <summary>
			/// Parents all items to be added to this Collection to this ModelList owner.
			/// </summary>
			protected sealed override void SetItemOwner(Model item, Model owner) {
				// Called by the base collection as items are added. This is the only place a
				// child's parent field is set on joining a list.
				item.parent = owner;
			}


			/// <summary>
			/// Searchs a model for the first index that has the same name as this model by using the default equality comparer.
			/// </summary>
			/// <returns>The first index that has the same name as this model in the entire ModelList, if found otherwise -1</returns>
			public int IndexOf(string name) {
				// Null entries are skipped. The first model with an equal name wins.
				for (int i = 0; i < Count; i++) {
					Model m = this[i];
					if (m != null)
						if (this[i].Name == name) return (i);
				}
				return (-1);
			}


			/// <summary>
			/// Removes a model that has the same name as this model from this ModelList.
			/// </summary>
			public void Remove(string name) {
				int index = IndexOf(name);
				if (index != -1) RemoveAt(index);
			}


			/// <summary>
			/// Gets or sets the element at the specified index. In C#, this property is the indexer for the ModelList class.
			/// </summary>
			/// <returns>The element at the specified index, if found otherwise null reference.</returns>
			public Model this[string name] {
				get {
					int index = IndexOf(name);
					if (index == -1) return (null);
					return (this[index]);
				}
			}


			/// <summary>
			/// This method is a shallow copy except Children which is deep.
			/// </summary>
			/// <param name="parent"></param>
			/// <returns></returns>
			public ModelList Clone(Model parent) {
				ModelList result = new ModelList(parent);
				for (int i = 0; i < Count; i++) {
					// Each child is cloned with Model.Clone, so the copy recurses through the
					// whole subtree, and Add parents each copy to the new owner.
					result.Add((Model)this[i].Clone());
				}

				return (result);
			}


			/// <summary>
			/// Searches model and its children for the model that has the same name as specified name by using the default equality comparer.
			/// </summary>
			/// <returns>The Model element that has the specified name, if found; otherwise, null.</returns>
			public Model Find(string name) {
				// Direct children are checked by name first. Only then is each child subtree
				// searched, in child order.
				if (Count == 0) return (null);

				Model res = this[name];
				if (res != null) return (res);

				for (int i = 0; i < Count; i++) {
					if ((res = this[i].FindChild(name)) != null) return (res);
				}

				return (null);
			}


			/// <summary>
			/// Search models which have the specific combination of names that are expressed by name line(name1.name2.name3.......).
			/// </summary>
			/// <param name="depthIndexes">The indexes which names the model has.</param>
			/// <returns>The model element specified path.</returns>
			public Model Find(int[] depthIndexes) {
				if (depthIndexes == null) throw new ArgumentNullException("indexes");
				// The array must have at least one element. Any index out of range at any depth
				// returns null.
				int depth0 = depthIndexes[0];
				if (depth0 >= Count || depth0 < 0) return null;
				Model model = this[depthIndexes[0]];
				if (model == null) return null;
				for (int i = 1; i < depthIndexes.Length; i++) {
					if (model != null) {
						if (depthIndexes[i] >= model.Children.Count || depthIndexes[i] < 0) return (null);
						model = model.Children[depthIndexes[i]];
					}
				}
				return (model);
			}
		}
	}
}

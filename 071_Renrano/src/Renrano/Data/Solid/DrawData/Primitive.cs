/*
 * Holds one face's vertex indices, face normal, UVs, vertex normals and colours for the mesh that
 * owns it. Its material is not stored but read from that mesh. Clone copies the arrays and keeps
 * the same owner.
 */
using System;

namespace Renrano.Data.Solid.DrawData {
    public class Primitive : ICloneable {

		public Primitive(Mesh parentmesh) {
			parent = parentmesh;
		}

		public Primitive(int[] vertexIndex, float[][] uv, Mesh parentmesh) {
			this.vertexIndex = vertexIndex;
			this.uv = uv;
			parent = parentmesh;
		}

		public Primitive(int[] vertexIndex, float[] faceNormal, float[][] uv, Mesh parentmesh) {
			this.vertexIndex = vertexIndex;
			this.faceNormal = faceNormal;
			this.uv = uv;
			parent = parentmesh;
		}

		public Primitive(int[] vertexIndex, float[] faceNormal, float[][] vertexNormal, float[][] uv, Mesh parentmesh) {
			this.vertexIndex = vertexIndex;
			this.faceNormal = faceNormal;
			this.vertexNormal = vertexNormal;
			this.uv = uv;
			parent = parentmesh;
		}

		private readonly Mesh parent;

		public int[] vertexIndex;
		/// <summary>
		/// Read from the parent on every access, so changing the mesh's MaterialIndex changes it
		/// for all its primitives.
		/// </summary>
		public int material => parent.MaterialIndex;
		public float[] faceNormal;
		public float[][] uv;
		public float[][] vertexNormal;
		public float[][] vertexColor;
        public object Clone() {
			// The clone shares this parent mesh, so its material keeps following that mesh.
			var result = new Primitive(parent);
			// A null vertexIndex or faceNormal stays null in the clone.
			if(vertexIndex != null) result.vertexIndex = (int[])vertexIndex.Clone();
			if(faceNormal != null) result.faceNormal = (float[])faceNormal.Clone();
			result.uv = ArrayCloner.Clone(uv);
			result.vertexNormal = ArrayCloner.Clone(vertexNormal);
			result.vertexColor = ArrayCloner.Clone(vertexColor);
			return result;
		}
	}
}

/*
 * Each test builds a one-triangle mesh with a single white material and saves it as an .mqo file
 * in the temporary folder. It reads the file back into a new MeshModel and inspects that model's
 * first child. The file is deleted in finally whether or not the test passes.
 */
using System;
using System.IO;
using OpenTK.Graphics.OpenGL;
using Renrano.Data.Solid.DrawData;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>3D models saved as Metasequoia (.mqo) text and read back.</summary>
    public class SolidModelFileTests
    {
        [Fact]
        public void Hidden_model_stays_hidden_when_its_file_is_read_back()
        {
            var mesh = new Mesh();
            mesh.Materials.Add(new Material("white", 1f, 1f, 1f, 1f));
            mesh.Vertexes.Add(new float[] { 0, 0, 0 });
            mesh.Vertexes.Add(new float[] { 1, 0, 0 });
            mesh.Vertexes.Add(new float[] { 0, 1, 0 });
            mesh.Primitives.Add(new Primitive(new[] { 0, 1, 2 }, null, mesh));
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mqo");
            try
            {
                new MeshModel(mesh, "part", ShadingModel.Smooth, false, false).SaveAsMQOFile(path, 1f, false);

                // The model read from the file holds the saved part as its first child, not as
                // itself.
                var read = new MeshModel(path, "read", 1f, false, new MeshModel.MQOLoadingParams());

                Assert.False(read.Children[0].Visible);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void Vertex_colours_come_back_when_a_saved_model_is_read()
        {
            var mesh = new Mesh();
            mesh.Materials.Add(new Material("white", 1f, 1f, 1f, 1f));
            mesh.Vertexes.Add(new float[] { 0, 0, 0 });
            mesh.Vertexes.Add(new float[] { 1, 0, 0 });
            mesh.Vertexes.Add(new float[] { 0, 1, 0 });
            var face = new Primitive(new[] { 0, 1, 2 }, null, mesh);
            // Each corner gets one opaque RGBA colour: red, green and blue in turn.
            face.vertexColor = new[] { new float[] { 1, 0, 0, 1 }, new float[] { 0, 1, 0, 1 }, new float[] { 0, 0, 1, 1 } };
            mesh.Primitives.Add(face);
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mqo");
            try
            {
                new MeshModel(mesh, "part", ShadingModel.Smooth, true, false).SaveAsMQOFile(path, 1f, false);

                // The first child must be a MeshModel, and the cast throws if it is not.
                var read = (MeshModel)new MeshModel(path, "read", 1f, false, new MeshModel.MQOLoadingParams()).Children[0];

                // Assert.Equal compares the nested colour arrays element by element, so every
                // component of every corner must survive the save and the read.
                Assert.Equal(face.vertexColor, read.mesh.Primitives[0].vertexColor);
            }
            finally { File.Delete(path); }
        }
    }
}

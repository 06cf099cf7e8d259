/*
 * Builds an axis marker in the 3D view's axis model from a point and a length. Execute and
 * ExecuteAtUnitConsideration both take exactly four parameters converted to floats. The first
 * passes them to AddAxisModels; the second forwards them to the window's CommandManager MakeAxis
 * command. AddAxisModels derives every size from the length, calls BuildArrowModel once per axis
 * direction and BuildBoxModel once for a cube at the point, and then appends the four meshes to
 * DataManager.AxisModel.Children.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Solid;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Renrano.Data.Solid.DrawData;
using Renrano.Type;
using System.Drawing;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

using Renrano.Data.Solid;

sealed class MakeAxisCommand : OperationCommand
{
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    /// <summary>
    /// Builds a pointed marker along one axis. Vertex 0 is the base centre (sx, sy, sz) and
    /// vertices 1 to alp form a ring of radius cy around it. Every vertex from alp + 1 onward sits
    /// at the point cx along the axis chosen by dir: 0 for X, 1 for Y, any other value for Z.
    /// </summary>
    public MeshModel BuildArrowModel(float sx, float sy, float sz, float cx, float cy, int dir)
    {
        // alp is the number of ring segments, and num = 2 * alp + 2 vertices. With alp = 20 that
        // gives 42: the base centre, 20 ring points, the tip centre and 20 tip copies.
        int alp = 20;
        int num = alp * 2 + 2;
        MeshModel cyl = new MeshModel(new Mesh(), "cyl", ShadingModel.Smooth, true, true);
        // prmUp holds both fans, which is why it has alp * 2 slots. Slots 0 to alp - 1 hold the
        // base fan and slots alp to 2 * alp - 1 hold the tip fan.
        Primitive[] prmUp = new Primitive[alp * 2];
        Primitive[] prmSide = new Primitive[alp];

        Material mtlTopBottom;
        Material mtlSide;

        for (int i = 0; i < num; i++)
        {
            if (i == 0)
            {
                cyl.mesh.Vertexes.Add(new float[] { sx, sy, sz });
            }
            else if (i == alp + 1)
            {
                if (dir == 0)
                {
                    cyl.mesh.Vertexes.Add(new float[] { sx + cx, sy, sz });
                }
                else if (dir == 1)
                {
                    cyl.mesh.Vertexes.Add(new float[] { sx, sy + cx, sz });
                }
                else
                {
                    cyl.mesh.Vertexes.Add(new float[] { sx, sy, sz + cx });
                }
            }
            else
            {
                // angle runs from 1/20 to 1 across the ring. With alp = 20 the points step 18
                // degrees, and i = 20 lands on 360 degrees, the same position as 0.
                var angle = (float)i / (float)alp;
                //回転後の座標
                var tmpy = cy * (float)System.Math.Cos(2 * System.Math.PI * angle);
                var tmpz = cy * (float)System.Math.Sin(2 * System.Math.PI * angle);
                // Indices 1 to alp form the base ring in the plane perpendicular to the axis. dir
                // 0 puts tmpy and tmpz on Y and Z, dir 1 on X and Z, and other values on X and Y.
                if (i <= alp + 1)
                {
                    if (dir == 0)
                    {
                        cyl.mesh.Vertexes.Add(new float[] { sx, sy + tmpy, sz + tmpz });
                    }
                    else if (dir == 1)
                    {
                        cyl.mesh.Vertexes.Add(new float[] { sx + tmpy, sy, sz + tmpz });
                    }
                    else
                    {
                        cyl.mesh.Vertexes.Add(new float[] { sx + tmpy, sy + tmpz, sz });
                    }
                }
                else
                {
                    // Indices alp + 2 to num - 1 all get the same tip position. The tip ring
                    // therefore has zero radius, and the side faces narrow to a point.
                    if (dir == 0)
                    {
                        cyl.mesh.Vertexes.Add(new float[] { sx + cx, sy, sz });
                    }
                    else if (dir == 1)
                    {
                        cyl.mesh.Vertexes.Add(new float[] { sx, sy + cx, sz });
                    }
                    else
                    {
                        cyl.mesh.Vertexes.Add(new float[] { sx, sy, sz + cx });
                    }
                }
            }
        }

        //上面作成
        for (int i = 0; i <= alp - 1; i++)
        {
            prmUp[i] = new Primitive(cyl.mesh);
            // The last triangle closes the fan back to ring vertex 1. With alp = 20, i = 19 gives
            // {0, 20, 1}.
            if (i != alp - 1)
            {
                prmUp[i].vertexIndex = new int[] { 0, i + 1, i + 2 };
            }
            else
            {
                prmUp[i].vertexIndex = new int[] { 0, i + 1, 1 };
            }

            cyl.mesh.Primitives.Add(prmUp[i]);
        }

        //下面作成
        int c1 = num / 2 - 1;
        int s1 = num / 2;
        for (int i = s1; i < num - 1; i++)
        {
            prmUp[c1] = new Primitive(cyl.mesh);
            if (i != num - 2)
            {
                prmUp[c1].vertexIndex = new int[] { s1, i + 1, i + 2 };
            }
            else
            {
                // With num = 42, the closing triangle at i = 40 is {21, 41, 22}. Vertices 21 to 41
                // all coincide, so these tip triangles have no area.
                prmUp[c1].vertexIndex = new int[] { s1, i + 1, s1 + 1 };
            }

            cyl.mesh.Primitives.Add(prmUp[c1]);
            c1++;
        }

        //側面作成
        int u = 1; //上面の始点
        int b = alp + 2; //下面の始点

        for (int i = 0; i < alp; i++)
        {
            prmSide[i] = new Primitive(cyl.mesh);
            int c = u + i;
            int np = u + i + 1;
            int nb = b + i;
            int pb = b - 1 + i;
            // Each side quad joins the ring edge c to np with the matching tip vertices. For i = 0
            // the previous tip vertex wraps to num - 1 (41), giving {1, 2, 22, 41}. For i = alp -
            // 1 the next ring vertex wraps to u, giving {20, 1, 41, 40}.
            if (i == 0)
            {
                prmSide[i].vertexIndex = new int[] { c, np, nb, num - 1 };
            }
            else if (i == alp - 1)
            {
                prmSide[i].vertexIndex = new int[] { c, u, nb, pb };
            }
            else
            {
                prmSide[i].vertexIndex = new int[] { c, np, nb, pb };
            }
            cyl.mesh.Primitives.Add(prmSide[i]);
        }

        cyl.mesh.ShadingModel = ShadingModel.Smooth;

        //マテリアル作成
        if (dir == 0)
        {
            mtlTopBottom = new Material("0°", Color.Red, 1, 0.5f, 1, 0, 1, 100);
        }
        else if (dir == 1)
        {
            mtlTopBottom = new Material("90°", Color.Green, 1, 0.5f, 1, 0, 1, 100);
        }
        else
        {
            mtlTopBottom = new Material("想定外", Color.Blue, 1, 0.5f, 1, 0, 1, 100);
        }

        mtlSide = new Material("mtlSide", Color.White, 0);

        cyl.mesh.Materials.Add(mtlTopBottom);
        cyl.mesh.Materials.Add(mtlSide);
        cyl.mesh.GenNormals();

        return cyl;
    }

    /// <summary>
    /// Builds a box centred on (x, y), w wide in X and h deep in Y, running from z up to z + l.
    /// </summary>
    public MeshModel BuildBoxModel(float x, float y, float z,
                      float l, float w,
                      float h)
    {
        MeshModel cube = new MeshModel(new Mesh(), "cub", ShadingModel.Smooth, true, true);

        BoardManager board = new BoardManager(0, SolidRenderingType.NONE);
        // ps is the box's minimum corner. For example, x = 0, w = 3 gives X from -1.5 to 1.5.
        float[] ps = { w / 2 * -1 + x, h / 2 * -1 + y, z };
        cube.mesh.Vertexes.Add(new float[] { ps[0], ps[1] + h, ps[2] + l });
        cube.mesh.Vertexes.Add(new float[] { ps[0], ps[1], ps[2] + l });
        cube.mesh.Vertexes.Add(new float[] { ps[0] + w, ps[1] + h, ps[2] + l });
        cube.mesh.Vertexes.Add(new float[] { ps[0] + w, ps[1], ps[2] + l });
        cube.mesh.Vertexes.Add(new float[] { ps[0] + w, ps[1] + h, ps[2] });
        cube.mesh.Vertexes.Add(new float[] { ps[0] + w, ps[1], ps[2] });
        cube.mesh.Vertexes.Add(new float[] { ps[0], ps[1] + h, ps[2] });
        cube.mesh.Vertexes.Add(new float[] { ps[0], ps[1], ps[2] });

        //1,3,2,0--3,5,4,2--5,7,6,4--7,1,0,6--0,2,4,6--7,5,3,1
        Primitive prmXPW = new Primitive(cube.mesh); //✕プラス面
        // By its vertices, this quad lies in the z + l plane; vertices 1, 3, 2 and 0 all share
        // ps[2] + l.
        prmXPW.vertexIndex = new int[] { 1, 3, 2, 0 };
        cube.mesh.Primitives.Add(prmXPW);

        Primitive prmYPW = new Primitive(cube.mesh); //Yプラス面
        // Vertices 3, 5, 4 and 2 all share ps[0] + w, so this is the maximum-X face.
        prmYPW.vertexIndex = new int[] { 3, 5, 4, 2 };
        cube.mesh.Primitives.Add(prmYPW);

        Primitive prmXMW = new Primitive(cube.mesh); //✕マイナス面
        // Vertices 5, 7, 6 and 4 all share ps[2], the plane at z.
        prmXMW.vertexIndex = new int[] { 5, 7, 6, 4 };
        cube.mesh.Primitives.Add(prmXMW);

        Primitive prmYMW = new Primitive(cube.mesh); //Y−面
        // Vertices 7, 1, 0 and 6 share ps[0], the minimum-X face.
        prmYMW.vertexIndex = new int[] { 7, 1, 0, 6 };
        cube.mesh.Primitives.Add(prmYMW);

        Primitive prmUW = new Primitive(cube.mesh); //Z＋面
        // Vertices 0, 2, 4 and 6 share ps[1] + h, the maximum-Y face.
        prmUW.vertexIndex = new int[] { 0, 2, 4, 6 };
        cube.mesh.Primitives.Add(prmUW);

        Primitive prmBW = new Primitive(cube.mesh); //Z−面
        // Vertices 7, 5, 3 and 1 share ps[1], the minimum-Y face.
        prmBW.vertexIndex = new int[] { 7, 5, 3, 1 };
        cube.mesh.Primitives.Add(prmBW);

        cube.mesh.ShadingModel = ShadingModel.Smooth;
        // One silver material covers all six faces.
        Material mtlHigh = new Material("highQa", Color.Silver, 1, 0.5f, 1, 0, 1, 100);

        cube.mesh.Materials.Add(mtlHigh);
        cube.mesh.GenNormals();

        return cube;
    }

    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Exactly four parameters are accepted: the x, y and z of the marker point, then the
        // length that scales every part.
        int paramCount = 4;
        if (count == paramCount)
        {
            // A parameter that fails float conversion gives InvalidArgument, the same result as a
            // wrong count.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out float x_, out float y_,
                                                                         out float z_, out float length_))
            {
                return AddAxisModels(window, x_, y_, z_, length_, mgr);
            }

            return OperationResult.InvalidArgument;
        }

        return OperationResult.InvalidArgument;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int paramCount = 4;
        if (count == paramCount)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out float x_, out float y_,
                                                                         out float z_, out float length_))
            {
                // The four converted values are forwarded in the same order, and true reports the
                // hand-off.
                window.CommandManager.Commands.MakeAxis.Exucecute(x_, y_, z_, length_);
                return true;
            }

            return false;
        }

        return false;
    }

    /// <summary>
    /// y, z and a receive the point's X, Y and Z from Execute, and b receives the length.
    /// </summary>
    public OperationResult AddAxisModels(ISolidDataCore x, float y, float z, float a, float b, DetailCommandModeManager c)
    {
        // All sizes scale with b. For example, b = 10 gives 20-long markers with a base radius of
        // 1, plus a cube of side 3.
        float lilen = 2 * b;
        float cylen = 0.1f * b;
        float coelen = 0.3f * b;

        float tlen = coelen / 2f;
        // All three markers share the base point (y, z, a) and differ only in dir. The one stored
        // in Black uses dir 0, which BuildArrowModel colours red.
        MeshModel Black = BuildArrowModel(y, z, a, lilen, cylen, 0);
        MeshModel Green = BuildArrowModel(y, z, a, lilen, cylen, 1);
        MeshModel Blue = BuildArrowModel(y, z, a, lilen, cylen, 2);
        // Starting the box at a - tlen centres the cube on the point along Z; for b = 10 it spans
        // a - 1.5 to a + 1.5. BuildBoxModel centres it on y and z in the other two directions.
        MeshModel Cuid = BuildBoxModel(y, z, a - tlen, coelen, coelen, coelen);

        // Nothing here clears AxisModel first, so each call adds four more children. Running the
        // command twice leaves two sets.
        x.DataManager.AxisModel.Children.Add(Black);
        x.DataManager.AxisModel.Children.Add(Green);
        x.DataManager.AxisModel.Children.Add(Blue);
        x.DataManager.AxisModel.Children.Add(Cuid);

        return OperationResult.Done;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // With only a default branch, every count gives NotEntry.
            default: return CommandEntryType.NotEntry;
        }
    }
    public override string ToString()
    {
        return "MakeAxis";
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
}

using System.Collections.Generic;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>Parameters handed down through a drawing pass.</summary>
    public interface IRenderingParams
    {
    }

    /// <summary>Array data of a vertex array, typed by its implementation.</summary>
    public interface IArrayData
    {
        object Data { get; set; }
    }

    /// <summary>Key of a vertex array kind.</summary>
    public interface IArrayDataKey
    {
        string Name { get; }
    }

    /// <summary>A laid-out glyph (character, control or text model).</summary>
    public interface IGlyph : System.IDisposable
    {
        bool IsDisposed { get; }
        Metrics Metrics { get; }
        float CellHeight { get; }
        bool BreakLine { get; }
        void Layout();
    }

    /// <summary>The font description a glyph dictionary is keyed by.</summary>
    public interface IGlyphFont
    {
    }

    /// <summary>A text model whose position the layouter sets.</summary>
    public interface ITextModel
    {
        Position Position { get; set; }
    }

    /// <summary>An item that can be picked in selection mode.</summary>
    public interface ISelectable
    {
        bool Selectable { get; }
        Position Position { get; }
        void DrawSceneForSelectionMode(IRenderingParams renderingParams, uint name);
        ISelectable GettHitObject(SelectionData selectionData);
    }

    /// <summary>An object the camera looks at.</summary>
    public interface ICameraTarget
    {
        float[] CameraTarget { get; set; }
    }

    /// <summary>An object whose eye the camera takes.</summary>
    public interface IHaveEye
    {
        float[] EyePosition { get; set; }
        float[] ViewCenter { get; set; }
        float[] ViewUp { get; set; }
    }

    /// <summary>An item that belongs to one owner.</summary>
    public interface IOwnedItem<TOwner>
    {
        TOwner Owner { get; }
    }

    /// <summary>An owner of a collection of owned items.</summary>
    public interface IItemCollectionOwner<TItem>
    {
        ICollection<TItem> ItemCollection { get; }
    }

    /// <summary>Handler of the drawing events of a model.</summary>
    public delegate void ModelEventHandler(Model sender);

    /// <summary>Sets the texture coordinate of the next vertex (GL.TexCoord2 and its kin).</summary>
    public delegate void TexCoordFunc(float[] v);
}

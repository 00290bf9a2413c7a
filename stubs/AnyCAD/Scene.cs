// Stand-in for the 3D library that cad draws with (AnyCAD.Platform): scene nodes, styles and
// the global tools. Styles, textures and fonts are kept as given; nothing is shaded or lit.
using System.Linq;

namespace AnyCAD.Platform
{
    public class Path
    {
        internal string Value;
        public Path(string value) { Value = value; }
    }

    public class Texture
    {
        internal string Name;
        internal Path FilePath;
        public void SetName(string name) { Name = name; }
        public void SetFilePath(Path path) { FilePath = path; }
    }

    public class PhongMaterial
    {
    }

    public class FaceStyle
    {
        internal ColorValue Color;
        internal bool Transparent;
        internal Texture Texture;
        internal PhongMaterial Material;
        public void SetColor(ColorValue color) { Color = color; }
        public void SetTransparent(bool transparent) { Transparent = transparent; }
        public void SetTexture(int unit, Texture texture) { Texture = texture; }
        public void SetMaterial(PhongMaterial material) { Material = material; }
    }

    public class Font
    {
        internal int CharHeight, CharWidth;
        public void SetCharHeight(int height) { CharHeight = height; }
        public void SetCharWdith(int width) { CharWidth = width; }
        public void Update() { }
    }

    /// <summary>Fonts are registered by the host; this stand-in has none.</summary>
    public class FontManager
    {
        public Font FindFont(string name) { return null; }
    }

    /// <summary>System materials come with the host; this stand-in has none.</summary>
    public class Application
    {
        public PhongMaterial FindSystemMaterial(string name) { return null; }
    }

    public class ElementId
    {
        internal int Value;
        public ElementId(int value) { Value = value; }
    }

    /// <summary>A node of the scene; Shape is the extent it covers in the scene, if any.</summary>
    public class SceneNode
    {
        internal FaceStyle FaceStyle;
        public virtual TopoShape Shape { get; internal set; }
        public void SetFaceStyle(FaceStyle style) { FaceStyle = style; }
    }

    public class EntitySceneNode : SceneNode
    {
        RenderableEntity entity;
        Matrix4 transform = new MatrixBuilder().MakeScale(1, 1, 1);
        internal ElementId Id;

        public void SetEntity(RenderableEntity e) { entity = e; }
        public void SetId(ElementId id) { Id = id; }
        public void SetTransform(Matrix4 m) { transform = m; }

        public override TopoShape Shape
        {
            get { return entity == null ? null : new TopoShape().Cover(entity.Shape.Corners().Select(transform.Apply)); }
        }
    }

    public class PointNode : SceneNode
    {
        public void SetPoint(Vector3 p) { Shape = new TopoShape().Cover(p); }
    }

    public class TextNode : SceneNode
    {
        internal string FontName;
        public string Text { get; private set; }
        internal ColorValue TextColor;
        internal Vector2 Offset;
        public void SetFontName(string name) { FontName = name; }
        public void SetPosition(Vector3 p) { Shape = new TopoShape().Cover(p); }
        public void SetText(string text) { Text = text; }
        public void SetTextColor(ColorValue color) { TextColor = color; }
        public void SetOffset(Vector2 offset) { Offset = offset; }
    }

    public static class GlobalInstance
    {
        public static readonly BrepTools BrepTools = new BrepTools();
        public static readonly TopoShapeConvert TopoShapeConvert = new TopoShapeConvert();
        public static readonly MatrixBuilder MatrixBuilder = new MatrixBuilder();
        public static readonly FontManager FontManager = new FontManager();
        public static readonly Application Application = new Application();
    }
}

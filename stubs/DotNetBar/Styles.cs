// Stand-in for DevComponents DotNetBar: the style objects the designers fill in. They only hold
// the values they are given; nothing reads them back to draw.

using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Look of an element (background, border, text); stores its values only.
    /// </summary>
    public class ElementStyle
    {
        public string Class { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public int BackColorGradientAngle { get; set; }

        public eColorSchemePart BackColorSchemePart { get; set; }

        public eColorSchemePart BackColor2SchemePart { get; set; }

        public Color BorderColor { get; set; }

        public Color BorderColor2 { get; set; }

        public eColorSchemePart BorderColorSchemePart { get; set; }

        public eColorSchemePart BorderTopColorSchemePart { get; set; }

        public eStyleBorderType BorderTop { get; set; }

        public eStyleBorderType BorderBottom { get; set; }

        public eStyleBorderType BorderLeft { get; set; }

        public eStyleBorderType BorderRight { get; set; }

        public int BorderTopWidth { get; set; }

        public int BorderBottomWidth { get; set; }

        public int BorderLeftWidth { get; set; }

        public int BorderRightWidth { get; set; }

        public int PaddingTop { get; set; }

        public int PaddingBottom { get; set; }

        public int PaddingLeft { get; set; }

        public int PaddingRight { get; set; }

        public eCornerType CornerType { get; set; }

        public int CornerDiameter { get; set; }

        public Color TextColor { get; set; }

        public eColorSchemePart TextColorSchemePart { get; set; }

        public eStyleTextAlignment TextAlignment { get; set; }

        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>
    /// Look of a panel or tab page (ExpandablePanel, TabControlPanel); stores its values only.
    /// </summary>
    public class ItemStyle
    {
        private readonly ItemStyleColor backColor1 = new ItemStyleColor();
        private readonly ItemStyleColor backColor2 = new ItemStyleColor();
        private readonly ItemStyleColor borderColor = new ItemStyleColor();
        private readonly ItemStyleColor foreColor = new ItemStyleColor();

        public StringAlignment Alignment { get; set; }

        public ItemStyleColor BackColor1
        {
            get { return backColor1; }
        }

        public ItemStyleColor BackColor2
        {
            get { return backColor2; }
        }

        public ItemStyleColor BorderColor
        {
            get { return borderColor; }
        }

        public ItemStyleColor ForeColor
        {
            get { return foreColor; }
        }

        public eBackgroundImagePosition BackgroundImagePosition { get; set; }

        public eBorderType Border { get; set; }

        public eBorderSide BorderSide { get; set; }

        public int GradientAngle { get; set; }
    }

    /// <summary>
    /// One colour of an ItemStyle: a fixed colour or a part of the colour scheme.
    /// </summary>
    public class ItemStyleColor
    {
        public Color Color { get; set; }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>
    /// Rounded-rectangle outline of a ButtonX; the stand-in draws plain buttons, so it holds nothing.
    /// </summary>
    public class RoundRectangleShapeDescriptor
    {
        /// <summary>
        /// Shape with the default corner size.
        /// </summary>
        public RoundRectangleShapeDescriptor()
        {
        }

        /// <summary>
        /// Shape whose corners have the given size.
        /// </summary>
        public RoundRectangleShapeDescriptor(int cornerSize)
        {
        }
    }
}

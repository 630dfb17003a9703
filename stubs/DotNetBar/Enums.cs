// Stand-in for DevComponents DotNetBar: the enumerations the forms name. Apart from
// eProgressItemType they only describe looks, which the stand-in stores and does not draw.

using System;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Colour set of a ButtonX.
    /// </summary>
    public enum eButtonColor
    {
        BlackAndWhite,
        Blue,
        BlueWithBackground,
        Flat,
        Orange,
        OrangeWithBackground
    }

    /// <summary>
    /// Look of a control as a whole.
    /// </summary>
    public enum eDotNetBarStyle
    {
        VS2005,
        Office2007
    }

    /// <summary>
    /// Named part of the colour scheme a style colour can follow.
    /// </summary>
    public enum eColorSchemePart
    {
        BarBackground,
        BarBackground2,
        BarDockedBorder,
        ItemSeparator,
        ItemText,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    /// <summary>
    /// Line of one side of an ElementStyle border.
    /// </summary>
    public enum eStyleBorderType
    {
        Solid,
        DashDotDot
    }

    /// <summary>
    /// Border of an ItemStyle.
    /// </summary>
    public enum eBorderType
    {
        SingleLine
    }

    /// <summary>
    /// Sides of an ItemStyle that carry the border.
    /// </summary>
    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Bottom = 4
    }

    /// <summary>
    /// Keyboard shortcut of an input button.
    /// </summary>
    public enum eShortcut
    {
        AltDown,
        AltDownArrow
    }

    /// <summary>
    /// Text alignment inside an ElementStyle.
    /// </summary>
    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    /// <summary>
    /// Shape of the corners of an ElementStyle.
    /// </summary>
    public enum eCornerType
    {
        Rounded
    }

    /// <summary>
    /// Placement of an ItemStyle's background image.
    /// </summary>
    public enum eBackgroundImagePosition
    {
        Tile
    }

    /// <summary>
    /// Look of a TabControl's tabs.
    /// </summary>
    public enum eTabStripStyle
    {
        Office2007Document
    }

    /// <summary>
    /// Sizing of a TabControl's tabs.
    /// </summary>
    public enum eTabLayoutType
    {
        FixedWithNavigationBox
    }

    /// <summary>
    /// Kind of progress a ProgressBarX shows: Marquee runs without a value.
    /// </summary>
    public enum eProgressItemType
    {
        Standard,
        Marquee
    }
}

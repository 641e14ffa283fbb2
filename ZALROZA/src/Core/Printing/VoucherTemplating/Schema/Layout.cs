/*
 * Defines the XML-serializable voucher layout model. A Layout holds page settings, a base style,
 * copies, data items, header, body and footer print zones, named styles and images. Properties
 * marked XmlIgnore hold state set during processing rather than read from XML. Validate must run
 * before GetMargins, which throws otherwise; it adds a default copy and expands the shorthand
 * margins, paddings and borders into per-side values. PrintZone nests further zones, clones
 * deeply, builds border lines from its location and size, and recomputes its height from its
 * children.
 */
using ZALROZA.Core.Printing.VoucherTemplating.Parser;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System;

namespace ZALROZA.Core.Printing.VoucherTemplating.Schema
{
    public class Layout
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Localization { get; set; }
        [XmlAttribute]
        public string PageSize { get; set; }
        [XmlAttribute]
        public LayoutOrientation Orientation { get; set; }
        [XmlAttribute]
        public LayoutMeasUnit Unit { get; set; }
        public Style Style { get; set; }
        [XmlArray("Copies"), XmlArrayItem("Copy", typeof(LayoutCopy))]
        public List<LayoutCopy> Copies { get; set; } = new List<LayoutCopy>();
        [XmlArray("Data"), XmlArrayItem("Item", typeof(LayoutData))]
        public List<LayoutData> Data { get; set; } = new List<LayoutData>();
        /// <summary>
        /// Without an XmlArray attribute, the element name is the property name, Header.
        /// </summary>
        [XmlArrayItem("PrintZone", typeof(PrintZone))]
        public List<PrintZone> Header { get; set; } = new List<PrintZone>();
        [XmlArray("Body"), XmlArrayItem("PrintZone", typeof(PrintZone))]
        public List<PrintZone> Body { get; set; } = new List<PrintZone>();
        [XmlArray("Footer"), XmlArrayItem("PrintZone", typeof(PrintZone))]
        public List<PrintZone> Footer { get; set; } = new List<PrintZone>();
        [XmlArray("Styles"), XmlArrayItem("Item", typeof(NamedStyle))]
        public List<NamedStyle> Styles { get; set; } = new List<NamedStyle>();
        [XmlArray("Images"), XmlArrayItem("Item", typeof(LayoutImage))]
        public List<LayoutImage> Images { get; set; } = new List<LayoutImage>();

        /// <summary>
        /// XmlSerializer calls this parameterless constructor before assigning the values it reads,
        /// so these defaults hold only where the XML omits a value. The base style's Margins of 36
        /// reaches the four sides only when Validate runs.
        /// </summary>
        public Layout()
        {
            Localization = "en-US";
            PageSize = "A4";
            Unit = LayoutMeasUnit.Point;
            Orientation = LayoutOrientation.Portrait;
            Style = new Style()
            {
                FontFamily = "Arial",
                FontSize = 8,
                FontStyle = "Normal",
                Color = "Black",
                Margins = 36
            };
        }

        /// <summary>
        /// Set once Validate succeeds; it stops validation from repeating and gates GetMargins.
        /// </summary>
        [XmlIgnore]
        public bool IsValidated { get; private set; }

        internal void Validate()
        {
            // Validation runs once; later calls return at once, even if the layout has changed
            // since.
            if (!IsValidated)
            {
                //Check infos
                if (string.IsNullOrEmpty(Name))
                {
                    throw new FormatException("A name must be specified for the layout.");
                }

                //Check Body
                if (Body.IsEmpty())
                {
                    throw new FormatException("The layout body must not be empty.");
                }

                //Check Copies
                if (Copies.IsEmpty())
                {
                    // A layout without copies gets a single copy named DefaultCopy, so a validated
                    // layout has at least one copy.
                    Copies.Add(new LayoutCopy() { Name = "DefaultCopy" });
                }

                //Explode Margins / Paddings / Borders into MarginBottom / MarginTop / MarginLeft / ... / BorderRight / BorderLeft
                Style.ExplodeMarginsPaddingsAndBorders();

                // Set only after every check passes. A thrown FormatException leaves the layout
                // unvalidated, so Validate can be called again.
                IsValidated = true;
            }
        }

        internal LayoutSides<float> GetMargins()
        {
            if (IsValidated)
            {
                // Arguments go in the order left, top, bottom, right, matching the LayoutSides
                // constructor.
                return new LayoutSides<float>(
                    Style.MarginLeft,
                    Style.MarginTop,
                    Style.MarginBottom,
                    Style.MarginRight
                );
            }
            else
            {
                throw new InvalidOperationException("Cannot perform operation unless the layout is validated.");
            }
        }

        internal float ConvertSize(float inchSize)
        {
            return 0.0f;
        }

        /// <summary>
        /// Returns true when there is no resolver or no expression. Otherwise the expression is
        /// resolved, and only a case-insensitive "true" allows generation; an empty result counts
        /// as false. Example: "{{IsPaid}}" resolving to "True" returns true, while "yes" returns
        /// false.
        /// </summary>
        public bool CanGenerate(string expression, DataFunc dataFunc)
        {
            if (dataFunc == null) return true;

            if (!string.IsNullOrEmpty(expression))
            {
                var result = ExpressionParser.GetContentValue(expression, dataFunc);
                result = string.IsNullOrEmpty(result) ? "false" : result;
                if (result.ToLower() != "true")
                    return false;
                else
                    return true;
            }
            else
            {
                return true;
            }
        }
    }

    public class NamedStyle
    {
        public string Name { get; set; }
        public Style Style { get; set; }
    }

    public class LayoutImage
    {
        public string Name { get; set; }
        public string Data { get; set; }
        public ImageType Type { get; set; }
    }

    /// <summary>
    /// Holds one value per side. The four-argument constructor takes them in the order left, top,
    /// bottom, right, not clockwise.
    /// </summary>
    public class LayoutSides<T>
    {
        public T Left { get; set; }
        public T Top { get; set; }
        public T Bottom { get; set; }
        public T Right { get; set; }

        public LayoutSides() { }

        public LayoutSides(T left, T top, T bottom, T right)
        {
            Left = left;
            Top = top;
            Bottom = bottom;
            Right = right;
        }
    }

    /// <summary>
    /// A border drawn as a line from From to To, with its parsed width in LineHeight plus a style
    /// and color string.
    /// </summary>
    public class LayoutBorder
    {
        public string Style { get; set; }
        public float LineHeight { get; set; }
        public string Color { get; set; }
        public LayoutLocation From { get; set; }
        public LayoutLocation To { get; set; }
    }

    public class LayoutSize
    {
        [XmlAttribute]
        public float Width { get; set; }
        [XmlAttribute]
        public float Height { get; set; }

        public LayoutSize() { }
        public LayoutSize(float width, float height)
        {
            this.Width = width;
            this.Height = height;
        }
    }

    public class LayoutLocation
    {
        [XmlAttribute]
        public float Left { get; set; }
        [XmlAttribute]
        public float Top { get; set; }

        public LayoutLocation() { }

        public LayoutLocation(float left, float top)
        {
            Left = left;
            Top = top;
        }
    }

    public class LayoutCopy
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Label { get; set; }
        [XmlAttribute]
        public bool Disable { get; set; }
        [XmlAttribute]
        public string GenerateIf { get; set; }
        /// <summary>
        /// PageNumber and TotalPages are runtime values kept out of the XML.
        /// </summary>
        [XmlIgnore]
        public int PageNumber { get; set; }
        [XmlIgnore]
        public int TotalPages { get; set; }
    }

    /// <summary>
    /// A layout region. A zone with child zones counts as a print-zone bag, and one with Grid above
    /// zero counts as a grid parent. The XmlIgnore flags track compile, processing and generation
    /// state.
    /// </summary>
    public class PrintZone : ICloneable
    {
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public ContentType Type { get; set; }
        [XmlAttribute]
        public string Content { get; set; }
        [XmlArray("Contents"), XmlArrayItem("Content", typeof(string))]
        public List<string> Contents { get; set; }
        [XmlAttribute]
        public float Grid { get; set; }
        [XmlAttribute]
        public float GridSpan { get; set; }
        [XmlIgnore]
        public float ProcessedGrids { get; set; } = 0.0f;
        [XmlAttribute]
        public bool KeepTogether { get; set; }
        [XmlAttribute]
        public bool BreakPageAfter { get; set; }
        [XmlAttribute]
        public bool BreakPageBefore { get; set; }
        public Style Style { get; set; }
        [XmlArray("PrintZones"), XmlArrayItem("PrintZone", typeof(PrintZone))]
        public List<PrintZone> PrintZones { get; set; }
        [XmlAttribute]
        public string GenerateIf { get; set; }
        [XmlAttribute]
        public string DisplayOn { get; set; }
        [XmlAttribute]
        public string Repeat { get; set; }
        [XmlAttribute]
        public bool DisableOnePointMargin { get; set; } = false;

        [XmlIgnore]
        public bool IsCompiled { get; set; }
        [XmlIgnore]
        public bool IsProcessed { get; set; }
        [XmlIgnore]
        public bool CanGenerate { get; set; }
        public LayoutSize Size { get; set; }
        public LayoutSize ContentSize { get; set; }
        public LayoutLocation Location { get; set; }
        [XmlAttribute]
        public bool Compile { get; set; } = true;

        /// <summary>
        /// Relies on Clone, which copies size, location, style, contents and child zones
        /// recursively.
        /// </summary>
        internal PrintZone DeepClone()
        {
            return this.Clone() as PrintZone;
        }

        /// <summary>
        /// Fills a new zone from this one with ZalrozaCoreExtension.Assign, then clears PrintZones
        /// so the result has no children.
        /// </summary>
        internal PrintZone ShallowCopy()
        {
            var prez = new PrintZone();
            ZalrozaCoreExtension.Assign(prez, this, null);
            prez.PrintZones = null;
            return prez;
        }

        public object Clone()
        {
            // MemberwiseClone shares reference members, so each one below is replaced to keep the
            // clone's sizes, location, contents and children apart from the original's.
            var clone = this.MemberwiseClone() as PrintZone;
            clone.Size = this.Size == null ? null : new LayoutSize(this.Size?.Width ?? 0.0f, this.Size?.Height ?? 0.0f);
            clone.ContentSize = this.ContentSize == null ? null : new LayoutSize(this.ContentSize?.Width ?? 0.0f, this.ContentSize?.Height ?? 0.0f);
            clone.Location = this.Location == null ? null : new LayoutLocation(this.Location?.Left ?? 0.0f, this.Location?.Top ?? 0.0f);
            // Style is copied one level deep only: its Image, Barcode and child styles stay shared
            // with the original.
            clone.Style = this.Style?.ShallowCopy();
            clone.Contents = this.Contents?.Select(c => c)?.ToList();
            // Child zones are cloned recursively, and null entries stay null.
            clone.PrintZones = this.PrintZones?.Select(p => p?.DeepClone())?.ToList();
            return clone;
        }

        [XmlIgnore]
        public bool IsPrintZoneBag
        {
            get
            {
                return !PrintZones.IsEmpty();
            }
        }

        [XmlIgnore]
        public bool IsGridParent
        {
            get
            {
                return Grid > 0;
            }
        }

        [XmlIgnore]
        public bool IsRepeatable
        {
            get
            {
                // A Repeat made only of whitespace counts as not repeatable.
                return !string.IsNullOrEmpty(Repeat?.Trim());
            }
        }

        [XmlIgnore]
        public float TotalHeight
        {
            get
            {
                // This uses lifted nullable arithmetic: if Size or Style is null, the sum is null
                // and the result is 0. Example: a height of 100 with margins 5 and 10 gives 115.
                // Margins still at -1, before ExplodeMarginsPaddingsAndBorders runs, each subtract
                // one.
                return (Size?.Height + Style?.MarginTop + Style?.MarginBottom) ?? 0;
            }
        }

        [XmlIgnore]
        public float TotalWidth
        {
            get
            {
                // Same rule as TotalHeight, using the width and the left and right margins.
                return (Size?.Width + Style?.MarginLeft + Style?.MarginRight) ?? 0;
            }
        }

        [XmlIgnore]
        public bool IsSplitable { get; private set; }
        /// <summary>
        /// Called without an argument, this sets false.
        /// </summary>
        public void SetIsSplitable(bool value = false)
        {
            IsSplitable = value;
        }
        /// <summary>
        /// Builds one border line per side from the Border* style strings. Those strings stay unset
        /// unless ExplodeMarginsPaddingsAndBorders has copied Borders into them. Location and Size
        /// must be set for any side that has a border, because the line ends are computed from
        /// them.
        /// </summary>
        public LayoutSides<LayoutBorder> GetZoneBorders()
        {
            var borderFunc = new Func<string, byte, LayoutBorder>((borderStr, side) =>
            {
                // "none" or an empty value means no border on that side, which gives null.
                if (string.IsNullOrEmpty(borderStr) || borderStr == "none") return null;
                // The format is "width style color". In "2 dashed red", the style is dashed, the
                // color is red and the width comes from GetNumericSize on "2". Missing parts
                // default to a width of 1, solid and black.
                var bStrArr = borderStr.Split(' ');
                var lineHeight = bStrArr.ElementAtOrDefault(0).GetNumericSize() ?? 1.0f;
                var style = bStrArr.ElementAtOrDefault(1) ?? "solid";
                var color = bStrArr.ElementAtOrDefault(2) ?? "black";
                LayoutLocation to = null;
                LayoutLocation from = null;
                // Sides are coded 1 left, 2 top, 3 right and 4 bottom, and each line runs along
                // that edge. Example: Location (10,20) with Size 100x50 gives a bottom line from
                // (10,70) to (110,70).
                switch (side)
                {
                    //Left
                    case 1:
                        from = new LayoutLocation(Location.Left, Location.Top);
                        to = new LayoutLocation(Location.Left, Location.Top + Size.Height);
                        break;
                    //Top
                    case 2:
                        from = new LayoutLocation(Location.Left, Location.Top);
                        to = new LayoutLocation(Location.Left + Size.Width, Location.Top);
                        break;
                    //Right
                    case 3:
                        from = new LayoutLocation(Location.Left + Size.Width, Location.Top);
                        to = new LayoutLocation(Location.Left + Size.Width, Location.Top + Size.Height);
                        break;
                    //Bottom
                    case 4:
                        from = new LayoutLocation(Location.Left, Location.Top + Size.Height);
                        to = new LayoutLocation(Location.Left + Size.Width, Location.Top + Size.Height);
                        break;
                    default:
                        from = new LayoutLocation(Location.Left, Location.Top);
                        to = new LayoutLocation(Size.Width, 0.0f);
                        break;
                }
                return new LayoutBorder()
                {
                    Color = color,
                    Style = style,
                    LineHeight = lineHeight,
                    To = to,
                    From = from
                };
            });
            return new LayoutSides<LayoutBorder>()
            {
                Left = borderFunc(this.Style?.BorderLeft, 1),
                Top = borderFunc(this.Style?.BorderTop, 2),
                Right = borderFunc(this.Style?.BorderRight, 3),
                Bottom = borderFunc(this.Style?.BorderBottom, 4),
            };
        }
        /// <summary>
        /// Sets the height to top padding plus bottom padding plus the sum of the child zones'
        /// heights; a child without a Size counts as zero. Example: paddings 4 and 6 with children
        /// of 30 and 20 give 60. A zone without children gets only its padding, and unexpanded
        /// paddings of -1 lower the height.
        /// </summary>
        public void ReCalculateHeight()
        {
            var totalHeight = IsPrintZoneBag ? PrintZones.Sum(p => p.Size?.Height ?? 0.0f) : 0.0f;
            if (Size == null) Size = new LayoutSize();
            Size.Height = (this.Style?.PaddingTop ?? 0.0f) + (this.Style?.PaddingBottom ?? 0.0f) + totalHeight;
        }
    }

    /// <summary>
    /// The plural Margins, Paddings and Borders are shorthands applied to each side that is left
    /// unset.
    /// </summary>
    public class Style
    {
        [XmlAttribute]
        public string Align { get; set; }
        [XmlAttribute]
        public string VerticalAlign { get; set; }
        [XmlAttribute]
        public string BgColor { get; set; }
        [XmlAttribute]
        public string Color { get; set; }
        [XmlAttribute]
        public string FontFamily { get; set; }
        [XmlAttribute]
        public int FontSize { get; set; }
        [XmlAttribute]
        public string FontStyle { get; set; }
        [XmlAttribute]
        public int LineGap { get; set; }
        [XmlAttribute]
        public bool UnderLine { get; set; }
        [XmlAttribute]
        public int Indent { get; set; }
        [XmlAttribute]
        public bool Italic { get; set; }
        [XmlAttribute]
        public bool StrikeOut { get; set; }
        [XmlAttribute]
        public string From { get; set; }
        [XmlAttribute]
        public string Height { get; set; }
        [XmlAttribute]
        public string Width { get; set; }
        [XmlAttribute]
        public string Borders { get; set; }
        [XmlAttribute]
        public string BorderLeft { get; set; }
        [XmlAttribute]
        public string BorderTop { get; set; }
        [XmlAttribute]
        public string BorderRight { get; set; }
        [XmlAttribute]
        public string BorderBottom { get; set; }
        [XmlAttribute]
        public float Margins { get; set; }
        /// <summary>
        /// -1 marks a side margin as unset, so ExplodeMarginsPaddingsAndBorders fills it from
        /// Margins.
        /// </summary>
        [XmlAttribute]
        public float MarginLeft { get; set; } = -1.0f;
        [XmlAttribute]
        public float MarginTop { get; set; } = -1.0f;
        [XmlAttribute]
        public float MarginRight { get; set; } = -1.0f;
        [XmlAttribute]
        public float MarginBottom { get; set; } = -1.0f;
        [XmlAttribute]
        public float Paddings { get; set; }
        /// <summary>
        /// The paddings use the same -1 unset marker and are filled from Paddings.
        /// </summary>
        [XmlAttribute]
        public float PaddingLeft { get; set; } = -1.0f;
        [XmlAttribute]
        public float PaddingTop { get; set; } = -1.0f;
        [XmlAttribute]
        public float PaddingRight { get; set; } = -1.0f;
        [XmlAttribute]
        public float PaddingBottom { get; set; } = -1.0f;
        [XmlElement("Image")]
        public ImageOption Image { get; set; }
        [XmlElement("Barcode")]
        public BarcodeOption Barcode { get; set; }
        [XmlAttribute]
        public string BarcodeType { get; set; }

        public Style FirstChild { get; set; }
        public Style LastChild { get; set; }
        public Style EvenChildren { get; set; }
        public Style OddChildren { get; set; }

        public void ExplodeMarginsPaddingsAndBorders()
        {
            // Each side keeps its own value unless it is still -1. Example: Margins 36 with
            // MarginTop 10 gives a top of 10 and 36 on the other sides. Borders fills any side
            // whose border string is null or empty.
            MarginLeft = MarginLeft != -1.0f ? MarginLeft : Margins;
            MarginTop = MarginTop != -1.0f ? MarginTop : Margins;
            MarginBottom = MarginBottom != -1.0f ? MarginBottom : Margins;
            MarginRight = MarginRight != -1.0f ? MarginRight : Margins;
            PaddingLeft = PaddingLeft != -1.0f ? PaddingLeft : Paddings;
            PaddingTop = PaddingTop != -1.0f ? PaddingTop : Paddings;
            PaddingBottom = PaddingBottom != -1.0f ? PaddingBottom : Paddings;
            PaddingRight = PaddingRight != -1.0f ? PaddingRight : Paddings;
            BorderLeft = !string.IsNullOrEmpty(BorderLeft) ? BorderLeft : Borders;
            BorderTop = !string.IsNullOrEmpty(BorderTop) ? BorderTop : Borders;
            BorderBottom = !string.IsNullOrEmpty(BorderBottom) ? BorderBottom : Borders;
            BorderRight = !string.IsNullOrEmpty(BorderRight) ? BorderRight : Borders;
        }

        /// <summary>
        /// Bundles this style's color, font family, font style, font size, height and align into an
        /// anonymous object.
        /// </summary>
        public object GetInheritables()
        {
            return new
            {
                this.Color,
                this.FontFamily,
                this.FontStyle,
                this.FontSize,
                this.Height,
                this.Align
            };
        }

        /// <summary>
        /// Takes the same members from the parent style; a null parent gives a plain object without
        /// those members.
        /// </summary>
        public object GetInheritables(Style parentStyle)
        {
            if (parentStyle == null) return new object();
            return new
            {
                parentStyle.Color,
                parentStyle.FontFamily,
                parentStyle.FontStyle,
                parentStyle.FontSize,
                parentStyle.Height,
                parentStyle.Align
            };
        }

        /// <summary>
        /// True only when Borders is set and all four side borders equal it. This holds after
        /// ExplodeMarginsPaddingsAndBorders unless some side was given its own border.
        /// </summary>
        public bool HasFullBorder()
        {
            return !string.IsNullOrEmpty(Borders) &&
                Borders == BorderLeft &&
                Borders == BorderRight &&
                Borders == BorderBottom &&
                Borders == BorderTop;
        }

        /// <summary>
        /// MemberwiseClone shares reference members such as Image, Barcode and the child styles
        /// with the copy.
        /// </summary>
        internal Style ShallowCopy()
        {
            return this.MemberwiseClone() as Style;
        }
    }

    public class ImageOption
    {
        [XmlAttribute]
        public ImageScale Scale { get; set; }
        [XmlAttribute]
        public float ScaleFactor { get; set; }
        [XmlArray("Fit"), XmlArrayItem(typeof(float))]
        public List<float> Fit { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class BarcodeOption
    {
        [XmlAttribute]
        public string Type { get; set; }
        [XmlAttribute]
        public int Version { get; set; }
        [XmlAttribute]
        public bool ShowTextUnder { get; set; }
        [XmlAttribute]
        public bool Fit { get; set; }
        /// <summary>
        /// Correction defaults to "L" when the XML leaves it out.
        /// </summary>
        [XmlAttribute]
        public string Correction { get; set; } = "L";
    }
}

namespace ZALROZA.Core.Printing.VoucherTemplating.Schema
{
    public enum LayoutOrientation
    {
        Portrait,
        LandScape
    }

    public enum LayoutMeasUnit
    {
        Point
    }

    /// <summary>
    /// Kind of a layout image; vector images are not loaded as bitmaps.
    /// </summary>
    public enum ImageType
    {
        BITMAP,
        VECTOR
    }

    /// <summary>
    /// What a print zone holds.
    /// </summary>
    public enum ContentType
    {
        Text,
        Image,
        Barcode
    }

    /// <summary>
    /// How an image is sized into its zone.
    /// </summary>
    public enum ImageScale
    {
        None,
        Scale,
        Fit,
        FitHorizontaly,
        FitVerticaly,
        Streched
    }

    public enum IifComparator
    {
        Equals,
        IsGreater,
        IsLower
    }

    /// <summary>
    /// Default joins the selected values; Sum adds them.
    /// </summary>
    public enum SelectType
    {
        Default,
        Sum
    }

    /// <summary>
    /// How a layout data item gets its value: the plain content, an Iif rule, a Switch over
    /// cases, or a ForEach over a collection.
    /// </summary>
    public enum ValueType
    {
        Default,
        Iif,
        Switch,
        ForEach
    }
}

namespace ZALROZA.Core.UI
{
    /// <summary>
    /// Kind of a row in the article list. An exportable line is an item line; a non-exportable
    /// line shows disabled.
    /// </summary>
    public enum ArticleDetailRowtype
    {
        ItemLine,
        Blank,
        Disabled,
        RowTopSummary,
        RowTotalSummary,
        RowExportable = ItemLine,
        RowNonExportable = Disabled
    }
}

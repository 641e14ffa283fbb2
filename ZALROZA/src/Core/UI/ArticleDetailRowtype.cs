namespace ZALROZA.Core.UI
{
    /// <summary>
    /// Kind of a row in the article list. An exportable line is an item line; a non-exportable
    /// line is a row of its own kind, which keeps its tick but can't be edited.
    /// </summary>
    public enum ArticleDetailRowtype
    {
        ItemLine,
        Blank,
        Disabled,
        RowTopSummary,
        RowTotalSummary,
        RowNonExportable,
        RowExportable = ItemLine
    }
}

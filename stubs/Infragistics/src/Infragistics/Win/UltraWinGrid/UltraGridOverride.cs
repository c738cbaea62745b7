// Stand-in for the third-party Infragistics WinForms suite, built on System.Windows.Forms with only the members the code uses.
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Default settings for bands, rows and cells. AllowUpdate, CellClickAction, SelectType*,
    /// HeaderClickAction, RowFilterAction and AllowRowFiltering steer the grid; the rest only store.
    /// </summary>
    public class UltraGridOverride
    {
        public DefaultableBoolean AllowUpdate { get; set; }

        public CellClickAction CellClickAction { get; set; }

        public HeaderClickAction HeaderClickAction { get; set; }

        public SelectType SelectTypeRow { get; set; }

        public SelectType SelectTypeCell { get; set; }

        public SelectType SelectTypeCol { get; set; }

        public RowFilterAction RowFilterAction { get; set; }

        public RowFilterMode RowFilterMode { get; set; }

        public DefaultableBoolean AllowRowFiltering { get; set; }

        public DefaultableBoolean RowSelectors { get; set; }

        public HeaderStyle HeaderStyle { get; set; }

        /// <summary>
        /// In this stub these Appearance properties read null until one is assigned, unlike
        /// Infragistics, which creates the Appearance when it is first read.
        /// </summary>
        public Appearance ActiveCellAppearance { get; set; }

        public Appearance ActiveRowAppearance { get; set; }

        public Appearance CardAreaAppearance { get; set; }

        public Appearance CellAppearance { get; set; }

        public Appearance GroupByRowAppearance { get; set; }

        public Appearance HeaderAppearance { get; set; }

        public Appearance RowAppearance { get; set; }

        public Appearance TemplateAddRowAppearance { get; set; }

        public int CellPadding { get; set; }

        public RowSizing RowSizing { get; set; }

        public AllowAddNew AllowAddNew { get; set; }

        public AllowColMoving AllowColMoving { get; set; }

        public AllowColSwapping AllowColSwapping { get; set; }

        public AllowColSizing AllowColSizing { get; set; }

        public DefaultableBoolean AllowDelete { get; set; }

        public DefaultableBoolean AllowGroupBy { get; set; }

        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }

        public TipStyle TipStyleScroll { get; set; }

        public FilterOperandDropDownItems FilterOperandDropDownItems { get; set; }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }

        public UIElementBorderStyle BorderStyleSummaryFooter { get; set; }

        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }

        public string GroupByRowDescriptionMask { get; set; }

        public DefaultableBoolean CellMultiLine { get; set; }
    }
}

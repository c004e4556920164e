using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;


using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    public partial class IgbDataGrid : BaseRendererControl {

        /// <summary>
        /// Gets or sets the background of the selected headers over the headers of the grid sections cloned in the root summary row.
        /// </summary>
        [Parameter]
        public string SectionHeaderSelectedBackground{
            get {
                return this._sectionHeaderSelectedBackground;
            }
            set {
			// The flag is raised when the value differs or when the property has never been
			// flagged, so the first assignment is synced even if it equals the current value. For
			// example, assigning "red" twice flags only once, and assigning "blue" afterwards
			// flags again. String != compares contents, so an equal string that is a different
			// instance does not raise the flag again.
			if (this._sectionHeaderSelectedBackground != value || !this.IsPropDirty("SectionHeaderSelectedBackground")) {
				this.MarkPropDirty("SectionHeaderSelectedBackground");
				}
				this._sectionHeaderSelectedBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootBackground{
			get {
				return this._summaryRootBackground;
			}
			set {
			if (this._summaryRootBackground != value || !this.IsPropDirty("SummaryRootBackground")) {
				this.MarkPropDirty("SummaryRootBackground");
				}
				this._summaryRootBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionBackground{
			get {
				return this._summarySectionBackground;
			}
			set {
			if (this._summarySectionBackground != value || !this.IsPropDirty("SummarySectionBackground")) {
				this.MarkPropDirty("SummarySectionBackground");
				}
				this._summarySectionBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the opacity of the pinned rows.
		/// </summary>
		[Parameter]
		public double PinnedRowOpacity{
			get {
				return this._pinnedRowOpacity;
			}
			set {
			// Opacity is not clamped, so values outside 0 to 1 are stored and flagged unchanged.
			// double.NaN != double.NaN is true, so assigning NaN raises the flag on every
			// assignment.
			if (this._pinnedRowOpacity != value || !this.IsPropDirty("PinnedRowOpacity")) {
				this.MarkPropDirty("PinnedRowOpacity");
				}
				this._pinnedRowOpacity = value;
			}
		}
		/// <summary>
		/// Gets or sets the edit font family.
		/// </summary>
		[Parameter]
		public string EditFontFamily{
			get {
				return this._editFontFamily;
			}
			set {
				// The font setters store the value and then flag it on every assignment, with no
				// comparison. Setting EditFontFamily to the same name twice flags it twice.
				this._editFontFamily = value;
				this.MarkPropDirty("EditFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the edit font size.
		/// </summary>
		[Parameter]
		public double EditFontSize{
			get {
				return this._editFontSize;
			}
			set {
				// Any double is stored and flagged as given. Zero, negative and NaN sizes are not
				// rejected here.
				this._editFontSize = value;
				this.MarkPropDirty("EditFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the edit font style.
		/// </summary>
		[Parameter]
		public string EditFontStyle{
			get {
				return this._editFontStyle;
			}
			set {
				this._editFontStyle = value;
				this.MarkPropDirty("EditFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the edit font weight.
		/// </summary>
		[Parameter]
		public string EditFontWeight{
			get {
				return this._editFontWeight;
			}
			set {
				this._editFontWeight = value;
				this.MarkPropDirty("EditFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the opacity of the deleted rows and columns.
		/// </summary>
		[Parameter]
		public double EditOpacity{
			get {
				return this._editOpacity;
			}
			set {
			// Follows the same flag rule as the colour setters. The NaN case from PinnedRowOpacity
			// applies here too.
			if (this._editOpacity != value || !this.IsPropDirty("EditOpacity")) {
				this.MarkPropDirty("EditOpacity");
				}
				this._editOpacity = value;
			}
		}
		/// <summary>
		/// Gets or sets the text color of the deleted rows and columns.
		/// </summary>
		[Parameter]
		public string DeletedTextColor{
			get {
				return this._deletedTextColor;
			}
			set {
			if (this._deletedTextColor != value || !this.IsPropDirty("DeletedTextColor")) {
				this.MarkPropDirty("DeletedTextColor");
				}
				this._deletedTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the sticky rows.
		/// </summary>
		[Parameter]
		public string StickyRowBackground{
			get {
				return this._stickyRowBackground;
			}
			set {
			if (this._stickyRowBackground != value || !this.IsPropDirty("StickyRowBackground")) {
				this.MarkPropDirty("StickyRowBackground");
				}
				this._stickyRowBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the pinned rows.
		/// </summary>
		[Parameter]
		public string PinnedRowBackground{
			get {
				return this._pinnedRowBackground;
			}
			set {
			if (this._pinnedRowBackground != value || !this.IsPropDirty("PinnedRowBackground")) {
				this.MarkPropDirty("PinnedRowBackground");
				}
				this._pinnedRowBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the last sticky row.
		/// </summary>
		[Parameter]
		public string LastStickyRowBackground{
			get {
				return this._lastStickyRowBackground;
			}
			set {
			if (this._lastStickyRowBackground != value || !this.IsPropDirty("LastStickyRowBackground")) {
				this.MarkPropDirty("LastStickyRowBackground");
				}
				this._lastStickyRowBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the active cell.
		/// </summary>
		[Parameter]
		public  IgbGridCellPosition ActiveCell{
			get {
				return this._activeCell;
			}
			set {
			// Every assignment flags ActiveCell, even when the same instance or null is assigned
			// again. This differs from the colour setters, which skip the flag once it is set and
			// the value is unchanged.
			this.MarkPropDirty("ActiveCell");
			// The old cell is detached before the new one is attached. If the same instance is
			// assigned again, it is detached and then attached, so attaching is the last thing
			// done to it.
			if (_activeCell != null) this.DetachChild(_activeCell);
			// Assigning null detaches the previous cell, attaches nothing and leaves the field
			// null. Later reads of ActiveCell then return null until another cell is assigned.
			if (value != null) {
				this.AttachChild(value);
				}
				this._activeCell = value;
		}
		}
		/// <summary>
		/// Asks the renderer for its current active cell instead of returning the _activeCell
		/// field. The ActiveCell getter only returns the last value assigned from .NET.
		/// </summary>
		public async Task <IgbGridCellPosition> GetCurrentActiveCellAsync(){
		// Reading the property takes no arguments, so both the argument array and the type-name
		// array are empty.
		object __retVal = await this.InvokeMethod("p:ActiveCell", new object[]{}, new string[]{}, null);
			// A null reply means the renderer has no active cell. It is returned as null without
			// calling the converter.
			if(__retVal == null){ return null;}
			// The explicit cast throws InvalidCastException if the converter returns a non-null
			// object of another type.
			IgbGridCellPosition __convRetVal = (IgbGridCellPosition) ConvertReturnValue(__retVal,false, null, false);
			if(__convRetVal == null){ return null;}
			                return (IgbGridCellPosition)__convRetVal;
		}
		/// <summary>
		/// Synchronous form of GetCurrentActiveCellAsync that waits for the renderer's reply. It
		/// has the same null rules and the same cast, so an unexpected type also throws here.
		/// </summary>
		public  IgbGridCellPosition GetCurrentActiveCell(){
		object __retVal = InvokeMethodSync("p:ActiveCell", new object[]{}, new string[]{}, null);
			if(__retVal == null){ return null;}
			IgbGridCellPosition __convRetVal = (IgbGridCellPosition) ConvertReturnValue(__retVal,false, null, false);
			if(__convRetVal == null){ return null;}
			                return (IgbGridCellPosition)__convRetVal;
		}
		/// <summary>
		/// Gets or sets the background of the grid cells.
		/// </summary>
		[Parameter]
		public string CellBackground{
			get {
				return this._cellBackground;
			}
			set {
			if (this._cellBackground != value || !this.IsPropDirty("CellBackground")) {
				this.MarkPropDirty("CellBackground");
				}
				this._cellBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the color of the text in the cells.
		/// </summary>
		[Parameter]
		public string CellTextColor{
			get {
				return this._cellTextColor;
			}
			set {
			if (this._cellTextColor != value || !this.IsPropDirty("CellTextColor")) {
				this.MarkPropDirty("CellTextColor");
				}
				this._cellTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the color of the sort indicator that is rendered next to the content in the header cell.
		/// </summary>
		[Parameter]
		public string HeaderSortIndicatorColor{
			get {
				return this._headerSortIndicatorColor;
			}
			set {
			if (this._headerSortIndicatorColor != value || !this.IsPropDirty("HeaderSortIndicatorColor")) {
				this.MarkPropDirty("HeaderSortIndicatorColor");
				}
				this._headerSortIndicatorColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the style of the sort indicator.
		/// </summary>
		[Parameter]
		public SortIndicatorStyle HeaderSortIndicatorStyle{
			get {
				return this._headerSortIndicatorStyle;
			}
			set {
			// Enum values are compared by their underlying number. An integer cast to
			// SortIndicatorStyle that matches no named member is still stored and flagged.
			if (this._headerSortIndicatorStyle != value || !this.IsPropDirty("HeaderSortIndicatorStyle")) {
				this.MarkPropDirty("HeaderSortIndicatorStyle");
				}
				this._headerSortIndicatorStyle = value;
			}
		}
		/// <summary>
		/// Gets or sets the font family of the text in the grid cells.
		/// </summary>
		[Parameter]
		public string CellFontFamily{
			get {
				return this._cellFontFamily;
			}
			set {
				this._cellFontFamily = value;
				this.MarkPropDirty("CellFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the font size of the text in the grid cells.
		/// </summary>
		[Parameter]
		public double CellFontSize{
			get {
				return this._cellFontSize;
			}
			set {
				this._cellFontSize = value;
				this.MarkPropDirty("CellFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the font style of the text in the grid cells.
		/// </summary>
		[Parameter]
		public string CellFontStyle{
			get {
				return this._cellFontStyle;
			}
			set {
				this._cellFontStyle = value;
				this.MarkPropDirty("CellFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the font weight of the text in the grid cells.
		/// </summary>
		[Parameter]
		public string CellFontWeight{
			get {
				return this._cellFontWeight;
			}
			set {
				this._cellFontWeight = value;
				this.MarkPropDirty("CellFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the background of the grid headers within a section header.
		/// </summary>
		[Parameter]
		public string SectionHeaderBackground{
			get {
				return this._sectionHeaderBackground;
			}
			set {
			if (this._sectionHeaderBackground != value || !this.IsPropDirty("SectionHeaderBackground")) {
				this.MarkPropDirty("SectionHeaderBackground");
				}
				this._sectionHeaderBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the text color of the grid headers within a section header.
		/// </summary>
		[Parameter]
		public string SectionHeaderTextColor{
			get {
				return this._sectionHeaderTextColor;
			}
			set {
			if (this._sectionHeaderTextColor != value || !this.IsPropDirty("SectionHeaderTextColor")) {
				this.MarkPropDirty("SectionHeaderTextColor");
				}
				this._sectionHeaderTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the font family of the text in the section headers.
		/// </summary>
		[Parameter]
		public string SectionHeaderFontFamily{
			get {
				return this._sectionHeaderFontFamily;
			}
			set {
				this._sectionHeaderFontFamily = value;
				this.MarkPropDirty("SectionHeaderFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the font size of the text in the section headers.
		/// </summary>
		[Parameter]
		public double SectionHeaderFontSize{
			get {
				return this._sectionHeaderFontSize;
			}
			set {
				this._sectionHeaderFontSize = value;
				this.MarkPropDirty("SectionHeaderFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the font style of the text in the section headers.
		/// </summary>
		[Parameter]
		public string SectionHeaderFontStyle{
			get {
				return this._sectionHeaderFontStyle;
			}
			set {
				this._sectionHeaderFontStyle = value;
				this.MarkPropDirty("SectionHeaderFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the font weight of the text in the section headers.
		/// </summary>
		[Parameter]
		public string SectionHeaderFontWeight{
			get {
				return this._sectionHeaderFontWeight;
			}
			set {
				this._sectionHeaderFontWeight = value;
				this.MarkPropDirty("SectionHeaderFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the font family of the text that is displayed in the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootLabelFontFamily{
			get {
				return this._summaryRootLabelFontFamily;
			}
			set {
				this._summaryRootLabelFontFamily = value;
				this.MarkPropDirty("SummaryRootLabelFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the font size of the text that is displayed in the root summary.
		/// </summary>
		[Parameter]
		public double SummaryRootLabelFontSize{
			get {
				return this._summaryRootLabelFontSize;
			}
			set {
				this._summaryRootLabelFontSize = value;
				this.MarkPropDirty("SummaryRootLabelFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the font style of the text that is displayed in the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootLabelFontStyle{
			get {
				return this._summaryRootLabelFontStyle;
			}
			set {
				this._summaryRootLabelFontStyle = value;
				this.MarkPropDirty("SummaryRootLabelFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the font weight of the text that is displayed in the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootLabelFontWeight{
			get {
				return this._summaryRootLabelFontWeight;
			}
			set {
				this._summaryRootLabelFontWeight = value;
				this.MarkPropDirty("SummaryRootLabelFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the font family of the text displayed in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionLabelFontFamily{
			get {
				return this._summarySectionLabelFontFamily;
			}
			set {
				this._summarySectionLabelFontFamily = value;
				this.MarkPropDirty("SummarySectionLabelFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the font size of the text displayed in the section summaries.
		/// </summary>
		[Parameter]
		public double SummarySectionLabelFontSize{
			get {
				return this._summarySectionLabelFontSize;
			}
			set {
				this._summarySectionLabelFontSize = value;
				this.MarkPropDirty("SummarySectionLabelFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the font style of the text displayed in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionLabelFontStyle{
			get {
				return this._summarySectionLabelFontStyle;
			}
			set {
				this._summarySectionLabelFontStyle = value;
				this.MarkPropDirty("SummarySectionLabelFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the font weight of the text displayed in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionLabelFontWeight{
			get {
				return this._summarySectionLabelFontWeight;
			}
			set {
				this._summarySectionLabelFontWeight = value;
				this.MarkPropDirty("SummarySectionLabelFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the text color of the summary values in the root summaries.
		/// </summary>
		[Parameter]
		public string SummaryRootValueTextColor{
			get {
				return this._summaryRootValueTextColor;
			}
			set {
			if (this._summaryRootValueTextColor != value || !this.IsPropDirty("SummaryRootValueTextColor")) {
				this.MarkPropDirty("SummaryRootValueTextColor");
				}
				this._summaryRootValueTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the font family of the text that is displayed as a summary value in the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootValueFontFamily{
			get {
				return this._summaryRootValueFontFamily;
			}
			set {
				this._summaryRootValueFontFamily = value;
				this.MarkPropDirty("SummaryRootValueFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the font size of the text that is displayed as a summary value in the root summary.
		/// </summary>
		[Parameter]
		public double SummaryRootValueFontSize{
			get {
				return this._summaryRootValueFontSize;
			}
			set {
				this._summaryRootValueFontSize = value;
				this.MarkPropDirty("SummaryRootValueFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the font style of the text that is displayed as a summary value in the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootValueFontStyle{
			get {
				return this._summaryRootValueFontStyle;
			}
			set {
				this._summaryRootValueFontStyle = value;
				this.MarkPropDirty("SummaryRootValueFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the font weight of the text that is displayed as a summary value in the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootValueFontWeight{
			get {
				return this._summaryRootValueFontWeight;
			}
			set {
				this._summaryRootValueFontWeight = value;
				this.MarkPropDirty("SummaryRootValueFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the font family of the text that is displayed as a summary value in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionValueFontFamily{
			get {
				return this._summarySectionValueFontFamily;
			}
			set {
				this._summarySectionValueFontFamily = value;
				this.MarkPropDirty("SummarySectionValueFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the font size of the text that is displayed as a summary value in the section summaries.
		/// </summary>
		[Parameter]
		public double SummarySectionValueFontSize{
			get {
				return this._summarySectionValueFontSize;
			}
			set {
				this._summarySectionValueFontSize = value;
				this.MarkPropDirty("SummarySectionValueFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the font style of the text that is displayed as a summary value in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionValueFontStyle{
			get {
				return this._summarySectionValueFontStyle;
			}
			set {
				this._summarySectionValueFontStyle = value;
				this.MarkPropDirty("SummarySectionValueFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the font weight of the text that is displayed as a summary value in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionValueFontWeight{
			get {
				return this._summarySectionValueFontWeight;
			}
			set {
				this._summarySectionValueFontWeight = value;
				this.MarkPropDirty("SummarySectionValueFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the text color of the summary values in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionValueTextColor{
			get {
				return this._summarySectionValueTextColor;
			}
			set {
			if (this._summarySectionValueTextColor != value || !this.IsPropDirty("SummarySectionValueTextColor")) {
				this.MarkPropDirty("SummarySectionValueTextColor");
				}
				this._summarySectionValueTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the text color of the labels in the root summaries.
		/// </summary>
		[Parameter]
		public string SummaryRootLabelTextColor{
			get {
				return this._summaryRootLabelTextColor;
			}
			set {
			if (this._summaryRootLabelTextColor != value || !this.IsPropDirty("SummaryRootLabelTextColor")) {
				this.MarkPropDirty("SummaryRootLabelTextColor");
				}
				this._summaryRootLabelTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the text color of the labels in the section summaries.
		/// </summary>
		[Parameter]
		public string SummarySectionLabelTextColor{
			get {
				return this._summarySectionLabelTextColor;
			}
			set {
			if (this._summarySectionLabelTextColor != value || !this.IsPropDirty("SummarySectionLabelTextColor")) {
				this.MarkPropDirty("SummarySectionLabelTextColor");
				}
				this._summarySectionLabelTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the selected summary cells in the root summary.
		/// </summary>
		[Parameter]
		public string SummaryRootSelectedBackground{
			get {
				return this._summaryRootSelectedBackground;
			}
			set {
			if (this._summaryRootSelectedBackground != value || !this.IsPropDirty("SummaryRootSelectedBackground")) {
				this.MarkPropDirty("SummaryRootSelectedBackground");
				}
				this._summaryRootSelectedBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the selected summary cells in summary that belong to the same section.
		/// </summary>
		[Parameter]
		public string SummarySectionSelectedBackground{
			get {
				return this._summarySectionSelectedBackground;
			}
			set {
			if (this._summarySectionSelectedBackground != value || !this.IsPropDirty("SummarySectionSelectedBackground")) {
				this.MarkPropDirty("SummarySectionSelectedBackground");
				}
				this._summarySectionSelectedBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the separators between the pinned areas (pinned to the left, pinned to the right, unpinned) in the header and rows.
		/// </summary>
		[Parameter]
		public int PinnedAreaSeparatorWidth{
			get {
				return this._pinnedAreaSeparatorWidth;
			}
			set {
			// The width is not validated, so zero and negative values are stored and flagged as
			// given.
			if (this._pinnedAreaSeparatorWidth != value || !this.IsPropDirty("PinnedAreaSeparatorWidth")) {
				this.MarkPropDirty("PinnedAreaSeparatorWidth");
				}
				this._pinnedAreaSeparatorWidth = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the separators between ordinary columns in the header.
		/// </summary>
		[Parameter]
		public int HeaderSeparatorWidth{
			get {
				return this._headerSeparatorWidth;
			}
			set {
			// Zero and negative widths are accepted without a check, like
			// PinnedAreaSeparatorWidth.
			if (this._headerSeparatorWidth != value || !this.IsPropDirty("HeaderSeparatorWidth")) {
				this.MarkPropDirty("HeaderSeparatorWidth");
				}
				this._headerSeparatorWidth = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of separators between ordinary columns in the header.
		/// </summary>
		[Parameter]
		public string HeaderSeparatorBackground{
			get {
				return this._headerSeparatorBackground;
			}
			set {
			if (this._headerSeparatorBackground != value || !this.IsPropDirty("HeaderSeparatorBackground")) {
				this.MarkPropDirty("HeaderSeparatorBackground");
				}
				this._headerSeparatorBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the header row.
		/// </summary>
		[Parameter]
		public string HeaderBackground{
			get {
				return this._headerBackground;
			}
			set {
			if (this._headerBackground != value || !this.IsPropDirty("HeaderBackground")) {
				this.MarkPropDirty("HeaderBackground");
				}
				this._headerBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the text color of the column headers.
		/// </summary>
		[Parameter]
		public string HeaderTextColor{
			get {
				return this._headerTextColor;
			}
			set {
			if (this._headerTextColor != value || !this.IsPropDirty("HeaderTextColor")) {
				this.MarkPropDirty("HeaderTextColor");
				}
				this._headerTextColor = value;
			}
		}
		/// <summary>
		/// Gets or sets the font family of the text in the column headers.
		/// </summary>
		[Parameter]
		public string HeaderFontFamily{
			get {
				return this._headerFontFamily;
			}
			set {
				this._headerFontFamily = value;
				this.MarkPropDirty("HeaderFontFamily");
			}
		}
		/// <summary>
		/// Gets or sets the font size of the text in the column headers.
		/// </summary>
		[Parameter]
		public double HeaderFontSize{
			get {
				return this._headerFontSize;
			}
			set {
				this._headerFontSize = value;
				this.MarkPropDirty("HeaderFontSize");
			}
		}
		/// <summary>
		/// Gets or sets the font style of the text in the column headers.
		/// </summary>
		[Parameter]
		public string HeaderFontStyle{
			get {
				return this._headerFontStyle;
			}
			set {
				this._headerFontStyle = value;
				this.MarkPropDirty("HeaderFontStyle");
			}
		}
		/// <summary>
		/// Gets or sets the font weight of the text in the column headers.
		/// </summary>
		[Parameter]
		public string HeaderFontWeight{
			get {
				return this._headerFontWeight;
			}
			set {
				this._headerFontWeight = value;
				this.MarkPropDirty("HeaderFontWeight");
			}
		}
		/// <summary>
		/// Gets or sets the background of horizontal line separators between rows. In order to show horizontal separators, the RowSeparatorHeight should be set.
		/// Otherwise, the default height of the row separators will be 0.
		/// </summary>
		[Parameter]
		public string RowSeparatorBackground{
			get {
				return this._rowSeparatorBackground;
			}
			set {
			// Only the background is stored here. Whether separators appear also depends on
			// RowSeparatorHeight, per the summary above.
			if (this._rowSeparatorBackground != value || !this.IsPropDirty("RowSeparatorBackground")) {
				this.MarkPropDirty("RowSeparatorBackground");
				}
				this._rowSeparatorBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the row separator between the header and the top area.
		/// </summary>
		[Parameter]
		public string HeaderRowSeparatorBackground{
			get {
				return this._headerRowSeparatorBackground;
			}
			set {
			if (this._headerRowSeparatorBackground != value || !this.IsPropDirty("HeaderRowSeparatorBackground")) {
				this.MarkPropDirty("HeaderRowSeparatorBackground");
				}
				this._headerRowSeparatorBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the row separators between the sticky rows.
		/// </summary>
		[Parameter]
		public string RowSeparatorStickyRowBackground{
			get {
				return this._rowSeparatorStickyRowBackground;
			}
			set {
			if (this._rowSeparatorStickyRowBackground != value || !this.IsPropDirty("RowSeparatorStickyRowBackground")) {
				this.MarkPropDirty("RowSeparatorStickyRowBackground");
				}
				this._rowSeparatorStickyRowBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the row separator underneath the last sticky row.
		/// </summary>
		[Parameter]
		public string RowSeparatorLastStickyRowBackground{
			get {
				return this._rowSeparatorLastStickyRowBackground;
			}
			set {
			if (this._rowSeparatorLastStickyRowBackground != value || !this.IsPropDirty("RowSeparatorLastStickyRowBackground")) {
				this.MarkPropDirty("RowSeparatorLastStickyRowBackground");
				}
				this._rowSeparatorLastStickyRowBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the bottom row separators between the pinned rows.
		/// </summary>
		[Parameter]
		public string RowSeparatorPinnedRowBackground{
			get {
				return this._rowSeparatorPinnedRowBackground;
			}
			set {
			if (this._rowSeparatorPinnedRowBackground != value || !this.IsPropDirty("RowSeparatorPinnedRowBackground")) {
				this.MarkPropDirty("RowSeparatorPinnedRowBackground");
				}
				this._rowSeparatorPinnedRowBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the vertical separators between the columns when column resizing occurs.
		/// </summary>
		[Parameter]
		public int ColumnResizingSeparatorWidth{
			get {
				return this._columnResizingSeparatorWidth;
			}
			set {
			// The resizing separator width takes any int, including zero and negative values.
			if (this._columnResizingSeparatorWidth != value || !this.IsPropDirty("ColumnResizingSeparatorWidth")) {
				this.MarkPropDirty("ColumnResizingSeparatorWidth");
				}
				this._columnResizingSeparatorWidth = value;
			}
		}
		/// <summary>
		/// Gets or sets the opacity of the separator when the drag indicator is over valid drop area.
		/// </summary>
		[Parameter]
		public double ColumnResizingSeparatorOpacity{
			get {
				return this._columnResizingSeparatorOpacity;
			}
			set {
			// Resizing separator opacity is not clamped to 0 to 1.
			if (this._columnResizingSeparatorOpacity != value || !this.IsPropDirty("ColumnResizingSeparatorOpacity")) {
				this.MarkPropDirty("ColumnResizingSeparatorOpacity");
				}
				this._columnResizingSeparatorOpacity = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the vertical separators between the columns when column moving occurs.
		/// </summary>
		[Parameter]
		public int ColumnMovingSeparatorWidth{
			get {
				return this._columnMovingSeparatorWidth;
			}
			set {
			// The moving separator width takes any int, like ColumnResizingSeparatorWidth.
			if (this._columnMovingSeparatorWidth != value || !this.IsPropDirty("ColumnMovingSeparatorWidth")) {
				this.MarkPropDirty("ColumnMovingSeparatorWidth");
				}
				this._columnMovingSeparatorWidth = value;
			}
		}
		/// <summary>
		/// Gets or sets the opacity of the separator when the drag indicator is outside the valid drop area.
		/// </summary>
		[Parameter]
		public double ColumnMovingSeparatorOpacity{
			get {
				return this._columnMovingSeparatorOpacity;
			}
			set {
			// Moving separator opacity is not clamped, and NaN raises the flag on every
			// assignment.
			if (this._columnMovingSeparatorOpacity != value || !this.IsPropDirty("ColumnMovingSeparatorOpacity")) {
				this.MarkPropDirty("ColumnMovingSeparatorOpacity");
				}
				this._columnMovingSeparatorOpacity = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the separator when the drag indicator is over valid drop area.
		/// </summary>
		[Parameter]
		public string ColumnResizingSeparatorBackground{
			get {
				return this._columnResizingSeparatorBackground;
			}
			set {
			if (this._columnResizingSeparatorBackground != value || !this.IsPropDirty("ColumnResizingSeparatorBackground")) {
				this.MarkPropDirty("ColumnResizingSeparatorBackground");
				}
				this._columnResizingSeparatorBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets the background of the separator when the drag indicator is over valid drop area.
		/// </summary>
		[Parameter]
		public string ColumnMovingSeparatorBackground{
			get {
				return this._columnMovingSeparatorBackground;
			}
			set {
			if (this._columnMovingSeparatorBackground != value || !this.IsPropDirty("ColumnMovingSeparatorBackground")) {
				this.MarkPropDirty("ColumnMovingSeparatorBackground");
				}
				this._columnMovingSeparatorBackground = value;
			}
		}
		/// <summary>
		/// Gets or sets whether to shift the pinned section's data when scrolling horizontally beyond the edge of the actual cell.
		/// </summary>
		[Parameter]
		public bool ShiftSectionContent{
			get {
				return this._shiftSectionContent;
			}
			set {
			// With a bool, the flag is raised only on the first assignment or when the value
			// actually toggles.
			if (this._shiftSectionContent != value || !this.IsPropDirty("ShiftSectionContent")) {
				this.MarkPropDirty("ShiftSectionContent");
				}
				this._shiftSectionContent = value;
			}
		}
		/// <summary>
		/// Sets or gets the grid column options icon alignment.
		/// </summary>
		[Parameter]
		public ColumnOptionsIconAlignment ColumnOptionsIconAlignment{
			get {
				return this._columnOptionsIconAlignment;
			}
			set {
			// Any integer cast to ColumnOptionsIconAlignment is accepted, because no range check
			// is made here.
			if (this._columnOptionsIconAlignment != value || !this.IsPropDirty("ColumnOptionsIconAlignment")) {
				this.MarkPropDirty("ColumnOptionsIconAlignment");
				}
				this._columnOptionsIconAlignment = value;
			}
		}
		/// <summary>
		/// Sets or gets the grid column options icon color.
		/// </summary>
		[Parameter]
		public string ColumnOptionsIconColor{
			get {
				return this._columnOptionsIconColor;
			}
			set {
			if (this._columnOptionsIconColor != value || !this.IsPropDirty("ColumnOptionsIconColor")) {
				this.MarkPropDirty("ColumnOptionsIconColor");
				}
				this._columnOptionsIconColor = value;
			}
		}
		/// <summary>
		/// Sets or gets the grid column options icon behavior.
		/// </summary>
		[Parameter]
		public ColumnOptionsIconBehavior ColumnOptionsIconBehavior{
			get {
				return this._columnOptionsIconBehavior;
			}
			set {
			// Undefined ColumnOptionsIconBehavior values are stored unchanged, like the alignment.
			if (this._columnOptionsIconBehavior != value || !this.IsPropDirty("ColumnOptionsIconBehavior")) {
				this.MarkPropDirty("ColumnOptionsIconBehavior");
				}
				this._columnOptionsIconBehavior = value;
			}
		}
		/// <summary>
		/// Gets or sets the border of the grid.
		/// </summary>
		[Parameter]
		public string Border{
			get {
				return this._border;
			}
			set {
			// Border and the four BorderWidth properties are flagged independently. The precedence
			// of the per-side widths is not applied in this class.
			if (this._border != value || !this.IsPropDirty("Border")) {
				this.MarkPropDirty("Border");
				}
				this._border = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the bottom border, this value will have priority when used in conjunction with the Border property.
		/// </summary>
		[Parameter]
		public double BorderWidthBottom{
			get {
				return this._borderWidthBottom;
			}
			set {
			// The side width is stored and flagged even when Border is also set. Negative and NaN
			// widths are not rejected.
			if (this._borderWidthBottom != value || !this.IsPropDirty("BorderWidthBottom")) {
				this.MarkPropDirty("BorderWidthBottom");
				}
				this._borderWidthBottom = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the left border, this value will have priority when used in conjunction with the Border property.
		/// </summary>
		[Parameter]
		public double BorderWidthLeft{
			get {
				return this._borderWidthLeft;
			}
			set {
			// Same as BorderWidthBottom. Each side is flagged on its own, so changing one side
			// does not flag the others.
			if (this._borderWidthLeft != value || !this.IsPropDirty("BorderWidthLeft")) {
				this.MarkPropDirty("BorderWidthLeft");
				}
				this._borderWidthLeft = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the right border, this value will have priority when used in conjunction with the Border property.
		/// </summary>
		[Parameter]
		public double BorderWidthRight{
			get {
				return this._borderWidthRight;
			}
			set {
			if (this._borderWidthRight != value || !this.IsPropDirty("BorderWidthRight")) {
				this.MarkPropDirty("BorderWidthRight");
				}
				this._borderWidthRight = value;
			}
		}
		/// <summary>
		/// Gets or sets the width of the top border, this value will have priority when used in conjunction with the Border property.
		/// </summary>
		[Parameter]
		public double BorderWidthTop{
			get {
				return this._borderWidthTop;
			}
			set {
			if (this._borderWidthTop != value || !this.IsPropDirty("BorderWidthTop")) {
				this.MarkPropDirty("BorderWidthTop");
				}
				this._borderWidthTop = value;
			}
		}
		/// <summary>
		/// Gets or sets whether to notify the selection changed event on all add and remove selection.
		/// </summary>
		[Parameter]
		public bool NotifyOnAllSelectionChanges{
			get {
				return this._notifyOnAllSelectionChanges;
			}
			set {
			// A bool that is flagged on its first assignment or when it toggles.
			if (this._notifyOnAllSelectionChanges != value || !this.IsPropDirty("NotifyOnAllSelectionChanges")) {
				this.MarkPropDirty("NotifyOnAllSelectionChanges");
				}
				this._notifyOnAllSelectionChanges = value;
			}
		}
		/// <summary>
		/// Gets or sets the angle to be used for rounding the corners at the bottom right of the grid.
		/// </summary>
		[Parameter]
		public double CornerRadiusBottomRight{
			get {
				return this._cornerRadiusBottomRight;
			}
			set {
			// Any double is accepted, including negative and NaN. NaN raises the flag on every
			// assignment.
			if (this._cornerRadiusBottomRight != value || !this.IsPropDirty("CornerRadiusBottomRight")) {
				this.MarkPropDirty("CornerRadiusBottomRight");
				}
				this._cornerRadiusBottomRight = value;
			}
		}
		/// <summary>
		/// Gets or sets the angle to be used for rounding the corners at the bottom left of the grid.
		/// </summary>
		[Parameter]
		public double CornerRadiusBottomLeft{
			get {
				return this._cornerRadiusBottomLeft;
			}
			set {
			// Each corner is stored and flagged separately. Setting one corner leaves the other
			// three untouched.
			if (this._cornerRadiusBottomLeft != value || !this.IsPropDirty("CornerRadiusBottomLeft")) {
				this.MarkPropDirty("CornerRadiusBottomLeft");
				}
				this._cornerRadiusBottomLeft = value;
			}
		}
		/// <summary>
		/// Gets or sets the angle to be used for rounding the corners at the top left of the grid.
		/// </summary>
		[Parameter]
		public double CornerRadiusTopLeft{
			get {
				return this._cornerRadiusTopLeft;
			}
			set {
			if (this._cornerRadiusTopLeft != value || !this.IsPropDirty("CornerRadiusTopLeft")) {
				this.MarkPropDirty("CornerRadiusTopLeft");
				}
				this._cornerRadiusTopLeft = value;
			}
		}
		/// <summary>
		/// Gets or sets the angle to be used for rounding the corners at the top right of the grid.
		/// </summary>
		[Parameter]
		public double CornerRadiusTopRight{
			get {
				return this._cornerRadiusTopRight;
			}
			set {
			if (this._cornerRadiusTopRight != value || !this.IsPropDirty("CornerRadiusTopRight")) {
				this.MarkPropDirty("CornerRadiusTopRight");
				}
				this._cornerRadiusTopRight = value;
			}
		}
		/// <summary>
		/// Gets or sets whether the style based on the current active cell would be applied only to the active cell or in addition to it to the ones from the entire row and column.
		/// </summary>
		[Parameter]
		public bool IsActiveCellStyleEnabled{
			get {
				return this._isActiveCellStyleEnabled;
			}
			set {
			// A bool that is flagged on its first assignment or when it toggles.
			if (this._isActiveCellStyleEnabled != value || !this.IsPropDirty("IsActiveCellStyleEnabled")) {
				this.MarkPropDirty("IsActiveCellStyleEnabled");
				}
				this._isActiveCellStyleEnabled = value;
			}
		}
		/// <summary>
		/// Gets or sets the responsive states.
		/// </summary>
		public IgbResponsiveStatesCollection ResponsiveStates{
			get {
				// Created on first read, so this getter never returns null. Creating it does not
				// mark ResponsiveStates dirty. The new collection receives this grid and the name
				// "ResponsiveStates".
				if(this._responsiveStates == null){
					this._responsiveStates = new IgbResponsiveStatesCollection(this, "ResponsiveStates");
				}
				return this._responsiveStates;
			}
			// The setter is protected and the property has no [Parameter], so outside code and
			// markup change the existing collection's contents rather than replacing it.
			protected set{
				// Assigning null stores null, and the next read creates a fresh, empty collection.
				if(this._responsiveStates != value || !this.IsPropDirty("ResponsiveStates")){
				this.MarkPropDirty("ResponsiveStates");}
				// The field is stored after flagging, so the flag decision compares the incoming
				// value with the previous one.
				this._responsiveStates = value;
			}
		}
		/// <summary>
		/// Gets or sets the initial sort descriptions.
		/// </summary>
		public IgbColumnSortDescriptionCollection InitialSortDescriptions{
			get {
				// Created on first read with this grid and the name "InitialSortDescriptions".
				// Reading alone does not flag the property.
				if(this._initialSortDescriptions == null){
					this._initialSortDescriptions = new IgbColumnSortDescriptionCollection(this, "InitialSortDescriptions");
				}
				return this._initialSortDescriptions;
			}
			protected set{
				// Only subclasses can replace this collection. A null assignment is replaced by a
				// new empty collection on the next read.
				if(this._initialSortDescriptions != value || !this.IsPropDirty("InitialSortDescriptions")){
				this.MarkPropDirty("InitialSortDescriptions");}
				this._initialSortDescriptions = value;
			}
		}
		/// <summary>
		/// Gets or sets the initial group descriptions.
		/// </summary>
		public IgbColumnGroupDescriptionCollection InitialGroupDescriptions{
			get {
				// Created on first read with this grid and the name "InitialGroupDescriptions".
				// The getter never returns null.
				if(this._initialGroupDescriptions == null){
					this._initialGroupDescriptions = new IgbColumnGroupDescriptionCollection(this, "InitialGroupDescriptions");
				}
				return this._initialGroupDescriptions;
			}
			protected set{
				// Only subclasses can replace this collection. After a null assignment, the next
				// read builds a new empty collection.
				if(this._initialGroupDescriptions != value || !this.IsPropDirty("InitialGroupDescriptions")){
				this.MarkPropDirty("InitialGroupDescriptions");}
				this._initialGroupDescriptions = value;
			}
		}
		/// <summary>
		/// Gets or sets the initial summary descriptions.
		/// </summary>
		public IgbColumnSummaryDescriptionCollection InitialSummaryDescriptions{
			get {
				// Created on first read with this grid and the name "InitialSummaryDescriptions".
				// Creation does not flag the property.
				if(this._initialSummaryDescriptions == null){
					this._initialSummaryDescriptions = new IgbColumnSummaryDescriptionCollection(this, "InitialSummaryDescriptions");
				}
				return this._initialSummaryDescriptions;
			}
			protected set{
				// The same rules as the other description collections apply. A null assignment
				// means the next read returns a new empty collection.
				if(this._initialSummaryDescriptions != value || !this.IsPropDirty("InitialSummaryDescriptions")){
				this.MarkPropDirty("InitialSummaryDescriptions");}
				this._initialSummaryDescriptions = value;
			}
		}
	}
}

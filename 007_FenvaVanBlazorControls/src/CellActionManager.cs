using System.Text.Json.Serialization;
using System.Text.Json;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base CellActionManager interface
    /// </summary>
    public interface CellActionManager
    {
        /// <summary>
        /// Gets/Sets whether the CTRL keyboard key is pessed
        /// </summary>
        System.Boolean IsControlPressed
        {
            get;
            set;
        }
        /// <summary>
        /// Kept apart from IsControlPressed as a separate flag, so both can be true at once for a
        /// Ctrl+Shift gesture.
        /// </summary>
        System.Boolean IsShiftPressed
        {
            get;
            set;
        }
        /// <summary>
        /// Every action here comes as a pair: an Async form that returns a Task and a blocking form
        /// with the same arguments. Add or change both together so callers can use either one.
        /// </summary>
        System.Threading.Tasks.Task ClickExpansionIndicatorAsync();
        void ClickExpansionIndicator();
        System.Threading.Tasks.Task ClickCellAsync(MouseButton button);
        void ClickCell(MouseButton button);
        System.Threading.Tasks.Task DragStartedAsync();
        void DragStarted();
        System.Threading.Tasks.Task PreviewPointerDownCellAsync();
        void PreviewPointerDownCell();
        System.Threading.Tasks.Task PreviewPointerUpCellAsync();
        void PreviewPointerUpCell();
        System.Threading.Tasks.Task PointerDownCellAsync();
        void PointerDownCell();
        System.Threading.Tasks.Task PointerUpCellAsync();
        void PointerUpCell();
        /// <summary>
        /// The Preview mouse calls take the Ctrl and Shift state as arguments, separate from
        /// IsControlPressed and IsShiftPressed, so callers must supply both explicitly.
        /// </summary>
        System.Threading.Tasks.Task PreviewMouseDownCellAsync(System.Boolean isControl, System.Boolean isShift, MouseButton button);
        void PreviewMouseDownCell(System.Boolean isControl, System.Boolean isShift, MouseButton button);
        System.Threading.Tasks.Task PreviewMouseUpCellAsync(System.Boolean isControl, System.Boolean isShift, MouseButton button);
        void PreviewMouseUpCell(System.Boolean isControl, System.Boolean isShift, MouseButton button);
        /// <summary>
        /// The MouseDown, MouseUp, MouseLeave, MouseEnter and MouseIsOver calls take x and y as
        /// doubles instead of a button. The Pointer calls above take no arguments.
        /// </summary>
        System.Threading.Tasks.Task MouseDownCellAsync(System.Double x, System.Double y);
        void MouseDownCell(System.Double x, System.Double y);
        System.Threading.Tasks.Task MouseUpCellAsync(System.Double x, System.Double y);
        void MouseUpCell(System.Double x, System.Double y);
        System.Threading.Tasks.Task MouseLeaveCellAsync(System.Double x, System.Double y);
        void MouseLeaveCell(System.Double x, System.Double y);
        System.Threading.Tasks.Task MouseEnterCellAsync(System.Double x, System.Double y);
        void MouseEnterCell(System.Double x, System.Double y);
        System.Threading.Tasks.Task MouseIsOverAsync(System.Double x, System.Double y);
        void MouseIsOver(System.Double x, System.Double y);
        System.Threading.Tasks.Task DoubleClickedAsync(MouseButton button);
        void DoubleClicked(MouseButton button);
        System.Threading.Tasks.Task<System.Boolean> IsCellDownAsync();
        System.Boolean IsCellDown();
        System.Threading.Tasks.Task<IgbColumnFilterCondition> GetColumnFilterConditionAsync();
        IgbColumnFilterCondition GetColumnFilterCondition();
        System.Threading.Tasks.Task<DataSourceSchemaPropertyType> GetColumnPropertyTypeAsync();
        DataSourceSchemaPropertyType GetColumnPropertyType();
        System.Threading.Tasks.Task ColumnFilterChangingAsync(IgbColumnFilterCondition fragment);
        void ColumnFilterChanging(IgbColumnFilterCondition fragment);
        System.Threading.Tasks.Task ColumnFilterChangedAsync(IgbColumnFilterCondition fragment);
        void ColumnFilterChanged(IgbColumnFilterCondition fragment);
        /// <summary>
        /// value is an untyped object, and the signature implies no conversion to the column's
        /// type.
        /// </summary>
        System.Threading.Tasks.Task UpdateCellEditValueAsync(System.Object value);
        void UpdateCellEditValue(System.Object value);
        System.Threading.Tasks.Task StartEditModeAsync();
        void StartEditMode();
        System.Threading.Tasks.Task EditorCellLostFocusAsync();
        void EditorCellLostFocus();
        System.Threading.Tasks.Task CancelEditModeAsync(System.Boolean saveChanges);
        void CancelEditMode(System.Boolean saveChanges);
        System.Threading.Tasks.Task DisableKeyInputAsync();
        void DisableKeyInput();
        System.Threading.Tasks.Task EnableKeyInputAsync();
        void EnableKeyInput();
        System.Threading.Tasks.Task PassCellCloneAsync(System.Object cellClone);
        void PassCellClone(System.Object cellClone);
        /// <summary>
        /// ApplyFilter takes a ColumnComparisonConditionOperatorType plus an untyped operand.
        /// ApplyCustomFilter names its filter by a string ID and an index instead of an operator.
        /// </summary>
        System.Threading.Tasks.Task ApplyFilterAsync(ColumnComparisonConditionOperatorType op, System.Object value);
        void ApplyFilter(ColumnComparisonConditionOperatorType op, System.Object value);
        System.Threading.Tasks.Task ApplyCustomFilterAsync(System.String filterID, System.Int32 index, System.Object value);
        void ApplyCustomFilter(System.String filterID, System.Int32 index, System.Object value);
        System.Threading.Tasks.Task ClearFilterAsync();
        void ClearFilter();
        System.Threading.Tasks.Task<System.Boolean> ShouldSkipFocusRetainAsync();
        System.Boolean ShouldSkipFocusRetain();
    }
}

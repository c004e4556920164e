// Cell scripts of the position data grid (IgbGrid "grid" of the position data editor), by the
// names its markup gives them:
//   CellClassesHandler: a cell whose field the row lists in ModifiedFieldsString gets "gridCellBold"
//   WebGridCellEditEnter / OnCellEditExitScript: keep window.isCellEditing, which the page's
//     context menu and key handling read, in step with the grid's edit mode
//   OnGridKeydownScript: leaves to the page the keys it handles itself (onkeydown: Tab and Enter
//     move to the next cell, PageUp/PageDown move a page), so the grid does not move as well

const CLASS_MODIFIED_CELL = "gridCellBold";

window.isCellEditing = window.isCellEditing ?? false;

igRegisterScript("CellClassesHandler", () => {
    return {
        [CLASS_MODIFIED_CELL]: (rowData, columnKey) => {
            const modified = rowData?.ModifiedFieldsString;
            return typeof modified === "string" && modified.split(" ").includes(columnKey);
        },
    };
}, true);

igRegisterScript("WebGridCellEditEnter", (evt) => {
    window.isCellEditing = true;
}, false);

igRegisterScript("OnCellEditExitScript", (evt) => {
    window.isCellEditing = false;
}, false);

igRegisterScript("OnGridKeydownScript", (evt) => {
    const key = evt.detail?.event?.key;
    if (key === "PageUp" || key === "PageDown") {
        evt.detail.cancel = true;
    }
    else if ((key === "Tab" || key === "Enter") && !window.isCellEditing) {
        evt.detail.cancel = true;
    }
}, false);

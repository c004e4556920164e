// Highlights of the bit monitor grids (flag and port monitors, grid "#bitGrid"): the No. cell of
// the row of the active bit and the header of its bit column.
//   bitFunctions.boldTarget(rowIndex): row to mark, -1 for none
//   bitFunctions.applyHeaderHighlight(gridSelector, bitNumber): header to mark, by its bit number
//   bitFunctions.registerGridScrollEvent(gridSelector): keeps the header mark while the grid scrolls
// The No. column's cell classes come from "NumberCellClassesHandler", so a row drawn again keeps
// its mark. Cells and headers are found by their grid roles (gridcell with aria-rowindex counting
// the header row as 1, columnheader).

const CLASS_NUMBER_CELL = "numberCellColor";
const CLASS_CELL_BOLD = "gridCellBold";
const CLASS_HEADER_BOLD = "gridHeaderCellBold";

let targetRowIndex = -1;
let headerTarget = null;

igRegisterScript("NumberCellClassesHandler", () => {
    return {
        [CLASS_NUMBER_CELL]: () => true,
        [CLASS_CELL_BOLD]: (rowData, columnKey, cellValue, rowIndex) => rowIndex === targetRowIndex,
    };
}, true);

function rowIndexOf(cell) {
    return parseInt(cell.getAttribute("aria-rowindex"), 10) - 2;
}

function markHeader() {
    if (headerTarget === null) {
        return;
    }
    const grid = document.querySelector(headerTarget.selector);
    if (grid === null) {
        return;
    }
    for (const header of grid.querySelectorAll("[role=columnheader]")) {
        header.classList.toggle(CLASS_HEADER_BOLD, header.textContent.trim() === String(headerTarget.bitNumber));
    }
}

window.bitFunctions = {
    boldTarget: (rowIndex) => {
        targetRowIndex = rowIndex;
        for (const cell of document.querySelectorAll("[role=gridcell]." + CLASS_NUMBER_CELL)) {
            cell.classList.toggle(CLASS_CELL_BOLD, rowIndexOf(cell) === targetRowIndex);
        }
    },

    applyHeaderHighlight: (gridSelector, bitNumber) => {
        headerTarget = { selector: gridSelector, bitNumber: bitNumber };
        markHeader();
    },

    registerGridScrollEvent: (gridSelector) => {
        const grid = document.querySelector(gridSelector);
        if (grid === null) {
            return;
        }
        // Scroll events do not bubble; capturing catches the grid's inner scrolling areas too.
        grid.addEventListener("scroll", () => markHeader(), { capture: true, passive: true });
    },
};

// Right click on the pages' grids: the browser's own context menu is kept back inside a grid
// (role "grid"), because those pages open their own menu from the grid's contextmenu handler.
// Inside an input that edits a cell the browser's menu stays, for copy and paste of the text.

document.addEventListener("contextmenu", (e) => {
    const target = e.target instanceof Element ? e.target : null;
    if (target === null || target.closest("[role=grid]") === null) {
        return;
    }
    if (target.closest("input, textarea") !== null) {
        return;
    }
    e.preventDefault();
});

/*
 * Stand-in for the browser side of the FenvaVan Blazor components (007): the web components that
 * those controls drive and their module loader. That side is a renderer and is not to be had
 * here; this script answers the JS interop calls of 007's runtime core so the project's code runs,
 * and shows what it is given as plain HTML: buttons, checkboxes, radios, inputs, selects, tabs,
 * dialogs, progress bars, and a grid's rows as a table.
 *
 * Calls answered (the host page loads this file before blazor.server.js):
 *   igRequestLoad(moduleName)                                 nothing to load here
 *   igRegisterScript(name, fn, isTemplate)                    scripts the pages name (cell classes, event scripts)
 *   igRender(element, callback, controlId, payloadJson)       payload {type, props, refs}: dirty properties and data lists
 *   igInvoke(element, method, argsJson, typesJson, target)    element methods; "p:Name" reads a property; returns JSON
 *   igRefNotify(element, refName, action, index, itemJson)    one change of a data list
 *   igDispose(element)
 * Browser events go back through callback.invokeMethodAsync("OnEvent", controlId, target,
 * eventName, argsJson), with arguments shaped as the components' events ({detail: ...}). An event
 * whose reference ("<event>Ref") names a registered script runs that script first.
 */
(() => {
    "use strict";

    const scripts = {};
    const icons = {};

    const style = document.createElement("style");
    style.textContent = `
        .fv-hidden { display: none !important; }
        .fv-button { display: inline-block; cursor: pointer; border: 1px solid #888; border-radius: 3px; padding: 2px 8px; margin: 1px; background: #f4f4f4; user-select: none; }
        .fv-button[aria-pressed=true], .fv-button[aria-selected=true] { background: #9cf; }
        .fv-disabled { opacity: .5; pointer-events: none; }
        .fv-dialog { position: fixed !important; left: 50%; top: 50%; transform: translate(-50%, -50%); z-index: 1000; background: #fff; border: 1px solid #444; padding: 8px; min-width: 240px; max-height: 90vh; overflow: auto; }
        .fv-dialog-title { font-weight: bold; margin-bottom: 6px; }
        /* buttons given to a dialog's footer slot take the place of its default action */
        .fv-dialog:has(> [slot=footer]) > .fv-dialog-close { display: none; }
        .fv-tab > [slot=label] { display: none; }
        .fv-grid-wrap { overflow: auto; }
        .fv-grid { border-collapse: collapse; }
        .fv-grid th, .fv-grid td { border: 1px solid #bbb; padding: 0 4px; white-space: nowrap; }
        .fv-grid tr.fv-selected td, .fv-grid td.fv-selected { background: #dde8ff; }
        .fv-grid td.fv-active { outline: 2px solid #36c; outline-offset: -2px; }
    `;
    document.head.appendChild(style);

    // ---- state and events ----

    const camel = (name) => name.charAt(0).toLowerCase() + name.slice(1);

    function stateOf(el) {
        return el && el.__fv ? el.__fv : null;
    }

    /** Sends a browser event to the control; a script named by the event's reference runs first. */
    function raise(state, eventName, args, target) {
        const ref = state.props[camel(eventName) + "Ref"];
        if (typeof ref === "string" && !ref.startsWith("event:::") && scripts[ref]) {
            try {
                scripts[ref](args);
            } catch (e) {
                console.error(e);
            }
        }
        if (state.callback) {
            state.callback.invokeMethodAsync("OnEvent", state.id, target || "", eventName, JSON.stringify(args, jsonSafe))
                .catch((e) => console.error(e));
        }
    }

    function jsonSafe(key, value) {
        return value instanceof Event || value instanceof Node ? undefined : value;
    }

    function view(el, tag, className) {
        let v = el.querySelector(":scope > .fv-view");
        if (v === null || v.tagName !== tag.toUpperCase()) {
            if (v !== null) v.remove();
            v = document.createElement(tag);
            v.className = "fv-view " + (className || "");
            el.prepend(v);
        }
        return v;
    }

    function childControls(el, type) {
        return Array.from(el.querySelectorAll("[data-ig-type]")).filter((c) => kindOf(c.getAttribute("data-ig-type")) === type
            && c.parentElement.closest("[data-ig-type]") === el);
    }

    function closestControl(el, type) {
        let p = el.parentElement ? el.parentElement.closest("[data-ig-type]") : null;
        while (p !== null && kindOf(p.getAttribute("data-ig-type")) !== type) {
            p = p.parentElement ? p.parentElement.closest("[data-ig-type]") : null;
        }
        return p;
    }

    function text(value) {
        if (value === null || value === undefined) return "";
        if (typeof value === "object") return JSON.stringify(value);
        return String(value);
    }

    function setDisabled(el, disabled) {
        el.classList.toggle("fv-disabled", !!disabled);
        el.setAttribute("aria-disabled", disabled ? "true" : "false");
    }

    // ---- kinds of component ----

    // By the component's type name without its "Igb" or "Web" prefix (IgbGrid sends "WebGrid").
    const kinds = {
        Button: "button", IconButton: "button", ToggleButton: "toggle", ButtonGroup: "group",
        Checkbox: "checkbox", Switch: "checkbox", Radio: "radio", RadioGroup: "radiogroup",
        Input: "input", InputAlt: "input", Textarea: "input", Select: "select", SelectItem: "selectitem",
        Combo: "combo", Tabs: "tabs", Tab: "tab", Dialog: "dialog", CircularProgress: "progress",
        LinearProgress: "progress", Icon: "icon", Grid: "grid", NavDrawer: "drawer",
    };

    function kindOf(type) {
        return kinds[String(type || "").replace(/^(Igb|Web)/, "")] || "plain";
    }

    const renderers = {
        plain() { },

        drawer(el, s) {
            el.classList.toggle("fv-hidden", !s.props.open);
        },

        button(el, s) {
            el.classList.add("fv-button");
            el.setAttribute("role", "button");
            setDisabled(el, s.props.disabled);
            if (!s.bound) {
                s.bound = true;
                el.addEventListener("click", () => raise(s, "Click", { detail: null }));
            }
        },

        toggle(el, s) {
            el.classList.add("fv-button");
            el.setAttribute("role", "button");
            el.setAttribute("aria-pressed", s.props.selected ? "true" : "false");
            setDisabled(el, s.props.disabled);
            if (!s.bound) {
                s.bound = true;
                el.addEventListener("click", () => toggleClicked(el, s));
            }
        },

        group(el, s) {
            setDisabled(el, s.props.disabled);
            if (childControls(el, "toggle").length > 0) return;
            // Toggle buttons handed over as a list of elements rather than as controls of their own.
            const list = Object.values(s.props).find((v) => Array.isArray(v) && v.some((t) => t && kindOf(t.type) === "toggle")) || [];
            const bar = view(el, "span");
            bar.replaceChildren(...list.map((tp) => {
                const button = document.createElement("span");
                button.className = "fv-button";
                button.textContent = text(tp.value);
                button.setAttribute("aria-pressed", tp.selected ? "true" : "false");
                setDisabled(button, tp.disabled);
                button.addEventListener("click", () => {
                    for (const other of list) other.selected = other === tp;
                    renderers.group(el, s);
                    raise(s, "Select", { detail: text(tp.value) });
                });
                return button;
            }));
        },

        checkbox(el, s) {
            const input = view(el, "input");
            input.type = "checkbox";
            input.checked = !!s.props.checked;
            input.disabled = !!s.props.disabled;
            if (s.props.name !== undefined) input.name = s.props.name;
            if (!s.bound) {
                s.bound = true;
                input.addEventListener("change", () => {
                    s.props.checked = input.checked;
                    raise(s, "Change", { detail: { checked: input.checked, value: s.props.value } });
                    raise(s, "CheckedChanged", { value: input.checked });
                });
                el.addEventListener("click", (e) => {
                    if (e.target !== input && !input.disabled) input.click();
                });
            }
        },

        radio(el, s) {
            const input = view(el, "input");
            input.type = "radio";
            input.checked = !!s.props.checked;
            input.disabled = !!s.props.disabled;
            if (!s.bound) {
                s.bound = true;
                input.addEventListener("change", () => radioChecked(el, s));
                el.addEventListener("click", (e) => {
                    if (e.target !== input && !input.disabled && !input.checked) {
                        input.checked = true;
                        radioChecked(el, s);
                    }
                });
            }
        },

        radiogroup(el, s) {
            el.style.display = s.props.alignment === "horizontal" ? "flex" : "block";
        },

        input(el, s) {
            const multi = /Textarea$/.test(s.type);
            const label = view(el, "label");
            let caption = label.querySelector("span");
            if (caption === null) {
                caption = document.createElement("span");
                label.appendChild(caption);
            }
            caption.textContent = s.props.label ? s.props.label + " " : "";
            let input = label.querySelector(multi ? "textarea" : "input");
            if (input === null) {
                input = document.createElement(multi ? "textarea" : "input");
                label.appendChild(input);
                input.addEventListener("input", () => {
                    s.props.value = input.value;
                    raise(s, "Input", { detail: input.value });
                    raise(s, "ValueChanged", { value: input.value });
                });
                input.addEventListener("change", () => raise(s, "Change", { detail: input.value }));
                el.addEventListener("focus", () => input.focus());
                el.tabIndex = -1;
            }
            const p = s.props;
            if (!multi) input.type = p.displayType || p.type || "text";
            for (const a of ["min", "max", "step", "placeholder", "minLength", "maxLength", "pattern", "rows"]) {
                if (p[a] !== undefined && p[a] !== null && !(typeof p[a] === "number" && isNaN(p[a]))) input.setAttribute(a.toLowerCase(), p[a]);
            }
            input.required = !!p.required;
            input.disabled = !!p.disabled;
            input.readOnly = !!p.readOnly;
            const value = text(p.value);
            if (input.value !== value && document.activeElement !== input) input.value = value;
        },

        select(el, s) {
            const select = view(el, "select");
            select.disabled = !!s.props.disabled;
            if (!s.bound) {
                s.bound = true;
                select.addEventListener("change", () => {
                    s.props.value = select.value;
                    for (const item of childControls(el, "selectitem")) {
                        stateOf(item).props.selected = stateOf(item).props.value === select.value;
                    }
                    raise(s, "Change", { detail: { value: select.value, selected: true } });
                    raise(s, "ValueChanged", { value: select.value });
                });
            }
            select.replaceChildren();
            const none = document.createElement("option");
            none.value = "";
            none.textContent = s.props.placeholder || s.props.label || "";
            select.appendChild(none);
            let selected = s.props.value;
            for (const item of childControls(el, "selectitem")) {
                const ip = stateOf(item) ? stateOf(item).props : {};
                item.classList.add("fv-hidden");
                const option = document.createElement("option");
                option.value = text(ip.value !== undefined ? ip.value : item.textContent.trim());
                option.textContent = item.textContent.trim() || option.value;
                option.disabled = !!ip.disabled;
                if (ip.selected && (selected === undefined || selected === null)) selected = option.value;
                select.appendChild(option);
            }
            select.value = text(selected);
        },

        selectitem(el) {
            const select = closestControl(el, "select");
            if (select !== null && stateOf(select)) queueMicrotask(() => renderers.select(select, stateOf(select)));
        },

        combo(el, s) {
            const select = view(el, "select");
            select.multiple = true;
            const data = s.refs[s.props.dataRef] || [];
            const valueKey = s.props.valueKey;
            const displayKey = s.props.displayKey || valueKey;
            const chosen = (s.props.value || []).map(text);
            select.replaceChildren(...data.map((row) => {
                const option = document.createElement("option");
                option.value = text(valueKey ? row[valueKey] : row);
                option.textContent = text(displayKey ? row[displayKey] : row);
                option.selected = chosen.includes(option.value);
                return option;
            }));
            if (!s.bound) {
                s.bound = true;
                select.addEventListener("change", () => {
                    const values = Array.from(select.selectedOptions).map((o) => o.value);
                    s.props.value = values;
                    raise(s, "ValueChanged", { value: values });
                    raise(s, "Change", { detail: { newValue: values, newSelection: values } });
                });
            }
        },

        tabs(el, s) {
            const tabs = childControls(el, "tab");
            if (tabs.length === 0) {
                tabsFromList(el, s);
                return;
            }
            const bar = view(el, "div");
            if (s.selected === undefined || s.selected >= tabs.length) {
                const marked = tabs.findIndex((t) => stateOf(t) && stateOf(t).props.selected);
                s.selected = marked >= 0 ? marked : 0;
            }
            bar.replaceChildren(...tabs.map((tab, i) => {
                const tp = stateOf(tab) ? stateOf(tab).props : {};
                const slot = tab.querySelector(":scope > [slot=label]");
                const header = document.createElement("span");
                header.className = "fv-button";
                header.textContent = slot !== null ? slot.textContent : text(tp.label);
                header.setAttribute("aria-selected", i === s.selected ? "true" : "false");
                setDisabled(header, tp.disabled);
                header.addEventListener("click", () => {
                    s.selected = i;
                    renderers.tabs(el, s);
                    tab.click();
                    raise(s, "Change", { detail: { label: tp.label, value: tp.value, selected: true } });
                });
                tab.classList.toggle("fv-hidden", i !== s.selected);
                return header;
            }));
        },

        tab(el) {
            el.classList.add("fv-tab");
            const tabs = closestControl(el, "tabs");
            if (tabs !== null && stateOf(tabs)) queueMicrotask(() => renderers.tabs(tabs, stateOf(tabs)));
        },

        dialog(el, s) {
            const title = view(el, "div", "fv-dialog-title");
            title.textContent = text(s.props.title);
            title.classList.toggle("fv-hidden", !s.props.title);
            el.classList.add("fv-dialog");
            el.classList.toggle("fv-hidden", !s.props.open);
            let close = el.querySelector(":scope > .fv-dialog-close");
            if (!s.props.hideDefaultAction && close === null) {
                close = document.createElement("button");
                close.className = "fv-dialog-close";
                close.textContent = "OK";
                close.addEventListener("click", () => closeDialog(el, s));
                el.appendChild(close);
            } else if (s.props.hideDefaultAction && close !== null) {
                close.remove();
            }
        },

        progress(el, s) {
            const bar = view(el, "progress");
            bar.max = s.props.max || 100;
            if (s.props.indeterminate || s.props.value === undefined) bar.removeAttribute("value");
            else bar.value = s.props.value;
        },

        icon(el, s) {
            const v = view(el, "span");
            const svg = icons[(s.props.collection || "") + "/" + s.props.iconName];
            if (svg !== undefined) v.innerHTML = svg;
            else v.textContent = s.props.iconName ? "[" + s.props.iconName + "]" : "";
        },

        grid(el, s) {
            // A cell being edited keeps its input; the rows are drawn again when the edit ends.
            if (!s.editing) renderGrid(el, s);
        },
    };

    /** Tabs handed over as a list of elements rather than as controls of their own: their headers only. */
    function tabsFromList(el, s) {
        const list = Object.values(s.props).find((v) => Array.isArray(v) && v.some((t) => t && kindOf(t.type) === "tab")) || [];
        const bar = view(el, "div");
        s.selected = s.selected || 0;
        bar.replaceChildren(...list.map((tp, i) => {
            const header = document.createElement("span");
            header.className = "fv-button";
            header.textContent = text(tp.label);
            header.setAttribute("aria-selected", i === s.selected ? "true" : "false");
            setDisabled(header, tp.disabled);
            header.addEventListener("click", () => {
                s.selected = i;
                tabsFromList(el, s);
                raise(s, "Change", { detail: { label: tp.label, value: tp.value, selected: true } });
            });
            return header;
        }));
    }

    function toggleClicked(el, s) {
        const group = closestControl(el, "group");
        if (group === null || !stateOf(group)) {
            s.props.selected = !s.props.selected;
            el.setAttribute("aria-pressed", s.props.selected ? "true" : "false");
            return;
        }
        const gs = stateOf(group);
        const selection = gs.props.selection || "single";
        if (selection === "multiple") {
            s.props.selected = !s.props.selected;
            el.setAttribute("aria-pressed", s.props.selected ? "true" : "false");
            raise(gs, s.props.selected ? "Select" : "Deselect", { detail: text(s.props.value) });
            return;
        }
        if (s.props.selected && (selection === "singleRequired" || selection === "single-required")) {
            return;
        }
        for (const other of childControls(group, "toggle")) {
            if (other !== el && stateOf(other)) {
                stateOf(other).props.selected = false;
                other.setAttribute("aria-pressed", "false");
            }
        }
        s.props.selected = !s.props.selected;
        el.setAttribute("aria-pressed", s.props.selected ? "true" : "false");
        raise(gs, s.props.selected ? "Select" : "Deselect", { detail: text(s.props.value) });
    }

    function radioChecked(el, s) {
        const group = closestControl(el, "radiogroup") || document;
        // The name is a property, or an attribute given in markup.
        const nameOf = (r) => stateOf(r).props.name || r.getAttribute("name");
        const name = nameOf(el);
        // The others are unchecked without events: only the radio chosen raises them.
        for (const other of group.querySelectorAll("[data-ig-type]")) {
            const os = stateOf(other);
            if (other === el || !os || os.kind !== "radio" || !os.props.checked || (name && nameOf(other) !== name)) continue;
            os.props.checked = false;
            other.querySelector(":scope > .fv-view").checked = false;
        }
        s.props.checked = true;
        raise(s, "Change", { detail: { checked: true, value: s.props.value } });
        raise(s, "CheckedChanged", { value: true });
    }

    function closeDialog(el, s) {
        s.props.open = false;
        el.classList.add("fv-hidden");
        raise(s, "Closed", { detail: null });
    }

    document.addEventListener("keydown", (e) => {
        if (e.key !== "Escape") return;
        for (const el of document.querySelectorAll(".fv-dialog:not(.fv-hidden)")) {
            const s = stateOf(el);
            if (s && s.props.keepOpenOnEscape !== true) closeDialog(el, s);
        }
    });

    document.addEventListener("mousedown", (e) => {
        for (const el of document.querySelectorAll(".fv-dialog:not(.fv-hidden)")) {
            const s = stateOf(el);
            if (s && s.props.closeOnOutsideClick && !el.contains(e.target)) closeDialog(el, s);
        }
    });

    // ---- grid ----

    function columnsOf(s) {
        const list = s.props.columnList || s.props.actualColumnList || s.props.columns || [];
        return list.filter((c) => c && !c.hidden);
    }

    function rowsOf(s) {
        const rows = s.refs[s.props.dataRef];
        return Array.isArray(rows) ? rows : [];
    }

    function rowKey(s, row) {
        return s.props.primaryKey && row ? row[s.props.primaryKey] : row;
    }

    function columnJson(c, index) {
        return { field: c.field, header: c.header, editable: !!c.editable, hidden: !!c.hidden, width: c.width, visibleIndex: index, index: index };
    }

    function cellJson(s, rowIndex, colIndex) {
        const rows = rowsOf(s);
        const cols = columnsOf(s);
        const row = rows[rowIndex];
        const col = cols[colIndex];
        if (row === undefined || col === undefined) return null;
        const key = rowKey(s, row);
        const active = s.active && s.active.row === rowIndex && s.active.column === colIndex;
        return {
            value: row[col.field],
            editValue: row[col.field],
            id: { rowID: key, columnID: colIndex, rowIndex: rowIndex },
            cellID: { rowID: key, columnID: colIndex, rowIndex: rowIndex },
            column: columnJson(col, colIndex),
            row: { index: rowIndex, key: key, data: row },
            selected: isCellSelected(s, rowIndex, colIndex),
            active: !!active,
            editable: !!col.editable,
            editMode: !!(s.editing && s.editing.row === rowIndex && s.editing.column === colIndex),
            visibleColumnIndex: colIndex,
        };
    }

    function isCellSelected(s, r, c) {
        return s.ranges.some((g) => r >= g.rowStart && r <= g.rowEnd && c >= g.columnStart && c <= g.columnEnd);
    }

    function cellClasses(col, row, rowIndex) {
        const classes = [];
        const script = col.cellClassesRef && scripts[col.cellClassesRef];
        if (script) {
            try {
                const map = script();
                for (const name in map) {
                    const rule = map[name];
                    if (typeof rule === "function" ? rule(row, col.field, row[col.field], rowIndex) : rule) classes.push(name);
                }
            } catch (e) {
                console.error(e);
            }
        }
        return classes;
    }

    function renderGrid(el, s) {
        const wrap = view(el, "div", "fv-grid-wrap");
        if (s.props.height) wrap.style.height = s.props.height;
        if (s.props.width) wrap.style.width = s.props.width;
        const cols = columnsOf(s);
        const rows = rowsOf(s);
        const table = document.createElement("table");
        table.className = "fv-grid";
        table.setAttribute("role", "grid");
        table.tabIndex = 0;
        const head = table.createTHead().insertRow();
        head.setAttribute("role", "row");
        cols.forEach((c, j) => {
            const th = document.createElement("th");
            th.setAttribute("role", "columnheader");
            th.setAttribute("aria-colindex", j + 1);
            th.textContent = text(c.header !== undefined && c.header !== null ? c.header : c.field);
            if (c.headerClasses) th.className = c.headerClasses;
            if (c.width) th.style.width = c.width;
            head.appendChild(th);
        });
        const body = table.createTBody();
        const selectedKeys = new Set(s.selectedRows.map((k) => JSON.stringify(k)));
        rows.forEach((row, i) => {
            const tr = body.insertRow();
            tr.setAttribute("role", "row");
            tr.dataset.rowindex = i;
            tr.classList.toggle("fv-selected", selectedKeys.has(JSON.stringify(rowKey(s, row))));
            cols.forEach((c, j) => {
                const td = tr.insertCell();
                td.setAttribute("role", "gridcell");
                td.setAttribute("aria-rowindex", i + 2);
                td.setAttribute("aria-colindex", j + 1);
                td.dataset.field = c.field;
                td.textContent = text(row ? row[c.field] : null);
                for (const name of cellClasses(c, row || {}, i)) td.classList.add(name);
                td.classList.toggle("fv-selected", isCellSelected(s, i, j));
                td.classList.toggle("fv-active", !!(s.active && s.active.row === i && s.active.column === j));
            });
        });
        if (rows.length === 0 && s.props.emptyGridMessage) {
            const td = body.insertRow().insertCell();
            td.colSpan = Math.max(cols.length, 1);
            td.textContent = s.props.emptyGridMessage;
        }
        wrap.replaceChildren(table);
        if (!s.bound) {
            s.bound = true;
            bindGrid(el, s, wrap);
        }
    }

    /** Marks the selected rows and cells and the active cell on the table as it stands. */
    function markGrid(el, s) {
        const selectedKeys = new Set(s.selectedRows.map((k) => JSON.stringify(k)));
        const rows = rowsOf(s);
        for (const tr of el.querySelectorAll("tbody tr[data-rowindex]")) {
            const i = parseInt(tr.dataset.rowindex, 10);
            tr.classList.toggle("fv-selected", selectedKeys.has(JSON.stringify(rowKey(s, rows[i]))));
        }
        for (const td of el.querySelectorAll("td[role=gridcell]")) {
            const cell = cellAt(td);
            td.classList.toggle("fv-selected", isCellSelected(s, cell.row, cell.column));
            td.classList.toggle("fv-active", !!(s.active && s.active.row === cell.row && s.active.column === cell.column));
        }
    }

    function cellAt(target) {
        const td = target instanceof Element ? target.closest("td[role=gridcell]") : null;
        return td === null ? null : { td: td, row: parseInt(td.getAttribute("aria-rowindex"), 10) - 2, column: parseInt(td.getAttribute("aria-colindex"), 10) - 1 };
    }

    function activate(el, s, row, column) {
        s.active = { row: row, column: column };
        raise(s, "ActiveNodeChange", { detail: { row: row, column: column, level: 0, tag: "dataCell" } });
    }

    function selectCell(el, s, row, column, extend) {
        const mode = s.props.cellSelection || "multiple";
        if (mode === "none") return;
        if (extend && mode === "multiple" && s.anchor) {
            s.ranges = [{
                rowStart: Math.min(s.anchor.row, row), rowEnd: Math.max(s.anchor.row, row),
                columnStart: Math.min(s.anchor.column, column), columnEnd: Math.max(s.anchor.column, column),
            }];
            raise(s, "RangeSelected", { detail: s.ranges[0] });
        } else {
            s.anchor = { row: row, column: column };
            s.ranges = [{ rowStart: row, rowEnd: row, columnStart: column, columnEnd: column }];
        }
        raise(s, "Selected", { detail: { cell: cellJson(s, row, column) } });
    }

    function selectRow(el, s, row) {
        const mode = s.props.rowSelection || "none";
        const data = rowsOf(s)[row];
        if (mode === "none" || data === undefined) return;
        const key = rowKey(s, data);
        const oldSelection = s.selectedRows.slice();
        const chosen = oldSelection.some((k) => JSON.stringify(k) === JSON.stringify(key));
        const newSelection = mode === "multiple"
            ? (chosen ? oldSelection.filter((k) => JSON.stringify(k) !== JSON.stringify(key)) : oldSelection.concat([key]))
            : [key];
        const detail = {
            oldSelection: oldSelection.map((k) => rowByKey(s, k)), newSelection: newSelection.map((k) => rowByKey(s, k)),
            added: chosen ? [] : [data], removed: chosen && mode === "multiple" ? [data] : oldSelection.filter((k) => JSON.stringify(k) !== JSON.stringify(key)).map((k) => rowByKey(s, k)),
            cancel: false,
        };
        raise(s, "RowSelectionChanging", { detail: detail });
        if (!detail.cancel) s.selectedRows = newSelection;
    }

    function rowByKey(s, key) {
        return rowsOf(s).find((r) => JSON.stringify(rowKey(s, r)) === JSON.stringify(key)) || key;
    }

    function editDetail(s, row, column, oldValue, newValue) {
        const data = rowsOf(s)[row];
        const key = rowKey(s, data);
        return {
            rowID: key, primaryKey: key, rowKey: key, cellID: { rowID: key, columnID: column, rowIndex: row },
            oldValue: oldValue, newValue: newValue, cancel: false, column: columnJson(columnsOf(s)[column], column),
            rowData: data, isAddRow: false, valid: true,
        };
    }

    function beginEdit(el, s, row, column, firstKey) {
        const col = columnsOf(s)[column];
        const data = rowsOf(s)[row];
        if (!col || !col.editable || data === undefined || s.editing) return;
        const oldValue = data[col.field];
        const enter = editDetail(s, row, column, oldValue, oldValue);
        raise(s, "CellEditEnter", { detail: enter });
        if (enter.cancel) return;
        s.editing = { row: row, column: column };
        const td = el.querySelector(`td[aria-rowindex="${row + 2}"][aria-colindex="${column + 1}"]`);
        if (td === null) return;
        const input = document.createElement("input");
        input.value = firstKey !== undefined ? firstKey : text(oldValue);
        td.replaceChildren(input);
        input.focus();
        input.addEventListener("keydown", (e) => {
            if (e.key === "Enter") endEdit(el, s, true);
            else if (e.key === "Escape") endEdit(el, s, false);
            e.stopPropagation();
        });
        input.addEventListener("blur", () => endEdit(el, s, true));
    }

    function endEdit(el, s, commit) {
        if (!s.editing) return;
        const { row, column } = s.editing;
        const td = el.querySelector(`td[aria-rowindex="${row + 2}"][aria-colindex="${column + 1}"]`);
        const input = td ? td.querySelector("input") : null;
        s.editing = null;
        const col = columnsOf(s)[column];
        const data = rowsOf(s)[row];
        const oldValue = data[col.field];
        if (commit && input !== null && input.value !== text(oldValue)) {
            const edit = editDetail(s, row, column, oldValue, input.value);
            raise(s, "CellEdit", { detail: edit });
            if (!edit.cancel) {
                data[col.field] = input.value;
                raise(s, "CellEditDone", { detail: editDetail(s, row, column, oldValue, input.value) });
            }
        }
        raise(s, "CellEditExit", { detail: editDetail(s, row, column, oldValue, data[col.field]) });
        renderGrid(el, s);
    }

    function bindGrid(el, s, wrap) {
        wrap.addEventListener("mousedown", (e) => {
            const cell = cellAt(e.target);
            if (cell === null || cell.row < 0 || (s.editing && s.editing.row === cell.row && s.editing.column === cell.column)) return;
            activate(el, s, cell.row, cell.column);
            if (e.button === 0) {
                selectCell(el, s, cell.row, cell.column, e.shiftKey);
                selectRow(el, s, cell.row);
            }
            markGrid(el, s);
        });
        wrap.addEventListener("click", (e) => {
            const cell = cellAt(e.target);
            if (cell !== null && cell.row >= 0) raise(s, "CellClick", { detail: { cell: cellJson(s, cell.row, cell.column), event: mouse(e) } });
        });
        wrap.addEventListener("dblclick", (e) => {
            const cell = cellAt(e.target);
            if (cell === null || cell.row < 0) return;
            raise(s, "DoubleClick", { detail: { cell: cellJson(s, cell.row, cell.column), event: mouse(e) } });
            beginEdit(el, s, cell.row, cell.column);
        });
        wrap.addEventListener("contextmenu", (e) => {
            const cell = cellAt(e.target);
            if (cell !== null && cell.row >= 0) raise(s, "ContextMenu", { detail: { cell: cellJson(s, cell.row, cell.column), event: mouse(e) } });
        });
        wrap.addEventListener("keydown", (e) => {
            if (s.editing) return;
            const args = { detail: { event: e, targetType: "dataCell", target: s.active ? cellJson(s, s.active.row, s.active.column) : null, cancel: false } };
            raise(s, "GridKeydown", args);
            if (args.detail.cancel || !s.active) return;
            const moves = { ArrowUp: [-1, 0], ArrowDown: [1, 0], ArrowLeft: [0, -1], ArrowRight: [0, 1] };
            if (moves[e.key]) {
                const row = Math.min(Math.max(s.active.row + moves[e.key][0], 0), rowsOf(s).length - 1);
                const column = Math.min(Math.max(s.active.column + moves[e.key][1], 0), columnsOf(s).length - 1);
                activate(el, s, row, column);
                selectCell(el, s, row, column, e.shiftKey);
                markGrid(el, s);
                e.preventDefault();
            } else if (e.key === "Enter" || e.key === "F2") {
                beginEdit(el, s, s.active.row, s.active.column);
            }
        });
        wrap.addEventListener("scroll", () => {
            const first = Array.from(wrap.querySelectorAll("tbody tr")).findIndex((tr) => tr.offsetTop + tr.offsetHeight > wrap.scrollTop);
            const startIndex = Math.max(first, 0);
            if (startIndex !== s.startIndex) {
                s.startIndex = startIndex;
                raise(s, "DataPreLoad", { detail: { startIndex: startIndex, chunkSize: rowsOf(s).length - startIndex } });
            }
        }, { passive: true });
        // Element members the pages' own scripts use on the grid.
        el.navigateTo = (row, column, callback) => gridMethods.navigateTo(el, s, [row, column]);
        el.endEdit = (commit) => endEdit(el, s, commit !== false);
        el.navigation = { get activeNode() { return s.active || null; } };
        el.getColumnByVisibleIndex = (index) => columnsOf(s)[index] || null;
        el.getCellByColumn = (row, field) => {
            const column = columnsOf(s).findIndex((c) => c.field === field);
            if (column < 0 || rowsOf(s)[row] === undefined) return null;
            const input = () => el.querySelector(`td[aria-rowindex="${row + 2}"][aria-colindex="${column + 1}"] input`);
            const cell = {
                get editMode() { return !!(s.editing && s.editing.row === row && s.editing.column === column); },
                set editMode(on) { if (on) beginEdit(el, s, row, column); else endEdit(el, s, true); },
                get editValue() { return input() !== null ? input().value : rowsOf(s)[row][field]; },
                set editValue(value) { if (input() !== null) input().value = value; },
            };
            cell.grid = { gridAPI: { crudService: { get cellInEditMode() { return !!s.editing; } } } };
            return cell;
        };
    }

    function mouse(e) {
        return { clientX: e.clientX, clientY: e.clientY, button: e.button, shiftKey: e.shiftKey, ctrlKey: e.ctrlKey };
    }

    const gridMethods = {
        selectRows(el, s, [keys, clear]) {
            s.selectedRows = (clear ? [] : s.selectedRows).concat(keys || []);
            markGrid(el, s);
        },
        deselectRows(el, s, [keys]) {
            const drop = new Set((keys || []).map((k) => JSON.stringify(k)));
            s.selectedRows = s.selectedRows.filter((k) => !drop.has(JSON.stringify(k)));
            markGrid(el, s);
        },
        deselectAllRows(el, s) {
            s.selectedRows = [];
            markGrid(el, s);
        },
        selectAllRows(el, s) {
            s.selectedRows = rowsOf(s).map((r) => rowKey(s, r));
            markGrid(el, s);
        },
        clearCellSelection(el, s) {
            s.ranges = [];
            markGrid(el, s);
        },
        navigateTo(el, s, [row, column]) {
            if (row < 0 || row >= rowsOf(s).length) return null;
            s.active = { row: row, column: column || 0 };
            markGrid(el, s);
            const td = el.querySelector(`td[aria-rowindex="${row + 2}"]`);
            if (td !== null) td.scrollIntoView({ block: "nearest" });
            raise(s, "ActiveNodeChange", { detail: { row: row, column: column || 0, level: 0, tag: "dataCell" } });
            return null;
        },
        getSelectedRanges(el, s) {
            return s.ranges;
        },
        getCellByColumn(el, s, [row, field]) {
            return cellJson(s, row, columnsOf(s).findIndex((c) => c.field === field));
        },
        getRowByIndex(el, s, [row]) {
            const data = rowsOf(s)[row];
            return data === undefined ? null : { index: row, key: rowKey(s, data), data: data };
        },
        getSelectedData(el, s) {
            return rowsOf(s).filter((r) => s.selectedRows.some((k) => JSON.stringify(k) === JSON.stringify(rowKey(s, r))));
        },
        endEdit(el, s, [commit]) {
            endEdit(el, s, commit !== false);
            return true;
        },
        "p:SelectedCells"(el, s) {
            const cells = [];
            for (const g of s.ranges) {
                for (let r = g.rowStart; r <= g.rowEnd; r++) {
                    for (let c = g.columnStart; c <= g.columnEnd; c++) {
                        const cell = cellJson(s, r, c);
                        if (cell !== null) cells.push(cell);
                    }
                }
            }
            return cells;
        },
        "p:SelectedRows"(el, s) {
            return s.selectedRows;
        },
    };

    const methods = {
        show(el, s) {
            s.props.open = true;
            renderers[s.kind](el, s);
        },
        hide(el, s) {
            s.props.open = false;
            renderers[s.kind](el, s);
        },
        toggle(el, s) {
            s.props.open = !s.props.open;
            renderers[s.kind](el, s);
        },
        registerIconFromText(el, s, [name, svg, collection]) {
            icons[collection + "/" + name] = svg;
            for (const icon of document.querySelectorAll("[data-ig-type]")) {
                if (stateOf(icon) && stateOf(icon).kind === "icon") renderers.icon(icon, stateOf(icon));
            }
        },
        focus(el) {
            (el.querySelector("input, textarea, select, [tabindex]") || el).focus();
        },
        blur(el) {
            const input = el.querySelector("input, textarea, select");
            if (input !== null) input.blur();
        },
        checkValidity(el) {
            const input = el.querySelector("input, textarea, select");
            return input === null || input.checkValidity();
        },
    };

    function decodeArgs(argsJson, typesJson) {
        const args = argsJson ? JSON.parse(argsJson) : [];
        const types = typesJson ? JSON.parse(typesJson) : [];
        return args.map((a, i) => {
            const type = (types[i] || "").toLowerCase();
            if (typeof a === "string" && (type === "bool" || type === "boolean")) return a === "true";
            if (typeof a === "string" && (type === "json" || type === "") && /^\s*[[{]/.test(a)) {
                try {
                    return JSON.parse(a);
                } catch (e) {
                    return a;
                }
            }
            return a;
        });
    }

    function readProperty(el, s, name) {
        const key = camel(name);
        if (key === "value" || key === "checked") {
            const input = el.querySelector(":scope > .fv-view input, :scope > .fv-view textarea, :scope > select.fv-view, :scope > input.fv-view");
            if (input !== null) return key === "checked" ? input.checked : input.value;
        }
        return s.props[key] === undefined ? null : s.props[key];
    }

    // ---- the calls ----

    window.igRegisterScript = (name, fn, isTemplate) => {
        scripts[name] = fn;
    };

    window.igRequestLoad = (moduleName) => null;

    window.igRender = (el, callback, controlId, payloadJson) => {
        if (!el) return;
        const payload = typeof payloadJson === "string" ? JSON.parse(payloadJson) : payloadJson;
        let s = stateOf(el);
        if (s === null) {
            s = el.__fv = { type: payload.type, kind: kindOf(payload.type), props: {}, refs: {}, selectedRows: [], ranges: [] };
        }
        s.callback = callback;
        s.id = controlId;
        for (const name in payload.props || {}) {
            const value = payload.props[name];
            const old = s.props[name];
            if (Array.isArray(value) && Array.isArray(old)) {
                // A collection of elements comes with each element's changed properties: keep the rest by name.
                s.props[name] = value.map((item) => {
                    const before = item && item.name ? old.find((o) => o && o.name === item.name) : undefined;
                    return before && typeof item === "object" ? Object.assign({}, before, item) : item;
                });
            } else {
                s.props[name] = value;
            }
        }
        Object.assign(s.refs, payload.refs || {});
        if (typeof s.props.id === "string" && s.props.id) el.id = s.props.id;
        try {
            renderers[s.kind](el, s);
        } catch (e) {
            console.error(e);
        }
    };

    window.igInvoke = (el, method, argsJson, typesJson, target) => {
        const s = stateOf(el);
        if (s === null) return null;
        const args = decodeArgs(argsJson, typesJson);
        let result = null;
        if (s.kind === "grid" && gridMethods[method]) {
            result = gridMethods[method](el, s, args);
        } else if (methods[method]) {
            result = methods[method](el, s, args);
        } else if (method.startsWith("p:")) {
            result = readProperty(el, s, method.substring(2));
        }
        return result === undefined || result === null ? null : JSON.stringify(result, jsonSafe);
    };

    window.igRefNotify = (el, refName, action, index, itemJson) => {
        const s = stateOf(el);
        if (s === null) return;
        const list = Array.isArray(s.refs[refName]) ? s.refs[refName] : (s.refs[refName] = []);
        const item = itemJson ? JSON.parse(itemJson) : null;
        switch (action) {
            case "insert": list.splice(index, 0, item); break;
            case "remove": list.splice(index, 1); break;
            case "set":
            case "update": list[index] = item; break;
            case "clear": list.length = 0; break;
        }
        renderers[s.kind](el, s);
    };

    window.igDispose = (el) => {
        if (el && el.__fv) {
            const v = el.querySelector(":scope > .fv-view");
            if (v !== null) v.remove();
            delete el.__fv;
        }
    };
})();

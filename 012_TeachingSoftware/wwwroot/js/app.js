// Browser-side helpers that the app's components call through JS interop.

// Client information: the server's view of the request (api/client-ip) and the browser's own.
window.clientInfoHelper = {
    fetchClientIpInfo: async function () {
        const response = await fetch("api/client-ip", { cache: "no-store" });
        return response.ok ? await response.json() : null;
    },
    fetchClientDetails: async function () {
        const response = await fetch("api/client-ip/details", { cache: "no-store" });
        return response.ok ? await response.json() : null;
    },
    checkApiHealth: async function () {
        try {
            const response = await fetch("api/client-ip/health", { cache: "no-store" });
            return response.ok;
        } catch (e) {
            return false;
        }
    },
    getClientSideInfo: function () {
        return {
            hostname: location.hostname,
            href: location.href,
            protocol: location.protocol,
            port: location.port,
            pathname: location.pathname,
            screenWidth: screen.width,
            screenHeight: screen.height,
            viewportWidth: window.innerWidth,
            viewportHeight: window.innerHeight,
            userAgent: navigator.userAgent,
            language: navigator.language,
            platform: navigator.platform,
            timezone: Intl.DateTimeFormat().resolvedOptions().timeZone,
            retrievedAt: new Date().toISOString()
        };
    }
};

// Keeps the browser from filling account inputs with saved credentials.
window.passwordAutocomplete = {
    setMultipleAutocompleteOff: function (ids, isOff) {
        for (const id of ids) {
            const element = document.getElementById(id);
            if (element) {
                element.setAttribute("autocomplete", isOff ? (element.type === "password" ? "new-password" : "off") : "on");
            }
        }
    },
    setRegisterAutocompleteNew: function (userIdId, passwordId, confirmId) {
        window.passwordAutocomplete.setMultipleAutocompleteOff([userIdId, passwordId, confirmId], true);
    },
    setPasswordChangeAutocomplete: function (passwordId, confirmId) {
        window.passwordAutocomplete.setMultipleAutocompleteOff([passwordId, confirmId], true);
    }
};

// Saves a stream sent from .NET (DotNetStreamReference) as a file.
window.downloadFileFromStream = async function (fileName, contentStreamReference) {
    const arrayBuffer = await contentStreamReference.arrayBuffer();
    const url = URL.createObjectURL(new Blob([arrayBuffer]));
    const anchor = document.createElement("a");
    anchor.href = url;
    anchor.download = fileName ?? "";
    anchor.click();
    anchor.remove();
    URL.revokeObjectURL(url);
};

// DirtyStateService: the browser asks before leaving (closing, reloading, another address) while the
// page holds unsaved edits.
window.dirtyStateGuard = { registered: false, beforeUnload: false, dirty: false };
window.registerNavigationGuard = function () {
    const guard = window.dirtyStateGuard;
    if (guard.registered) return;
    guard.registered = true;
    window.addEventListener("beforeunload", (e) => {
        if (!guard.beforeUnload || !guard.dirty) return;
        e.preventDefault();
        e.returnValue = "";
    });
};
window.enableBeforeUnload = function () { window.dirtyStateGuard.beforeUnload = true; };
window.disableBeforeUnload = function () { window.dirtyStateGuard.beforeUnload = false; };
window.setDirtyState = function (isDirty) { window.dirtyStateGuard.dirty = !!isDirty; };

// Swipe paging of the list pages: a horizontal swipe on the element reports isRightSwipe to the
// component's method; resetSwipeDetection forgets a touch begun on the page left behind.
window.swipeDetection = { startX: null, startY: null };
window.initializeSwipeDetection = function (elementId, methodName, dotNetRef) {
    const element = document.getElementById(elementId);
    if (!element) return;
    const state = window.swipeDetection;
    element.addEventListener("touchstart", (e) => {
        state.startX = e.touches[0].clientX;
        state.startY = e.touches[0].clientY;
    }, { passive: true });
    element.addEventListener("touchend", (e) => {
        if (state.startX === null) return;
        const dx = e.changedTouches[0].clientX - state.startX;
        const dy = e.changedTouches[0].clientY - state.startY;
        state.startX = state.startY = null;
        if (Math.abs(dx) >= 50 && Math.abs(dx) > Math.abs(dy)) {
            dotNetRef.invokeMethodAsync(methodName, dx > 0);
        }
    }, { passive: true });
};
window.resetSwipeDetection = function () {
    window.swipeDetection.startX = window.swipeDetection.startY = null;
};

// ScreenSizeMonitorService: the window's size now and on each resize; forceResize lets the
// components that lay out on resize do so again without reporting the same size back.
window.screenSizeState = { forcing: false };
window.getScreenSize = function () {
    return { width: window.innerWidth, height: window.innerHeight };
};
window.setScreenSizeListener = function (dotNetRef, methodName) {
    window.addEventListener("resize", () => {
        if (!window.screenSizeState.forcing) {
            dotNetRef.invokeMethodAsync(methodName, window.innerWidth, window.innerHeight);
        }
    });
};
window.forceResize = function () {
    window.screenSizeState.forcing = true;
    window.dispatchEvent(new Event("resize"));
    window.screenSizeState.forcing = false;
};

// Element helpers of the pages.
window.getElementWidth = function (id) {
    const element = document.getElementById(id);
    return element ? Math.round(element.getBoundingClientRect().width) : 0;
};
window.scrollToElement = function (id) {
    document.getElementById(id)?.scrollIntoView({ behavior: "smooth", block: "start" });
};
window.openNewTab = function (url, target) {
    window.open(url, target);
};
window.showConfirm = function (message) {
    return window.confirm(message);
};
// The ContextMenu of the parameter edit page: a click anywhere in the document calls the component's
// method with the given arguments; once the component is gone the call fails and the listener goes.
window.addDocumentClickListener = function (dotNetRef, methodName, ...args) {
    const listener = () => dotNetRef.invokeMethodAsync(methodName, ...args)
        .catch(() => document.removeEventListener("click", listener));
    document.addEventListener("click", listener);
};
// The servo monitor's tab strip scrolls vertically within the height of its main area.
window.enableTabsVerticalScroll = function (tabsId, mainAreaId) {
    const tabs = document.getElementById(tabsId);
    const mainArea = document.getElementById(mainAreaId);
    if (!tabs) return;
    tabs.style.overflowY = "auto";
    if (mainArea) tabs.style.maxHeight = mainArea.clientHeight + "px";
};

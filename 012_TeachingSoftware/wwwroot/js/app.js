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

// List pages (user parameters, position data, registered alarms): a horizontal swipe on the element
// calls the component's method with true for a right swipe, false for a left one; a navigation resets it.
window.swipeDetection = null;
window.initializeSwipeDetection = function (elementId, methodName, dotNetReference) {
    window.resetSwipeDetection();
    const element = document.getElementById(elementId);
    if (!element) return;
    let startX = null, startY = null;
    const onStart = (e) => { startX = e.changedTouches[0].clientX; startY = e.changedTouches[0].clientY; };
    const onEnd = (e) => {
        if (startX === null) return;
        const dx = e.changedTouches[0].clientX - startX, dy = e.changedTouches[0].clientY - startY;
        startX = null;
        if (Math.abs(dx) > 50 && Math.abs(dx) > Math.abs(dy)) dotNetReference.invokeMethodAsync(methodName, dx > 0);
    };
    element.addEventListener("touchstart", onStart);
    element.addEventListener("touchend", onEnd);
    window.swipeDetection = { element, onStart, onEnd };
};
window.resetSwipeDetection = function () {
    const s = window.swipeDetection;
    if (!s) return;
    s.element.removeEventListener("touchstart", s.onStart);
    s.element.removeEventListener("touchend", s.onEnd);
    window.swipeDetection = null;
};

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

// Swipe detection of the mobile list pages: a horizontal swipe over the element with id areaId calls
// methodName(isRightSwipe) on the page's .NET object; resetSwipeDetection detaches it when the page is left.
let swipeDetection = null;
window.initializeSwipeDetection = function (areaId, methodName, dotNetObject) {
    window.resetSwipeDetection();
    const area = document.getElementById(areaId);
    if (area === null) return;
    let start = null;
    const onStart = (e) => { start = e.changedTouches[0]; };
    const onEnd = (e) => {
        if (start === null) return;
        const dx = e.changedTouches[0].clientX - start.clientX;
        const dy = e.changedTouches[0].clientY - start.clientY;
        start = null;
        if (Math.abs(dx) > 50 && Math.abs(dx) > Math.abs(dy)) dotNetObject.invokeMethodAsync(methodName, dx > 0);
    };
    area.addEventListener("touchstart", onStart, { passive: true });
    area.addEventListener("touchend", onEnd);
    swipeDetection = () => { area.removeEventListener("touchstart", onStart); area.removeEventListener("touchend", onEnd); };
};
window.resetSwipeDetection = function () {
    if (swipeDetection !== null) swipeDetection();
    swipeDetection = null;
};

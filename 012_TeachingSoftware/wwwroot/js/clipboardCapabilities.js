// Reports what the browser's Clipboard API offers to this page (read by ClipboardCapabilitiesService).
export async function getClipboardCapabilities() {
    const clipboard = navigator.clipboard;
    const isClipboardApiSupported = !!clipboard;
    const isWriteTextSupported = isClipboardApiSupported && typeof clipboard.writeText === "function";
    const isReadTextSupported = isClipboardApiSupported && typeof clipboard.readText === "function";

    // A permission the browser can't be asked about counts as granted when the API itself is there;
    // the browser then asks the user on the first use.
    async function isGranted(name, supported) {
        if (!supported) {
            return false;
        }
        if (!navigator.permissions || !navigator.permissions.query) {
            return true;
        }
        try {
            const status = await navigator.permissions.query({ name: name });
            return status.state !== "denied";
        } catch {
            return true;
        }
    }

    return {
        isClipboardApiSupported: isClipboardApiSupported,
        isWriteTextSupported: isWriteTextSupported,
        isReadTextSupported: isReadTextSupported,
        isSecureContext: window.isSecureContext === true,
        isWritePermissionGranted: await isGranted("clipboard-write", isWriteTextSupported),
        isReadPermissionGranted: await isGranted("clipboard-read", isReadTextSupported)
    };
}

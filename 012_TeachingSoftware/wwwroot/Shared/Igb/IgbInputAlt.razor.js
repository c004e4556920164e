// Validity check of IgbInputAlt: checkValidity(element) is true when the input inside the
// component's element satisfies its constraints (required, min, max, pattern, length).
export function checkValidity(element) {
    if (!element) {
        return false;
    }
    if (typeof element.checkValidity === "function") {
        return element.checkValidity();
    }
    const input = element.querySelector("input, textarea");
    return input !== null && input.checkValidity();
}

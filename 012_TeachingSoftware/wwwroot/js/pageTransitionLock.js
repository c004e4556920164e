// Browser-level leaving (closing or reloading the tab, typing another address) of a page that
// PageTransitionLock guards. In-app route changes are left to its NavigationLock.
//   initializeDotNetHelper(dotNetHelper, methodName): the component called back when leaving is stopped
//   setNavigationAllowed(isAllowed): false while the page holds edits that leaving would lose

let dotNetHelper = null;
let callbackMethodName = null;
let isNavigationAllowed = true;

window.initializeDotNetHelper = (helper, methodName) => {
    dotNetHelper = helper;
    callbackMethodName = methodName;
};

window.setNavigationAllowed = (isAllowed) => {
    isNavigationAllowed = isAllowed;
};

window.addEventListener("beforeunload", (e) => {
    if (isNavigationAllowed) {
        return;
    }
    // The browser asks the user whether to leave; the page is told so it can offer to save.
    e.preventDefault();
    e.returnValue = "";
    if (dotNetHelper !== null) {
        dotNetHelper.invokeMethodAsync(callbackMethodName).catch(() => { });
    }
});

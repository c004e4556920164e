namespace FenvaVan.Blazor.Controls.Util {
    [System.Runtime.CompilerServices.JAVADontHide]
    [System.Runtime.CompilerServices.SwiftWidget]
    [System.Runtime.CompilerServices.KotlinWidget]
    [System.Runtime.CompilerServices.XamWidget]
    [System.Runtime.CompilerServices.UwpWidget]
    public enum InterpolationMode {
        /// <summary>
        /// RGB is 0 and therefore the default; HSV is 1.
        /// </summary>
        RGB,
        HSV
    }
}

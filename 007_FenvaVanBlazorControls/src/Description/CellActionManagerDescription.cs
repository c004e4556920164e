namespace FenvaVan.Blazor.Controls.Description {
    /// <summary>
    /// Abstract, so no constructor is registered for it. Only its two property keys go into the
    /// context under "CellActionManager".
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    [System.Runtime.CompilerServices.DontHide]
    public abstract class CellActionManagerDescription : Description {

        public virtual string Type => "CellActionManager";
        public CellActionManagerDescription(){ }
        private bool _isControlPressed;
        [System.Runtime.CompilerServices.ClientName("isControlPressed")]
        public bool IsControlPressed { get { return _isControlPressed; } set { _isControlPressed = value; MarkDirty("IsControlPressed"); } }
        private bool _isShiftPressed;
        [System.Runtime.CompilerServices.ClientName("isShiftPressed")]
        public bool IsShiftPressed { get { return _isShiftPressed; } set { _isShiftPressed = value; MarkDirty("IsShiftPressed"); } }
    }
}

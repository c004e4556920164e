using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments carrying one integer status, marshalled both to and from the renderer.
    /// </summary>
    public class IgbTriangulationStatusEventArgs : BaseRendererElement
    {

        private int _currentStatus = default(int);

        public override string Type { get { return "TriangulationStatusEventArgs"; } }

        public IgbTriangulationStatusEventArgs() : base()
        {
        }

        [Parameter]
        public int CurrentStatus
        {
            get { return _currentStatus; }
            set
            {
                // The first assignment is marked dirty even if it equals the default 0.
                if (_currentStatus != value || !IsPropDirty(nameof(CurrentStatus)))
                {
                    MarkPropDirty(nameof(CurrentStatus));
                }
                _currentStatus = value;
            }
        }

        public override object? FindByName(string name)
        {
            var foundCore = base.FindByName(name);
            if (foundCore != null)
            {
                return foundCore;
            }

            return null;
        }
        #region serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(CurrentStatus))) { ser.AddNumberProp("currentStatus", _currentStatus); }
        }
        #endregion
        #region events marshaling
        /// @hidden
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Sent as a string, and only when dirty. FromEventJson reads it back through
            // ReturnToInt.
            if (IsPropDirty(nameof(CurrentStatus))) { args["currentStatus"] = _currentStatus.ToString(); }
        }

        /// @hidden
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while fields are filled from renderer data, so the fill
            // is not reported upward as a local change.
            SuppressParentNotify = true;
            // If the key is missing, CurrentStatus keeps its previous value.
            if (args.ContainsKey("currentStatus")) { CurrentStatus = ReturnToInt(args["currentStatus"])!; }
            SuppressParentNotify = false;
        }
        #endregion
    }
}

using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    public class IgbUploadStringCompletedEventArgs : IgbAsyncCompletedEventArgs
    {

        private string? _result = null;

        public override string Type { get { return "UploadStringCompletedEventArgs"; } }

        public IgbUploadStringCompletedEventArgs() : base()
        {
        }

        /// <summary>
        /// The setter is protected. The value arrives from renderer event data through
        /// FromEventJson, not from callers.
        /// </summary>
        public string? Result
        {
            get { return _result; }
            protected set
            {
                if (_result != value || !IsPropDirty(nameof(Result)))
                {
                    MarkPropDirty(nameof(Result));
                }
                _result = value;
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
            if (IsPropDirty(nameof(Result))) { ser.AddStringProp("result", _result); }
        }
        #endregion
        #region events marshaling
        /// @hidden
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Added only when dirty, so a result that was never assigned is left out of the event
            // data.
            if (IsPropDirty(nameof(Result))) { args["result"] = _result; }
        }

        /// @hidden
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // A missing "result" key keeps the previous value. The null-forgiving operator is
            // compile-time only and does not stop a null being stored.
            if (args.ContainsKey("result")) { Result = ReturnToString(args["result"])!; }
            SuppressParentNotify = false;
        }
        #endregion
    }
}

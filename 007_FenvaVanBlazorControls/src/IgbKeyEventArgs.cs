using System;
using System.Runtime;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbKeyEventArgs : BaseRendererElement
    {
        private string? _originalEventRef;
        private object? _originalEvent;
        private string? _originalEventScript;
        private bool _alt;
        private bool _ctrl;
        private int _keyCode;
        private Controls.ModifierKeys _modifiers;
        private bool _shift;
        private bool _defaultPrevented;

        /// <summary>
        /// Key event data. The setters are protected, so outside code reads these values and sets
        /// only OriginalEventScript; FromEventJson fills the rest.
        /// </summary>
        public override string Type => "KeyEventArgs";

        public IgbKeyEventArgs() : base()
        {
        }

        public object? OriginalEvent
        {
            get
            {
                return _originalEvent;
            }
            protected set
            {
                var oldValue = _originalEvent;
                // OriginalEvent is not written by SerializeCore. It crosses only in ToEventJson,
                // and its ref name goes to _originalEventRef through the callback.
                if (oldValue != value || !IsPropDirty("OriginalEvent"))
                {
                    MarkPropDirty("OriginalEvent");
                    _originalEvent = value;
                    OnRefChanged("OriginalEvent", oldValue, value, false, false, (refName, old, newValue) => { _originalEventRef = refName; MarkPropDirty("OriginalEventRef"); });
                }
            }
        }
#pragma warning disable CS1591
        [Parameter()]
        public string? OriginalEventScript
        {
            get
            {
                return _originalEventScript;
            }
            set
            {
                string? oldValue = _originalEventScript;
                // Uses the "OriginalEvent" dirty key and the same ref callback as OriginalEvent.
                // It differs only in the first flag passed to OnRefChanged.
                if (oldValue != value || !IsPropDirty("OriginalEvent"))
                {
                    MarkPropDirty("OriginalEvent");
                    OnRefChanged("OriginalEvent", oldValue, value, true, false, (refName, old, newValue) => { _originalEventRef = refName; MarkPropDirty("OriginalEventRef"); });
                }
            }
        }
#pragma warning restore CS1591

        public bool Alt
        {
            get
            {
                return _alt;
            }
            protected set
            {
                // Any assignment leaves the key dirty, including a first assignment equal to the
                // default false.
                if (_alt != value || !IsPropDirty("Alt"))
                {
                    MarkPropDirty("Alt");
                }
                _alt = value;
            }
        }

        public bool Ctrl
        {
            get
            {
                return _ctrl;
            }
            protected set
            {
                if (_ctrl != value || !IsPropDirty("Ctrl"))
                {
                    MarkPropDirty("Ctrl");
                }
                _ctrl = value;
            }
        }

        public int KeyCode
        {
            get
            {
                return _keyCode;
            }
            protected set
            {
                // KeyCode 0 is the default. Assigning 0 on a fresh instance is still marked and
                // sent.
                if (_keyCode != value || !IsPropDirty("KeyCode"))
                {
                    MarkPropDirty("KeyCode");
                }
                _keyCode = value;
            }
        }

        public Controls.ModifierKeys Modifiers
        {
            get
            {
                return _modifiers;
            }
            protected set
            {
                if (_modifiers != value || !IsPropDirty("Modifiers"))
                {
                    MarkPropDirty("Modifiers");
                }
                _modifiers = value;
            }
        }

        public bool Shift
        {
            get
            {
                return _shift;
            }
            protected set
            {
                if (_shift != value || !IsPropDirty("Shift"))
                {
                    MarkPropDirty("Shift");
                }
                _shift = value;
            }
        }

        public bool DefaultPrevented
        {
            get
            {
                return _defaultPrevented;
            }
            protected set
            {
                if (_defaultPrevented != value || !IsPropDirty("DefaultPrevented"))
                {
                    MarkPropDirty("DefaultPrevented");
                }
                _defaultPrevented = value;
            }
        }

        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }
        /// <summary>
        /// These call browser methods of the same names with no arguments. DefaultPrevented is not
        /// changed here, only by a later FromEventJson that carries defaultPrevented.
        /// </summary>
        public async System.Threading.Tasks.Task PreventDefaultAsync()
        {
            await InvokeMethod("preventDefault", new object[] { }, new string[] { },null);
        }
        public void PreventDefault()
        {
            InvokeMethodSync("preventDefault", new object[] { }, new string[] { },null);
        }
        public async System.Threading.Tasks.Task StopPropagationAsync()
        {
            await InvokeMethod("stopPropagation", new object[] { }, new string[] { },null);
        }
        public void StopPropagation()
        {
            InvokeMethodSync("stopPropagation", new object[] { }, new string[] { },null);
        }

        #region Serialization/Deserialization
        /// <summary>
        /// Writes only dirty flags and codes. OriginalEvent is left out here and travels only in
        /// event JSON.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
#pragma warning disable CS8073
            if (IsPropDirty("Alt")) {
                ser.AddBooleanProp("alt", _alt);
            }
            if (IsPropDirty("Ctrl")) {
                ser.AddBooleanProp("ctrl", _ctrl);
            }
            if (IsPropDirty("KeyCode")) {
                ser.AddNumberProp("keyCode", _keyCode);
            }
            if (IsPropDirty("Modifiers")) {
                ser.AddEnumProp("modifiers", _modifiers);
            }
            if (IsPropDirty("Shift")) {
                ser.AddBooleanProp("shift", _shift);
            }
            if (IsPropDirty("DefaultPrevented")) {
                ser.AddBooleanProp("defaultPrevented", _defaultPrevented);
            }
#pragma warning restore CS8073
        }
        /// <summary>
        /// Event JSON values are strings. bool.ToString gives "True"/"False", so ToLower yields
        /// "true"/"false". KeyCode 65 becomes "65", and Modifiers goes through EnumToString.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.ToEventJson(control, args);
#pragma warning disable CS8073
            if (IsPropDirty("OriginalEvent")) {
                    args["originalEvent"] = ObjectToParam(_originalEvent);
            }
            if (IsPropDirty("Alt")) {
                    args["alt"] = _alt.ToString().ToLower();
            }
            if (IsPropDirty("Ctrl")) {
                    args["ctrl"] = _ctrl.ToString().ToLower();
            }
            if (IsPropDirty("KeyCode")) {
                    args["keyCode"] = _keyCode.ToString();
            }
            if (IsPropDirty("Modifiers")) {
                    args["modifiers"] = EnumToString<Controls.ModifierKeys>(_modifiers);
            }
            if (IsPropDirty("Shift")) {
                    args["shift"] = _shift.ToString().ToLower();
            }
            if (IsPropDirty("DefaultPrevented")) {
                    args["defaultPrevented"] = _defaultPrevented.ToString().ToLower();
            }
#pragma warning restore CS8073
        }
        /// <summary>
        /// Applies only the keys present in args; absent keys keep their current value and dirty
        /// state. Each value passes through its setter, so every applied key becomes dirty.
        /// SuppressParentNotify is raised for these assignments and cleared after.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
#pragma warning disable CS8073
            if (args.ContainsKey("originalEvent")) {
                // Converted with no type name and stored as a plain object.
                OriginalEvent = (object)ConvertReturnValue(args["originalEvent"], null, false);
            }
            if (args.ContainsKey("alt")) {
                Alt = ReturnToBoolean(args["alt"]);
            }
            if (args.ContainsKey("ctrl")) {
                Ctrl = ReturnToBoolean(args["ctrl"]);
            }
            if (args.ContainsKey("keyCode")) {
                KeyCode = ReturnToInt(args["keyCode"]);
            }
            if (args.ContainsKey("modifiers")) {
                Modifiers = StringToEnum<Controls.ModifierKeys>(args["modifiers"]);
            }
            if (args.ContainsKey("shift")) {
                Shift = ReturnToBoolean(args["shift"]);
            }
            if (args.ContainsKey("defaultPrevented")) {
                DefaultPrevented = ReturnToBoolean(args["defaultPrevented"]);
            }
#pragma warning restore CS8073
            SuppressParentNotify = false;
        }
        #endregion
    }
}

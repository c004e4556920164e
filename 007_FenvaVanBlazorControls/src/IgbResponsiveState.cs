using System;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Holds a width range, a manual flag and three lifecycle callbacks. The callbacks reach the
    /// client as reference strings serialized under the *Ref keys, not as delegates.
    /// </summary>
    public  class IgbResponsiveState  : BaseRendererElement 
    {
        #region Members
        private double _minimumWidth;
        private double _maximumWidth;
        private bool _isManualState;
        private string _stateEnteringRef;
        private string _stateEnteringScript;
        private EventCallback<IgbResponsiveStateEnteringEventArgs>? _stateEntering;
        private string _stateEnteredRef;
        private string _stateEnteredScript;
        private EventCallback<IgbResponsiveStateEnteredEventArgs>? _stateEntered;
        private string _stateExitedRef;
        private string _stateExitedScript;
        private EventCallback<IgbResponsiveStateExitedEventArgs>? _stateExited;
        #endregion

        #region Internals
        ///<summary>@hidden</summary>
        public override string Type { get => "ResponsiveState"; }

        #endregion

        #region Constructor
        /// <summary>@hidden</summary>
        public IgbResponsiveState() : base()
        {
        }

        #endregion

        #region Events
        #endregion

        #region Public Properties

        /// <summary>@hidden</summary>
        [Parameter]
        public double MinimumWidth
        {
            get => _minimumWidth;
            set
            {
                // The first assignment marks the width dirty even when it is 0, so an explicit
                // zero is serialized.
                if (_minimumWidth != value || !IsPropDirty(nameof(MinimumWidth)))
                {
                    MarkPropDirty(nameof(MinimumWidth));
                }
                _minimumWidth = value;
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public double MaximumWidth
        {
            get => _maximumWidth;
            set
            {
                // MaximumWidth is not compared with MinimumWidth here. Each width is marked and
                // serialized on its own.
                if (_maximumWidth != value || !IsPropDirty(nameof(MaximumWidth)))
                {
                    MarkPropDirty(nameof(MaximumWidth));
                }
                _maximumWidth = value;
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public bool IsManualState
        {
            get => _isManualState;
            set
            {
                if (_isManualState != value || !IsPropDirty(nameof(IsManualState)))
                {
                    MarkPropDirty(nameof(IsManualState));
                }
                _isManualState = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object obj;
            obj = base.FindByName(name);
            if (obj != null)
                return obj;
            obj = null;
            if (obj != null)
                return obj;
            return null;
        }

        /// <summary>@hidden</summary>
        public async Task<IgbResponsiveState> AddResponsivePhaseAsync(IgbResponsivePhase phase)
        {
            // The phase is sent as "Json" and the result is cast back to IgbResponsiveState. The
            // cast throws if the converted value is another type.
            var __retVal = await InvokeMethod("addResponsivePhase",new object[]{ObjectToParam(phase),},new string[]{"Json",},null);
            return (IgbResponsiveState)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public IgbResponsiveState AddResponsivePhase(IgbResponsivePhase phase)
        {
            var __retVal = InvokeMethodSync("addResponsivePhase",new object[]{ObjectToParam(phase),},new string[]{"Json",},null);
            return (IgbResponsiveState)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public async Task<IgbResponsivePhase> ResponsivePhaseAsync()
        {
            var __retVal = await InvokeMethod("responsivePhase",new object[]{},new string[]{},null);
            return (IgbResponsivePhase)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        public IgbResponsivePhase ResponsivePhase()
        {
            var __retVal = InvokeMethodSync("responsivePhase",new object[]{},new string[]{},null);
            return (IgbResponsivePhase)(ConvertReturnValue(__retVal,  null, false));
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public string StateEnteringScript
        {
            get => _stateEnteringScript;
            set
            {
                // A script name is not kept as a delegate. OnRefChanged's callback stores the
                // reference name and marks StateEnteringRef dirty, so SerializeCore sends it.
                OnRefChanged("StateEntering", null, value, true, false, (refName, oldValue, newValue) => { _stateEnteringRef = refName; MarkPropDirty("StateEnteringRef"); });
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public EventCallback<IgbResponsiveStateEnteringEventArgs> StateEntering
        {
            // Returns Empty instead of null when no callback is set, so the value can be compared
            // against Empty.
            get => _stateEntering ?? EventCallback<IgbResponsiveStateEnteringEventArgs>.Empty;
            set {
                // A non-empty callback is stored and re-registered only when CompareEventCallbacks
                // reports a change, so the same delegate reassigned on a Blazor re-render is not
                // registered again. The reference becomes "event:::StateEntering". Assigning Empty
                // clears the handler and the reference, and still marks it dirty so the null
                // reference is serialized.
                if (!value.Equals(EventCallback<IgbResponsiveStateEnteringEventArgs>.Empty)) { if (!CompareEventCallbacks(value, _stateEntering, ref eventCallbacksCache)) { _stateEntering = value; SetHandler<IgbResponsiveStateEnteringEventArgs>(Name, "StateEntering", value, (args) => {}); OnRefChanged("StateEntering", null, "event:::StateEntering", true, false, (refName, oldValue, newValue) => { _stateEnteringRef = refName; MarkPropDirty("StateEnteringRef"); }); }    }
                else { _stateEntering = null; SetHandler<IgbResponsiveStateEnteringEventArgs>(Name, "StateEntering", null, null); OnRefChanged("StateEntering", null, null, true, false, (refName, oldValue, newValue) => { _stateEnteringRef = null; MarkPropDirty("StateEnteringRef"); });  }
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public string StateEnteredScript
        {
            get => _stateEnteredScript;
            set
            {
                // Same reference path as StateEnteringScript, recorded under StateEnteredRef.
                OnRefChanged("StateEntered", null, value, true, false, (refName, oldValue, newValue) => { _stateEnteredRef = refName; MarkPropDirty("StateEnteredRef"); });
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public EventCallback<IgbResponsiveStateEnteredEventArgs> StateEntered
        {
            get => _stateEntered ?? EventCallback<IgbResponsiveStateEnteredEventArgs>.Empty;
            set {
                // Same change check and Empty handling as StateEntering, with the marker
                // "event:::StateEntered".
                if (!value.Equals(EventCallback<IgbResponsiveStateEnteredEventArgs>.Empty)) { if (!CompareEventCallbacks(value, _stateEntered, ref eventCallbacksCache)) { _stateEntered = value; SetHandler<IgbResponsiveStateEnteredEventArgs>(Name, "StateEntered", value, (args) => {}); OnRefChanged("StateEntered", null, "event:::StateEntered", true, false, (refName, oldValue, newValue) => { _stateEnteredRef = refName; MarkPropDirty("StateEnteredRef"); }); }    }
                else { _stateEntered = null; SetHandler<IgbResponsiveStateEnteredEventArgs>(Name, "StateEntered", null, null); OnRefChanged("StateEntered", null, null, true, false, (refName, oldValue, newValue) => { _stateEnteredRef = null; MarkPropDirty("StateEnteredRef"); });  }
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public string StateExitedScript
        {
            get => _stateExitedScript;
            set
            {
                // Same reference path as StateEnteringScript, recorded under StateExitedRef.
                OnRefChanged("StateExited", null, value, true, false, (refName, oldValue, newValue) => { _stateExitedRef = refName; MarkPropDirty("StateExitedRef"); });
            }
        }

        /// <summary>@hidden</summary>
        [Parameter]
        public EventCallback<IgbResponsiveStateExitedEventArgs> StateExited
        {
            get => _stateExited ?? EventCallback<IgbResponsiveStateExitedEventArgs>.Empty;
            set {
                // Same change check and Empty handling as StateEntering, with the marker
                // "event:::StateExited".
                if (!value.Equals(EventCallback<IgbResponsiveStateExitedEventArgs>.Empty)) { if (!CompareEventCallbacks(value, _stateExited, ref eventCallbacksCache)) { _stateExited = value; SetHandler<IgbResponsiveStateExitedEventArgs>(Name, "StateExited", value, (args) => {}); OnRefChanged("StateExited", null, "event:::StateExited", true, false, (refName, oldValue, newValue) => { _stateExitedRef = refName; MarkPropDirty("StateExitedRef"); }); }    }
                else { _stateExited = null; SetHandler<IgbResponsiveStateExitedEventArgs>(Name, "StateExited", null, null); OnRefChanged("StateExited", null, null, true, false, (refName, oldValue, newValue) => { _stateExitedRef = null; MarkPropDirty("StateExitedRef"); });  }
            }
        }

        #region Serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(MinimumWidth)))
                ser.AddNumberProp("minimumWidth", _minimumWidth);
            if (IsPropDirty(nameof(MaximumWidth)))
                ser.AddNumberProp("maximumWidth", _maximumWidth);
            if (IsPropDirty(nameof(IsManualState)))
                ser.AddBooleanProp("isManualState", _isManualState);
            // Callbacks are tracked under the *Ref names, not the event property names. These
            // strings must match the ones passed to MarkPropDirty in the callback setters, or the
            // references are never sent.
            if (IsPropDirty("StateEnteringRef"))
                ser.AddStringProp("stateEnteringRef", _stateEnteringRef);
            if (IsPropDirty("StateEnteredRef"))
                ser.AddStringProp("stateEnteredRef", _stateEnteredRef);
            if (IsPropDirty("StateExitedRef"))
                ser.AddStringProp("stateExitedRef", _stateExitedRef);
        }

        #endregion

    }
}

using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Settings for one animation phase. Timings are whole milliseconds and are not range-checked
    /// here, so zero or negative values go to the renderer as given.
    /// </summary>
    public class IgbGridAnimationPhaseSettings : BaseRendererElement
    {

        private int _durationMilliseconds;
        [Parameter]
        public int DurationMilliseconds
        {
            get
            {
                return _durationMilliseconds;
            }
            set
            {
                // The first assignment is always marked. An explicit 0 is sent, while a property
                // never assigned is omitted and the renderer keeps its own value.
                if (this._durationMilliseconds != value || !IsPropDirty("DurationMilliseconds")) {
                    MarkPropDirty("DurationMilliseconds");
                }
                this._durationMilliseconds = value;
            }
        }

        private int _holdInitialMilliseconds;
        [Parameter]
        public int HoldInitialMilliseconds
        {
            get
            {
                return _holdInitialMilliseconds;
            }
            set
            {
                if (this._holdInitialMilliseconds != value || !IsPropDirty("HoldInitialMilliseconds")) {
                    MarkPropDirty("HoldInitialMilliseconds");
                }
                this._holdInitialMilliseconds = value;
            }
        }

        private int _perItemDelayMilliseconds;
        [Parameter]
        public int PerItemDelayMilliseconds
        {
            get
            {
                return _perItemDelayMilliseconds;
            }
            set
            {
                if (this._perItemDelayMilliseconds != value || !IsPropDirty("PerItemDelayMilliseconds")) {
                    MarkPropDirty("PerItemDelayMilliseconds");
                }
                this._perItemDelayMilliseconds = value;
            }
        }

        private int _subItemDurationMilliseconds;
        [Parameter]
        public int SubItemDurationMilliseconds
        {
            get
            {
                return _subItemDurationMilliseconds;
            }
            set
            {
                if (this._subItemDurationMilliseconds != value || !IsPropDirty("SubItemDurationMilliseconds")) {
                    MarkPropDirty("SubItemDurationMilliseconds");
                }
                this._subItemDurationMilliseconds = value;
            }
        }

        private int _desiredSubItemDurationMilliseconds;
        [Parameter]
        public int DesiredSubItemDurationMilliseconds
        {
            get
            {
                return _desiredSubItemDurationMilliseconds;
            }
            set
            {
                if (this._desiredSubItemDurationMilliseconds != value || !IsPropDirty("DesiredSubItemDurationMilliseconds")) {
                    MarkPropDirty("DesiredSubItemDurationMilliseconds");
                }
                this._desiredSubItemDurationMilliseconds = value;
            }
        }

        /// <summary>
        /// false is also the field's default, so only an assignment makes the value part of the
        /// output.
        /// </summary>
        private bool _shouldItemsFinishSimultaneously;
        [Parameter]
        public bool ShouldItemsFinishSimultaneously
        {
            get
            {
                return _shouldItemsFinishSimultaneously;
            }
            set
            {
                if (this._shouldItemsFinishSimultaneously != value || !IsPropDirty("ShouldItemsFinishSimultaneously")) {
                    MarkPropDirty("ShouldItemsFinishSimultaneously");
                }
                this._shouldItemsFinishSimultaneously = value;
            }
        }

        /// <summary>
        /// An unassigned field holds the enum's zero value and is not sent. Assigning that same
        /// value explicitly marks it and sends it.
        /// </summary>
        private GridEasingFunctionType _easingFunctionType;
        [Parameter]
        public GridEasingFunctionType EasingFunctionType
        {
            get
            {
                return _easingFunctionType;
            }
            set
            {
                if (this._easingFunctionType != value || !IsPropDirty("EasingFunctionType")) {
                    MarkPropDirty("EasingFunctionType");
                }
                this._easingFunctionType = value;
            }
        }




        public override string Type
        {
            get
            {
                return "GridAnimationPhaseSettings";
            }
        }

        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }

            object res = null;

            if (res != null)
                return res;
            return null;

        }

        public IgbGridAnimationPhaseSettings() : base()
        {
        }

        /// <summary>
        /// This class overrides neither ToEventJson nor FromEventJson, so these values are only
        /// sent to the renderer and are not read back here.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("DurationMilliseconds"))
            {
                ser.AddNumberProp("durationMilliseconds", _durationMilliseconds);
            }
            if (IsPropDirty("HoldInitialMilliseconds"))
            {
                ser.AddNumberProp("holdInitialMilliseconds", _holdInitialMilliseconds);
            }
            if (IsPropDirty("PerItemDelayMilliseconds"))
            {
                ser.AddNumberProp("perItemDelayMilliseconds", _perItemDelayMilliseconds);
            }
            if (IsPropDirty("SubItemDurationMilliseconds"))
            {
                ser.AddNumberProp("subItemDurationMilliseconds", _subItemDurationMilliseconds);
            }
            if (IsPropDirty("DesiredSubItemDurationMilliseconds"))
            {
                ser.AddNumberProp("desiredSubItemDurationMilliseconds", _desiredSubItemDurationMilliseconds);
            }
            if (IsPropDirty("ShouldItemsFinishSimultaneously"))
            {
                ser.AddBooleanProp("shouldItemsFinishSimultaneously", _shouldItemsFinishSimultaneously);
            }
            if (IsPropDirty("EasingFunctionType"))
            {
                ser.AddEnumProp("easingFunctionType", _easingFunctionType);
            }

        }


    }
}

using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Toolbar checkbox action. Its checked state and colors are sent to the renderer only once
    /// assigned, and its feature module is loaded on demand through EnsureModulesLoaded.
    /// </summary>
    public class IgbToolActionCheckbox : IgbToolAction
    {
        private bool _isChecked;
        private string _uncheckedBackgroundColor;
        private string _actualUncheckedBackgroundColor;
        private string _checkedBackgroundColor;
        private string _actualCheckedBackgroundColor;
        private string _uncheckedBorderColor;
        private string _actualUncheckedBorderColor;
        private string _checkedBorderColor;
        private string _actualCheckedBorderColor;

    #region Parameters

        public override string Type { get { return "ToolActionCheckbox"; } }

        /// <summary>
        /// Register is reached only while IsLoadRequested reports false for this IgBlazor runtime.
        /// The check is per runtime, not per instance, so many checkboxes share one request.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbToolActionCheckboxModule.IsLoadRequested(this.IgBlazor))
            {
                IgbToolActionCheckboxModule.Register(this.IgBlazor);
            }
        }

        [Parameter]
        public bool IsChecked
        {
            get
            {
                return this._isChecked;
            }

            set
            {
                // As in the other settings types, the first assignment always marks dirty.
                // IsChecked = false is therefore sent even though false is the default.
                if (_isChecked != value || !IsPropDirty("IsChecked"))
                {
                    this.MarkPropDirty("IsChecked");
                }

                this._isChecked = value;
            }
        }

        [Parameter]
        public string UncheckedBackgroundColor
        {
            get
            {
                return this._uncheckedBackgroundColor;
            }

            set
            {
                if (_uncheckedBackgroundColor != value || !IsPropDirty("UncheckedBackgroundColor"))
                {
                    this.MarkPropDirty("UncheckedBackgroundColor");
                }

                this._uncheckedBackgroundColor = value;
            }
        }

        /// <summary>
        /// The Actual colors are ordinary parameters here. They are marked dirty and sent exactly
        /// like the colors they pair with, under their own keys.
        /// </summary>
        [Parameter]
        public string ActualUncheckedBackgroundColor
        {
            get
            {
                return this._actualUncheckedBackgroundColor;
            }

            set
            {
                if (_actualUncheckedBackgroundColor != value || !IsPropDirty("ActualUncheckedBackgroundColor"))
                {
                    this.MarkPropDirty("ActualUncheckedBackgroundColor");
                }

                this._actualUncheckedBackgroundColor = value;
            }
        }

        [Parameter]
        public string CheckedBackgroundColor
        {
            get
            {
                return this._checkedBackgroundColor;
            }

            set
            {
                if (_checkedBackgroundColor != value || !IsPropDirty("CheckedBackgroundColor"))
                {
                    this.MarkPropDirty("CheckedBackgroundColor");
                }

                this._checkedBackgroundColor = value;
            }
        }

        [Parameter]
        public string ActualCheckedBackgroundColor
        {
            get
            {
                return this._actualCheckedBackgroundColor;
            }

            set
            {
                if (_actualCheckedBackgroundColor != value || !IsPropDirty("ActualCheckedBackgroundColor"))
                {
                    this.MarkPropDirty("ActualCheckedBackgroundColor");
                }

                this._actualCheckedBackgroundColor = value;
            }
        }

        [Parameter]
        public string UncheckedBorderColor
        {
            get
            {
                return this._uncheckedBorderColor;
            }

            set
            {
                if (_uncheckedBorderColor != value || !IsPropDirty("UncheckedBorderColor"))
                {
                    this.MarkPropDirty("UncheckedBorderColor");
                }

                this._uncheckedBorderColor = value;
            }
        }

        [Parameter]
        public string ActualUncheckedBorderColor
        {
            get
            {
                return this._actualUncheckedBorderColor;
            }

            set
            {
                if (_actualUncheckedBorderColor != value || !IsPropDirty("ActualUncheckedBorderColor"))
                {
                    this.MarkPropDirty("ActualUncheckedBorderColor");
                }

                this._actualUncheckedBorderColor = value;
            }
        }

        [Parameter]
        public string CheckedBorderColor
        {
            get
            {
                return this._checkedBorderColor;
            }

            set
            {
                if (_checkedBorderColor != value || !IsPropDirty("CheckedBorderColor"))
                {
                    this.MarkPropDirty("CheckedBorderColor");
                }

                this._checkedBorderColor = value;
            }
        }

        [Parameter]
        public string ActualCheckedBorderColor
        {
            get
            {
                return this._actualCheckedBorderColor;
            }

            set
            {
                if (_actualCheckedBorderColor != value || !IsPropDirty("ActualCheckedBorderColor"))
                {
                    this.MarkPropDirty("ActualCheckedBorderColor");
                }

                this._actualCheckedBorderColor = value;
            }
        }


    #endregion

        public IgbToolActionCheckbox(): base()
        {

        }

    #region FindByName Diagnostic
        /// <summary>
        /// This type has no named children. Lookup returns the base result, or null.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            return null;
        }

    #endregion

    #region Serialization
        /// <summary>
        /// Sends base properties first, then only the dirty ones of this type. Colors are passed as
        /// strings, null included, with no format check in this method.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("IsChecked"))
            {
                ser.AddBooleanProp("isChecked", this._isChecked);
            }
            if (IsPropDirty("UncheckedBackgroundColor"))
            {
                ser.AddStringProp("uncheckedBackgroundColor", this._uncheckedBackgroundColor);
            }
            if (IsPropDirty("ActualUncheckedBackgroundColor"))
            {
                ser.AddStringProp("actualUncheckedBackgroundColor", this._actualUncheckedBackgroundColor);
            }
            if (IsPropDirty("CheckedBackgroundColor"))
            {
                ser.AddStringProp("checkedBackgroundColor", this._checkedBackgroundColor);
            }
            if (IsPropDirty("ActualCheckedBackgroundColor"))
            {
                ser.AddStringProp("actualCheckedBackgroundColor", this._actualCheckedBackgroundColor);
            }
            if (IsPropDirty("UncheckedBorderColor"))
            {
                ser.AddStringProp("uncheckedBorderColor", this._uncheckedBorderColor);
            }
            if (IsPropDirty("ActualUncheckedBorderColor"))
            {
                ser.AddStringProp("actualUncheckedBorderColor", this._actualUncheckedBorderColor);
            }
            if (IsPropDirty("CheckedBorderColor"))
            {
                ser.AddStringProp("checkedBorderColor", this._checkedBorderColor);
            }
            if (IsPropDirty("ActualCheckedBorderColor"))
            {
                ser.AddStringProp("actualCheckedBorderColor", this._actualCheckedBorderColor);
            }
        }
    #endregion
    }
}

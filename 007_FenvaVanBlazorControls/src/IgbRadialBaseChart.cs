using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base for the radial charts. Each settable property keeps its value in a private field and
    /// marks a key dirty. SerializeCore then sends only the dirty keys to the browser-side chart.
    /// Nothing in this class marks a key dirty except a setter, so a property that is never
    /// assigned is never sent from here.
    /// </summary>
    public class IgbRadialBaseChart : IgbDomainChart
    {
        /// <summary>
        /// Adds nothing to the base constructor. Every field keeps its language default: null for
        /// strings and objects, 0 for doubles, false for bools, the zero value for enums. No key is
        /// marked, so none of these defaults is sent until assigned.
        /// </summary>
        public IgbRadialBaseChart() : base()
        {
        }
        /// <summary>
        /// Gets the string type of the component.
        /// </summary>
        public override string Type => "RadialBaseChart";

        /// <summary>
        /// A string to define how the value along the angle axis is being displayed in the tooltips of the chart.
        /// </summary>
        [Parameter]
        public string AngleAxisFormatLabel
        {
            get
            {
                return this._angleAxisFormatLabel;
            }

            set
            {
                var old = this._angleAxisFormatLabel;
                // String != compares by value and is ordinal, so "Axis" and "axis" count as a
                // change. The block also runs when the value is unchanged but the key is not yet
                // dirty, so the first assignment always marks the key, even of null. Unlike the
                // plain setters, the field is written only inside the block; a skipped call leaves
                // an equal value in place.
                if (old != value || !IsPropDirty("AngleAxisFormatLabel"))
                {
                    // The key is marked before the field changes and before OnRefChanged runs, so
                    // anything OnRefChanged reads back through this property already sees the new
                    // value.
                    MarkPropDirty("AngleAxisFormatLabel");
                    this._angleAxisFormatLabel = value;
                    // Arguments are the property name, the old and new values, two flags (false,
                    // false here), and a callback. The callback parameter named old is the one the
                    // lambda receives, not the local above.
                    OnRefChanged("AngleAxisFormatLabel", old, value, false, false, (refName, old, newValue) =>
                    {
                        this._angleAxisFormatLabelRef = refName;
                        MarkPropDirty("AngleAxisFormatLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// A string to define how the value along the angle axis is being displayed in the tooltips of the chart.
        /// </summary>
        [Parameter]
        public string AngleAxisFormatLabelScript
        {
            get
            {
                return this._angleAxisFormatLabelScript;
            }

            set
            {
                var old = this._angleAxisFormatLabelScript;
                // The script setter checks and marks the "AngleAxisFormatLabel" key, not a key of
                // its own, so it shares dirty state with AngleAxisFormatLabel. Once either of them
                // has marked the key, assigning a script equal to the current script skips the
                // whole block. A script that differs still goes through.
                if (old != value || !IsPropDirty("AngleAxisFormatLabel"))
                {
                    MarkPropDirty("AngleAxisFormatLabel");
                    this._angleAxisFormatLabelScript = value;
                    // This call differs from the one in AngleAxisFormatLabel only in its fourth
                    // argument (true here, false there). Both callbacks store into the same
                    // _angleAxisFormatLabelRef and mark the same "AngleAxisFormatLabelRef" key.
                    OnRefChanged("AngleAxisFormatLabel", old, value, true, false, (refName, old, newValue) =>
                    {
                        this._angleAxisFormatLabelRef = refName;
                        MarkPropDirty("AngleAxisFormatLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// A string to define how the value along the value axis is being displayed in the tooltips of the chart.
        /// </summary>
        [Parameter]
        public string ValueAxisFormatLabel
        {
            get
            {
                return this._valueAxisFormatLabel;
            }

            set
            {
                var old = this._valueAxisFormatLabel;
                // Same rule as AngleAxisFormatLabel: a changed value, or the first assignment
                // while the key is clean, marks "ValueAxisFormatLabel" and stores the value. An
                // equal value while the key is already dirty does nothing.
                if (old != value || !IsPropDirty("ValueAxisFormatLabel"))
                {
                    MarkPropDirty("ValueAxisFormatLabel");
                    this._valueAxisFormatLabel = value;
                    OnRefChanged("ValueAxisFormatLabel", old, value, false, false, (refName, old, newValue) =>
                    {
                        this._valueAxisFormatLabelRef = refName;
                        MarkPropDirty("ValueAxisFormatLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// A string to define how the value along the value axis is being displayed in the tooltips of the chart.
        /// </summary>
        [Parameter]
        public string ValueAxisFormatLabelScript
        {
            get
            {
                return this._valueAxisFormatLabelScript;
            }

            set
            {
                var old = this._valueAxisFormatLabelScript;
                // Like AngleAxisFormatLabelScript, this shares the "ValueAxisFormatLabel" key with
                // ValueAxisFormatLabel. An unchanged script is skipped once either setter has
                // marked that key.
                if (old != value || !IsPropDirty("ValueAxisFormatLabel"))
                {
                    MarkPropDirty("ValueAxisFormatLabel");
                    this._valueAxisFormatLabelScript = value;
                    // The callback writes _valueAxisFormatLabelRef, the same field the
                    // ValueAxisFormatLabel callback writes. SerializeCore sends that ref, not the
                    // script text.
                    OnRefChanged("ValueAxisFormatLabel", old, value, true, false, (refName, old, newValue) =>
                    {
                        this._valueAxisFormatLabelRef = refName;
                        MarkPropDirty("ValueAxisFormatLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// The minimum space to reserve on the left of the rendered angle axis labels.
        /// This is the margin that the angle axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double AngleAxisLabelLeftMargin
        {
            get
            {
                return this._angleAxisLabelLeftMargin;
            }

            set
            {
                // Plain setter rule, used by every non-ref property below. The key is marked when
                // the value differs, or when it is not yet dirty, and the field is written in
                // every case. Example: assigning 0 to a field already holding 0 for the first time
                // gives old != value false and IsPropDirty false, so the key is still marked and 0
                // is sent. For double, NaN != NaN is true, so assigning NaN marks the key on every
                // call.
                if (this._angleAxisLabelLeftMargin != value || !IsPropDirty("AngleAxisLabelLeftMargin"))
                {
                    MarkPropDirty("AngleAxisLabelLeftMargin");
                }
                // Written outside the if, so even a call that leaves the dirty set untouched
                // stores the value. That value is always equal to the stored one, since a
                // differing value would have taken the branch.
                this._angleAxisLabelLeftMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the top of the rendered angle axis labels.
        /// This is the margin that the angle axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double AngleAxisLabelTopMargin
        {
            get
            {
                return this._angleAxisLabelTopMargin;
            }

            set
            {
                if (this._angleAxisLabelTopMargin != value || !IsPropDirty("AngleAxisLabelTopMargin"))
                {
                    MarkPropDirty("AngleAxisLabelTopMargin");
                }
                this._angleAxisLabelTopMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the right of the rendered angle axis labels.
        /// This is the margin that the angle axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double AngleAxisLabelRightMargin
        {
            get
            {
                return this._angleAxisLabelRightMargin;
            }

            set
            {
                if (this._angleAxisLabelRightMargin != value || !IsPropDirty("AngleAxisLabelRightMargin"))
                {
                    MarkPropDirty("AngleAxisLabelRightMargin");
                }
                this._angleAxisLabelRightMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the bottom of the rendered angle axis labels.
        /// This is the margin that the angle axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double AngleAxisLabelBottomMargin
        {
            get
            {
                return this._angleAxisLabelBottomMargin;
            }

            set
            {
                if (this._angleAxisLabelBottomMargin != value || !IsPropDirty("AngleAxisLabelBottomMargin"))
                {
                    MarkPropDirty("AngleAxisLabelBottomMargin");
                }
                this._angleAxisLabelBottomMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the left of the rendered value axis labels.
        /// This is the margin that the value axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double ValueAxisLabelLeftMargin
        {
            get
            {
                return this._valueAxisLabelLeftMargin;
            }

            set
            {
                if (this._valueAxisLabelLeftMargin != value || !IsPropDirty("ValueAxisLabelLeftMargin"))
                {
                    MarkPropDirty("ValueAxisLabelLeftMargin");
                }
                this._valueAxisLabelLeftMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the top of the rendered value axis labels.
        /// This is the margin that the value axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double ValueAxisLabelTopMargin
        {
            get
            {
                return this._valueAxisLabelTopMargin;
            }

            set
            {
                if (this._valueAxisLabelTopMargin != value || !IsPropDirty("ValueAxisLabelTopMargin"))
                {
                    MarkPropDirty("ValueAxisLabelTopMargin");
                }
                this._valueAxisLabelTopMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the right of the rendered value axis labels.
        /// This is the margin that the value axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double ValueAxisLabelRightMargin
        {
            get
            {
                return this._valueAxisLabelRightMargin;
            }

            set
            {
                if (this._valueAxisLabelRightMargin != value || !IsPropDirty("ValueAxisLabelRightMargin"))
                {
                    MarkPropDirty("ValueAxisLabelRightMargin");
                }
                this._valueAxisLabelRightMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the bottom of the rendered value axis labels.
        /// This is the margin that the value axis would reserve to ensure that its labels are not cut off at all regardless of how long they are.
        /// </summary>
        [Parameter]
        public double ValueAxisLabelBottomMargin
        {
            get
            {
                return this._valueAxisLabelBottomMargin;
            }

            set
            {
                if (this._valueAxisLabelBottomMargin != value || !IsPropDirty("ValueAxisLabelBottomMargin"))
                {
                    MarkPropDirty("ValueAxisLabelBottomMargin");
                }
                this._valueAxisLabelBottomMargin = value;
            }
        }

        /// <summary>
        /// The color used for the text of the angle axis labels that are being displayed in this chart.
        /// </summary>
        [Parameter]
        public string AngleAxisLabelTextColor
        {
            get
            {
                return this._angleAxisLabelTextColor;
            }

            set
            {
                // Colors are plain strings compared by value. Any textual difference, such as
                // letter case or spacing, counts as a change, even if the browser would read both
                // as the same color.
                if (this._angleAxisLabelTextColor != value || !IsPropDirty("AngleAxisLabelTextColor"))
                {
                    MarkPropDirty("AngleAxisLabelTextColor");
                }
                this._angleAxisLabelTextColor = value;
            }
        }

        /// <summary>
        /// The color used for the text of the value axis labels that are being displayed in this chart.
        /// </summary>
        [Parameter]
        public string ValueAxisLabelTextColor
        {
            get
            {
                return this._valueAxisLabelTextColor;
            }

            set
            {
                if (this._valueAxisLabelTextColor != value || !IsPropDirty("ValueAxisLabelTextColor"))
                {
                    MarkPropDirty("ValueAxisLabelTextColor");
                }
                this._valueAxisLabelTextColor = value;
            }
        }

        /// <summary>
        /// The actual color used for the text of the angle axis labels that are being displayed in this chart.
        /// </summary>
        [Parameter]
        public string ActualAngleAxisLabelTextColor
        {
            get
            {
                return this._actualAngleAxisLabelTextColor;
            }

            set
            {
                // This "Actual" color is a settable parameter with the same dirty tracking as the
                // plain color. SerializeCore sends it under its own key,
                // "actualAngleAxisLabelTextColor".
                if (this._actualAngleAxisLabelTextColor != value || !IsPropDirty("ActualAngleAxisLabelTextColor"))
                {
                    MarkPropDirty("ActualAngleAxisLabelTextColor");
                }
                this._actualAngleAxisLabelTextColor = value;
            }
        }

        /// <summary>
        /// The actual color used for the text of the value axis labels that are being displayed in this chart.
        /// </summary>
        [Parameter]
        public string ActualValueAxisLabelTextColor
        {
            get
            {
                return this._actualValueAxisLabelTextColor;
            }

            set
            {
                // Tracked and sent separately from ValueAxisLabelTextColor; setting one does not
                // mark the other.
                if (this._actualValueAxisLabelTextColor != value || !IsPropDirty("ActualValueAxisLabelTextColor"))
                {
                    MarkPropDirty("ActualValueAxisLabelTextColor");
                }
                this._actualValueAxisLabelTextColor = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve in the header area for the angle axis title.
        /// This is the margin that the angle axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double AngleAxisTitleMargin
        {
            get
            {
                return this._angleAxisTitleMargin;
            }

            set
            {
                if (this._angleAxisTitleMargin != value || !IsPropDirty("AngleAxisTitleMargin"))
                {
                    MarkPropDirty("AngleAxisTitleMargin");
                }
                this._angleAxisTitleMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve in the header area for the value axis title.
        /// This is the margin that the value axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double ValueAxisTitleMargin
        {
            get
            {
                return this._valueAxisTitleMargin;
            }

            set
            {
                if (this._valueAxisTitleMargin != value || !IsPropDirty("ValueAxisTitleMargin"))
                {
                    MarkPropDirty("ValueAxisTitleMargin");
                }
                this._valueAxisTitleMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the left of the angle axis title.
        /// This is the margin that the angle axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double AngleAxisTitleLeftMargin
        {
            get
            {
                return this._angleAxisTitleLeftMargin;
            }

            set
            {
                if (this._angleAxisTitleLeftMargin != value || !IsPropDirty("AngleAxisTitleLeftMargin"))
                {
                    MarkPropDirty("AngleAxisTitleLeftMargin");
                }
                this._angleAxisTitleLeftMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the left of the value axis title.
        /// This is the margin that the value axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double ValueAxisTitleLeftMargin
        {
            get
            {
                return this._valueAxisTitleLeftMargin;
            }

            set
            {
                if (this._valueAxisTitleLeftMargin != value || !IsPropDirty("ValueAxisTitleLeftMargin"))
                {
                    MarkPropDirty("ValueAxisTitleLeftMargin");
                }
                this._valueAxisTitleLeftMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve at the top of the angle axis title.
        /// This is the margin that the angle axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double AngleAxisTitleTopMargin
        {
            get
            {
                return this._angleAxisTitleTopMargin;
            }

            set
            {
                if (this._angleAxisTitleTopMargin != value || !IsPropDirty("AngleAxisTitleTopMargin"))
                {
                    MarkPropDirty("AngleAxisTitleTopMargin");
                }
                this._angleAxisTitleTopMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve at the top of the value axis title.
        /// This is the margin that the value axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double ValueAxisTitleTopMargin
        {
            get
            {
                return this._valueAxisTitleTopMargin;
            }

            set
            {
                if (this._valueAxisTitleTopMargin != value || !IsPropDirty("ValueAxisTitleTopMargin"))
                {
                    MarkPropDirty("ValueAxisTitleTopMargin");
                }
                this._valueAxisTitleTopMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the right of the angle axis title.
        /// This is the margin that the angle axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double AngleAxisTitleRightMargin
        {
            get
            {
                return this._angleAxisTitleRightMargin;
            }

            set
            {
                if (this._angleAxisTitleRightMargin != value || !IsPropDirty("AngleAxisTitleRightMargin"))
                {
                    MarkPropDirty("AngleAxisTitleRightMargin");
                }
                this._angleAxisTitleRightMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve on the right of the value axis title.
        /// This is the margin that the value axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double ValueAxisTitleRightMargin
        {
            get
            {
                return this._valueAxisTitleRightMargin;
            }

            set
            {
                if (this._valueAxisTitleRightMargin != value || !IsPropDirty("ValueAxisTitleRightMargin"))
                {
                    MarkPropDirty("ValueAxisTitleRightMargin");
                }
                this._valueAxisTitleRightMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve at the bottom of the angle axis title.
        /// This is the margin that the angle axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double AngleAxisTitleBottomMargin
        {
            get
            {
                return this._angleAxisTitleBottomMargin;
            }

            set
            {
                if (this._angleAxisTitleBottomMargin != value || !IsPropDirty("AngleAxisTitleBottomMargin"))
                {
                    MarkPropDirty("AngleAxisTitleBottomMargin");
                }
                this._angleAxisTitleBottomMargin = value;
            }
        }

        /// <summary>
        /// The minimum space to reserve at the bottom of the value axis title.
        /// This is the margin that the value axis would reserve to ensure that its title is not cut off at all regardless of how long it is.
        /// </summary>
        [Parameter]
        public double ValueAxisTitleBottomMargin
        {
            get
            {
                return this._valueAxisTitleBottomMargin;
            }

            set
            {
                if (this._valueAxisTitleBottomMargin != value || !IsPropDirty("ValueAxisTitleBottomMargin"))
                {
                    MarkPropDirty("ValueAxisTitleBottomMargin");
                }
                this._valueAxisTitleBottomMargin = value;
            }
        }

        /// <summary>
        /// The color used for the text of the angle axis title that is being displayed in this chart.
        /// </summary>
        [Parameter]
        public string AngleAxisTitleTextColor
        {
            get
            {
                return this._angleAxisTitleTextColor;
            }

            set
            {
                if (this._angleAxisTitleTextColor != value || !IsPropDirty("AngleAxisTitleTextColor"))
                {
                    MarkPropDirty("AngleAxisTitleTextColor");
                }
                this._angleAxisTitleTextColor = value;
            }
        }

        /// <summary>
        /// The color used for the text of the value axis title that is being displayed in this chart.
        /// </summary>
        [Parameter]
        public string ValueAxisTitleTextColor
        {
            get
            {
                return this._valueAxisTitleTextColor;
            }

            set
            {
                if (this._valueAxisTitleTextColor != value || !IsPropDirty("ValueAxisTitleTextColor"))
                {
                    MarkPropDirty("ValueAxisTitleTextColor");
                }
                this._valueAxisTitleTextColor = value;
            }
        }

        /// <summary>
        /// The style used for the text of the angle axis labels that are being displayed in this chart.
        /// </summary>
        [Parameter]
        public string AngleAxisLabelTextStyle
        {
            get
            {
                return this._angleAxisLabelTextStyle;
            }

            set
            {
                if (this._angleAxisLabelTextStyle != value || !IsPropDirty("AngleAxisLabelTextStyle"))
                {
                    MarkPropDirty("AngleAxisLabelTextStyle");
                }
                this._angleAxisLabelTextStyle = value;
            }
        }

        /// <summary>
        /// The style used for the text of the value axis labels that are being displayed in this chart.
        /// </summary>
        [Parameter]
        public string ValueAxisLabelTextStyle
        {
            get
            {
                return this._valueAxisLabelTextStyle;
            }

            set
            {
                if (this._valueAxisLabelTextStyle != value || !IsPropDirty("ValueAxisLabelTextStyle"))
                {
                    MarkPropDirty("ValueAxisLabelTextStyle");
                }
                this._valueAxisLabelTextStyle = value;
            }
        }

        /// <summary>
        /// The style used for the text of the angle axis title that is being displayed in this chart.
        /// </summary>
        [Parameter]
        public string AngleAxisTitleTextStyle
        {
            get
            {
                return this._angleAxisTitleTextStyle;
            }

            set
            {
                if (this._angleAxisTitleTextStyle != value || !IsPropDirty("AngleAxisTitleTextStyle"))
                {
                    MarkPropDirty("AngleAxisTitleTextStyle");
                }
                this._angleAxisTitleTextStyle = value;
            }
        }

        /// <summary>
        /// The style used for the text of the value axis title that is being displayed in this chart.
        /// </summary>
        [Parameter]
        public string ValueAxisTitleTextStyle
        {
            get
            {
                return this._valueAxisTitleTextStyle;
            }

            set
            {
                if (this._valueAxisTitleTextStyle != value || !IsPropDirty("ValueAxisTitleTextStyle"))
                {
                    MarkPropDirty("ValueAxisTitleTextStyle");
                }
                this._valueAxisTitleTextStyle = value;
            }
        }

        /// <summary>
        /// A template to use for each angle axis label of this chart
        /// </summary>
        [Parameter]
        public object AngleAxisLabel
        {
            get
            {
                return this._angleAxisLabel;
            }

            set
            {
                var old = this._angleAxisLabel;
                // The template is typed object, so != here is a reference comparison. A different
                // instance that holds equal content still counts as a change and reaches
                // OnRefChanged.
                if (old != value || !IsPropDirty("AngleAxisLabel"))
                {
                    MarkPropDirty("AngleAxisLabel");
                    this._angleAxisLabel = value;
                    // The callback keeps the name in _angleAxisLabelRef and marks
                    // "AngleAxisLabelRef". The script setter below uses the same field and key.
                    OnRefChanged("AngleAxisLabel", old, value, false, false, (refName, old, newValue) =>
                    {
                        this._angleAxisLabelRef = refName;
                        MarkPropDirty("AngleAxisLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// A template to use for each angle axis label of this chart
        /// </summary>
        [Parameter]
        public string AngleAxisLabelScript
        {
            get
            {
                return this._angleAxisLabelScript;
            }

            set
            {
                var old = this._angleAxisLabelScript;
                // The script shares the "AngleAxisLabel" key with the template setter. After
                // either one has marked it, assigning the same script string again is skipped.
                if (old != value || !IsPropDirty("AngleAxisLabel"))
                {
                    MarkPropDirty("AngleAxisLabel");
                    this._angleAxisLabelScript = value;
                    OnRefChanged("AngleAxisLabel", old, value, true, false, (refName, old, newValue) =>
                    {
                        this._angleAxisLabelRef = refName;
                        MarkPropDirty("AngleAxisLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// A template to use for each value axis label of this chart
        /// </summary>
        [Parameter]
        public object ValueAxisLabel
        {
            get
            {
                return this._valueAxisLabel;
            }

            set
            {
                var old = this._valueAxisLabel;
                // Reference comparison, as for AngleAxisLabel; only the same instance, or null
                // again while dirty, is treated as unchanged.
                if (old != value || !IsPropDirty("ValueAxisLabel"))
                {
                    MarkPropDirty("ValueAxisLabel");
                    this._valueAxisLabel = value;
                    OnRefChanged("ValueAxisLabel", old, value, false, false, (refName, old, newValue) =>
                    {
                        this._valueAxisLabelRef = refName;
                        MarkPropDirty("ValueAxisLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// A template to use for each value axis label of this chart
        /// </summary>
        [Parameter]
        public string ValueAxisLabelScript
        {
            get
            {
                return this._valueAxisLabelScript;
            }

            set
            {
                var old = this._valueAxisLabelScript;
                // Shares the "ValueAxisLabel" key and the _valueAxisLabelRef field with
                // ValueAxisLabel. The fourth OnRefChanged argument is true here and false there.
                if (old != value || !IsPropDirty("ValueAxisLabel"))
                {
                    MarkPropDirty("ValueAxisLabel");
                    this._valueAxisLabelScript = value;
                    OnRefChanged("ValueAxisLabel", old, value, true, false, (refName, old, newValue) =>
                    {
                        this._valueAxisLabelRef = refName;
                        MarkPropDirty("ValueAxisLabelRef");
                    });
                }
            }
        }

        /// <summary>
        /// The stroke color of the major ticks of the angle axis.
        /// The major ticks of an angle axis are all the line segmens along it at each major label.
        /// </summary>
        [Parameter]
        public string AngleAxisMajorStroke
        {
            get
            {
                return this._angleAxisMajorStroke;
            }

            set
            {
                if (this._angleAxisMajorStroke != value || !IsPropDirty("AngleAxisMajorStroke"))
                {
                    MarkPropDirty("AngleAxisMajorStroke");
                }
                this._angleAxisMajorStroke = value;
            }
        }

        /// <summary>
        /// The stroke color of the major ticks of the value axis.
        /// The major ticks of an value axis are all the line segmens along it at each major label.
        /// </summary>
        [Parameter]
        public string ValueAxisMajorStroke
        {
            get
            {
                return this._valueAxisMajorStroke;
            }

            set
            {
                if (this._valueAxisMajorStroke != value || !IsPropDirty("ValueAxisMajorStroke"))
                {
                    MarkPropDirty("ValueAxisMajorStroke");
                }
                this._valueAxisMajorStroke = value;
            }
        }

        /// <summary>
        /// The stroke thickness of the major ticks of the angle axis.
        /// </summary>
        [Parameter]
        public double AngleAxisMajorStrokeThickness
        {
            get
            {
                return this._angleAxisMajorStrokeThickness;
            }

            set
            {
                if (this._angleAxisMajorStrokeThickness != value || !IsPropDirty("AngleAxisMajorStrokeThickness"))
                {
                    MarkPropDirty("AngleAxisMajorStrokeThickness");
                }
                this._angleAxisMajorStrokeThickness = value;
            }
        }

        /// <summary>
        /// The stroke thickness of the major ticks of the value axis.
        /// </summary>
        [Parameter]
        public double ValueAxisMajorStrokeThickness
        {
            get
            {
                return this._valueAxisMajorStrokeThickness;
            }

            set
            {
                if (this._valueAxisMajorStrokeThickness != value || !IsPropDirty("ValueAxisMajorStrokeThickness"))
                {
                    MarkPropDirty("ValueAxisMajorStrokeThickness");
                }
                this._valueAxisMajorStrokeThickness = value;
            }
        }

        /// <summary>
        /// The stroke thickness of the minor ticks of the angle axis.
        /// </summary>
        [Parameter]
        public double AngleAxisMinorStrokeThickness
        {
            get
            {
                return this._angleAxisMinorStrokeThickness;
            }

            set
            {
                if (this._angleAxisMinorStrokeThickness != value || !IsPropDirty("AngleAxisMinorStrokeThickness"))
                {
                    MarkPropDirty("AngleAxisMinorStrokeThickness");
                }
                this._angleAxisMinorStrokeThickness = value;
            }
        }

        /// <summary>
        /// The stroke thickness of the minor ticks of the value axis.
        /// </summary>
        [Parameter]
        public double ValueAxisMinorStrokeThickness
        {
            get
            {
                return this._valueAxisMinorStrokeThickness;
            }

            set
            {
                if (this._valueAxisMinorStrokeThickness != value || !IsPropDirty("ValueAxisMinorStrokeThickness"))
                {
                    MarkPropDirty("ValueAxisMinorStrokeThickness");
                }
                this._valueAxisMinorStrokeThickness = value;
            }
        }

        /// <summary>
        /// The fill color (strip) of the angle axis.
        /// </summary>
        [Parameter]
        public string AngleAxisStrip
        {
            get
            {
                return this._angleAxisStrip;
            }

            set
            {
                if (this._angleAxisStrip != value || !IsPropDirty("AngleAxisStrip"))
                {
                    MarkPropDirty("AngleAxisStrip");
                }
                this._angleAxisStrip = value;
            }
        }

        /// <summary>
        /// The fill color (strip) of the value axis.
        /// </summary>
        [Parameter]
        public string ValueAxisStrip
        {
            get
            {
                return this._valueAxisStrip;
            }

            set
            {
                if (this._valueAxisStrip != value || !IsPropDirty("ValueAxisStrip"))
                {
                    MarkPropDirty("ValueAxisStrip");
                }
                this._valueAxisStrip = value;
            }
        }

        /// <summary>
        /// The stroke color of the outline of the angle axis.
        /// </summary>
        [Parameter]
        public string AngleAxisStroke
        {
            get
            {
                return this._angleAxisStroke;
            }

            set
            {
                if (this._angleAxisStroke != value || !IsPropDirty("AngleAxisStroke"))
                {
                    MarkPropDirty("AngleAxisStroke");
                }
                this._angleAxisStroke = value;
            }
        }

        /// <summary>
        /// The stroke color of the outline of the value axis.
        /// </summary>
        [Parameter]
        public string ValueAxisStroke
        {
            get
            {
                return this._valueAxisStroke;
            }

            set
            {
                if (this._valueAxisStroke != value || !IsPropDirty("ValueAxisStroke"))
                {
                    MarkPropDirty("ValueAxisStroke");
                }
                this._valueAxisStroke = value;
            }
        }

        /// <summary>
        /// The stroke thickness of the angle axis.
        /// </summary>
        [Parameter]
        public double AngleAxisStrokeThickness
        {
            get
            {
                return this._angleAxisStrokeThickness;
            }

            set
            {
                if (this._angleAxisStrokeThickness != value || !IsPropDirty("AngleAxisStrokeThickness"))
                {
                    MarkPropDirty("AngleAxisStrokeThickness");
                }
                this._angleAxisStrokeThickness = value;
            }
        }

        /// <summary>
        /// The stroke thickness of the value axis.
        /// </summary>
        [Parameter]
        public double ValueAxisStrokeThickness
        {
            get
            {
                return this._valueAxisStrokeThickness;
            }

            set
            {
                if (this._valueAxisStrokeThickness != value || !IsPropDirty("ValueAxisStrokeThickness"))
                {
                    MarkPropDirty("ValueAxisStrokeThickness");
                }
                this._valueAxisStrokeThickness = value;
            }
        }

        /// <summary>
        /// The length of the angle axis tickmarks.
        /// </summary>
        [Parameter]
        public double AngleAxisTickLength
        {
            get
            {
                return this._angleAxisTickLength;
            }

            set
            {
                if (this._angleAxisTickLength != value || !IsPropDirty("AngleAxisTickLength"))
                {
                    MarkPropDirty("AngleAxisTickLength");
                }
                this._angleAxisTickLength = value;
            }
        }

        /// <summary>
        /// The length of the value axis tickmarks.
        /// </summary>
        [Parameter]
        public double ValueAxisTickLength
        {
            get
            {
                return this._valueAxisTickLength;
            }

            set
            {
                if (this._valueAxisTickLength != value || !IsPropDirty("ValueAxisTickLength"))
                {
                    MarkPropDirty("ValueAxisTickLength");
                }
                this._valueAxisTickLength = value;
            }
        }

        /// <summary>
        /// The stroke color of tickmarks of the angle axis.
        /// </summary>
        [Parameter]
        public string AngleAxisTickStroke
        {
            get
            {
                return this._angleAxisTickStroke;
            }

            set
            {
                if (this._angleAxisTickStroke != value || !IsPropDirty("AngleAxisTickStroke"))
                {
                    MarkPropDirty("AngleAxisTickStroke");
                }
                this._angleAxisTickStroke = value;
            }
        }

        /// <summary>
        /// The stroke color of tickmarks of the value axis.
        /// </summary>
        [Parameter]
        public string ValueAxisTickStroke
        {
            get
            {
                return this._valueAxisTickStroke;
            }

            set
            {
                if (this._valueAxisTickStroke != value || !IsPropDirty("ValueAxisTickStroke"))
                {
                    MarkPropDirty("ValueAxisTickStroke");
                }
                this._valueAxisTickStroke = value;
            }
        }

        /// <summary>
        /// The stroke thickness of tickmarks of the angle axis.
        /// </summary>
        [Parameter]
        public double AngleAxisTickStrokeThickness
        {
            get
            {
                return this._angleAxisTickStrokeThickness;
            }

            set
            {
                if (this._angleAxisTickStrokeThickness != value || !IsPropDirty("AngleAxisTickStrokeThickness"))
                {
                    MarkPropDirty("AngleAxisTickStrokeThickness");
                }
                this._angleAxisTickStrokeThickness = value;
            }
        }

        /// <summary>
        /// The stroke thickness of tickmarks of the value axis.
        /// </summary>
        [Parameter]
        public double ValueAxisTickStrokeThickness
        {
            get
            {
                return this._valueAxisTickStrokeThickness;
            }

            set
            {
                if (this._valueAxisTickStrokeThickness != value || !IsPropDirty("ValueAxisTickStrokeThickness"))
                {
                    MarkPropDirty("ValueAxisTickStrokeThickness");
                }
                this._valueAxisTickStrokeThickness = value;
            }
        }

        /// <summary>
        /// The title to use for the angle axis.
        /// This is the short label usually shown at the top for the angle axis in charts.
        /// </summary>
        [Parameter]
        public string AngleAxisTitle
        {
            get
            {
                return this._angleAxisTitle;
            }

            set
            {
                if (this._angleAxisTitle != value || !IsPropDirty("AngleAxisTitle"))
                {
                    MarkPropDirty("AngleAxisTitle");
                }
                this._angleAxisTitle = value;
            }
        }

        /// <summary>
        /// The title to use for the value axis.
        /// This is the short label usually shown at the top for the value axis in charts.
        /// </summary>
        [Parameter]
        public string ValueAxisTitle
        {
            get
            {
                return this._valueAxisTitle;
            }

            set
            {
                if (this._valueAxisTitle != value || !IsPropDirty("ValueAxisTitle"))
                {
                    MarkPropDirty("ValueAxisTitle");
                }
                this._valueAxisTitle = value;
            }
        }

        /// <summary>
        /// The stroke color used for the minor ticks of the angle axis.
        /// </summary>
        [Parameter]
        public string AngleAxisMinorStroke
        {
            get
            {
                return this._angleAxisMinorStroke;
            }

            set
            {
                if (this._angleAxisMinorStroke != value || !IsPropDirty("AngleAxisMinorStroke"))
                {
                    MarkPropDirty("AngleAxisMinorStroke");
                }
                this._angleAxisMinorStroke = value;
            }
        }

        /// <summary>
        /// The stroke color used for the minor ticks of the value axis.
        /// </summary>
        [Parameter]
        public string ValueAxisMinorStroke
        {
            get
            {
                return this._valueAxisMinorStroke;
            }

            set
            {
                if (this._valueAxisMinorStroke != value || !IsPropDirty("ValueAxisMinorStroke"))
                {
                    MarkPropDirty("ValueAxisMinorStroke");
                }
                this._valueAxisMinorStroke = value;
            }
        }

        /// <summary>
        /// An angle in degrees that the labels of the angle axis are rotated by.
        /// </summary>
        [Parameter]
        public double AngleAxisLabelAngle
        {
            get
            {
                return this._angleAxisLabelAngle;
            }

            set
            {
                if (this._angleAxisLabelAngle != value || !IsPropDirty("AngleAxisLabelAngle"))
                {
                    MarkPropDirty("AngleAxisLabelAngle");
                }
                this._angleAxisLabelAngle = value;
            }
        }

        /// <summary>
        /// An angle in degrees that the labels of the value axis are rotated by.
        /// </summary>
        [Parameter]
        public double ValueAxisLabelAngle
        {
            get
            {
                return this._valueAxisLabelAngle;
            }

            set
            {
                if (this._valueAxisLabelAngle != value || !IsPropDirty("ValueAxisLabelAngle"))
                {
                    MarkPropDirty("ValueAxisLabelAngle");
                }
                this._valueAxisLabelAngle = value;
            }
        }

        /// <summary>
        /// This is the percentage of the viewport that the angle axis should occupy.
        /// This value defaults to the MaximumExtent value provided for this axis so you should typically control this by using the MaximumExtent property instead.
        /// </summary>
        [Parameter]
        public double AngleAxisExtent
        {
            get
            {
                return this._angleAxisExtent;
            }

            set
            {
                if (this._angleAxisExtent != value || !IsPropDirty("AngleAxisExtent"))
                {
                    MarkPropDirty("AngleAxisExtent");
                }
                this._angleAxisExtent = value;
            }
        }

        /// <summary>
        /// Gets/sets how wide the angle axis is relative to the radius of the plot.
        /// Normally, the angle axis takes up as much space as possible by default; specifying this property will give you explicit control over this property to decrease the extent of the axis to make the plot larger.
        /// </summary>
        [Parameter]
        public double AngleAxisMaximumExtent
        {
            get
            {
                return this._angleAxisMaximumExtent;
            }

            set
            {
                if (this._angleAxisMaximumExtent != value || !IsPropDirty("AngleAxisMaximumExtent"))
                {
                    MarkPropDirty("AngleAxisMaximumExtent");
                }
                this._angleAxisMaximumExtent = value;
            }
        }

        /// <summary>
        /// Gets/sets the maximum percentage of the plot that this axis can reserve as extent; this is applied after the MaximumExtent property.
        /// </summary>
        [Parameter]
        public double AngleAxisMaximumExtentPercentage
        {
            get
            {
                return this._angleAxisMaximumExtentPercentage;
            }

            set
            {
                if (this._angleAxisMaximumExtentPercentage != value || !IsPropDirty("AngleAxisMaximumExtentPercentage"))
                {
                    MarkPropDirty("AngleAxisMaximumExtentPercentage");
                }
                this._angleAxisMaximumExtentPercentage = value;
            }
        }

        /// <summary>
        /// This is the percentage of the viewport that the value axis should occupy.
        /// This value defaults to the MaximumExtent value provided for this axis so you should typically control this by using the MaximumExtent property instead.
        /// </summary>
        [Parameter]
        public double ValueAxisExtent
        {
            get
            {
                return this._valueAxisExtent;
            }

            set
            {
                if (this._valueAxisExtent != value || !IsPropDirty("ValueAxisExtent"))
                {
                    MarkPropDirty("ValueAxisExtent");
                }
                this._valueAxisExtent = value;
            }
        }

        /// <summary>
        /// Gets/sets how wide the value axis is relative to the radius of the plot.
        /// Normally, the value axis takes up as much space as possible by default; specifying this property will give you explicit control over this property to decrease the extent of the axis to make the plot larger.
        /// </summary>
        [Parameter]
        public double ValueAxisMaximumExtent
        {
            get
            {
                return this._valueAxisMaximumExtent;
            }

            set
            {
                if (this._valueAxisMaximumExtent != value || !IsPropDirty("ValueAxisMaximumExtent"))
                {
                    MarkPropDirty("ValueAxisMaximumExtent");
                }
                this._valueAxisMaximumExtent = value;
            }
        }

        /// <summary>
        /// Gets/sets the maximum percentage of the plot that this axis can reserve as extent; this is applied after the MaximumExtent property.
        /// </summary>
        [Parameter]
        public double ValueAxisMaximumExtentPercentage
        {
            get
            {
                return this._valueAxisMaximumExtentPercentage;
            }

            set
            {
                if (this._valueAxisMaximumExtentPercentage != value || !IsPropDirty("ValueAxisMaximumExtentPercentage"))
                {
                    MarkPropDirty("ValueAxisMaximumExtentPercentage");
                }
                this._valueAxisMaximumExtentPercentage = value;
            }
        }

        /// <summary>
        /// An angle in degrees that the title of the angle axis is rotated by.
        /// </summary>
        [Parameter]
        public double AngleAxisTitleAngle
        {
            get
            {
                return this._angleAxisTitleAngle;
            }

            set
            {
                if (this._angleAxisTitleAngle != value || !IsPropDirty("AngleAxisTitleAngle"))
                {
                    MarkPropDirty("AngleAxisTitleAngle");
                }
                this._angleAxisTitleAngle = value;
            }
        }

        /// <summary>
        /// An angle in degrees that the title of the value axis is rotated by.
        /// </summary>
        [Parameter]
        public double ValueAxisTitleAngle
        {
            get
            {
                return this._valueAxisTitleAngle;
            }

            set
            {
                if (this._valueAxisTitleAngle != value || !IsPropDirty("ValueAxisTitleAngle"))
                {
                    MarkPropDirty("ValueAxisTitleAngle");
                }
                this._valueAxisTitleAngle = value;
            }
        }

        /// <summary>
        /// A value indicating whether to invert the direction of the angle axis, i.e. start at the maximum value rather than at the minimum value.
        /// Set this property to true to place the maximum value where the minimum value is and have all other values displayed in the opposite direction.
        /// </summary>
        [Parameter]
        public bool AngleAxisInverted
        {
            get
            {
                return this._angleAxisInverted;
            }

            set
            {
                // Bool fields start false. Assigning false once still marks the key, so an
                // explicit false is sent while an untouched property is not.
                if (this._angleAxisInverted != value || !IsPropDirty("AngleAxisInverted"))
                {
                    MarkPropDirty("AngleAxisInverted");
                }
                this._angleAxisInverted = value;
            }
        }

        /// <summary>
        /// A value indicating whether to invert the direction of the value axis, i.e. start at the maximum value rather than at the minimum value.
        /// Set this property to true to place the maximum value where the minimum value is and have all other values displayed in the opposite direction.
        /// </summary>
        [Parameter]
        public bool ValueAxisInverted
        {
            get
            {
                return this._valueAxisInverted;
            }

            set
            {
                if (this._valueAxisInverted != value || !IsPropDirty("ValueAxisInverted"))
                {
                    MarkPropDirty("ValueAxisInverted");
                }
                this._valueAxisInverted = value;
            }
        }

        /// <summary>
        /// How to align the title of the angle axis horizontally in this chart.
        /// This property controls where the title is placed on the angle axis.
        /// Normally the title is placed in the center alongside the axis, but it can also be placed to either end of the axis as well.
        /// </summary>
        [Parameter]
        public HorizontalAlignment AngleAxisTitleAlignment
        {
            get
            {
                return this._angleAxisTitleAlignment;
            }

            set
            {
                // Enum values compare by their underlying number. A field never assigned holds the
                // enum's zero value and is not sent until a setter marks it.
                if (this._angleAxisTitleAlignment != value || !IsPropDirty("AngleAxisTitleAlignment"))
                {
                    MarkPropDirty("AngleAxisTitleAlignment");
                }
                this._angleAxisTitleAlignment = value;
            }
        }

        /// <summary>
        /// How to align the title of the value axis vertically in this chart.
        /// This property controls where the title is placed on the value axis.
        /// Normally the title is placed in the center alongside the axis, but it can also be placed to either end of the axis as well.
        /// </summary>
        [Parameter]
        public VerticalAlignment ValueAxisTitleAlignment
        {
            get
            {
                return this._valueAxisTitleAlignment;
            }

            set
            {
                if (this._valueAxisTitleAlignment != value || !IsPropDirty("ValueAxisTitleAlignment"))
                {
                    MarkPropDirty("ValueAxisTitleAlignment");
                }
                this._valueAxisTitleAlignment = value;
            }
        }

        /// <summary>
        /// Gets/sets how to horizontally align the angle axis labels if the axis cannot fit all labels along it at once.
        /// The Stagger setting will stagger the labels in an alternating fashion; Automatic will drop every other label from the axis.
        /// </summary>
        [Parameter]
        public HorizontalAlignment AngleAxisLabelHorizontalAlignment
        {
            get
            {
                return this._angleAxisLabelHorizontalAlignment;
            }

            set
            {
                if (this._angleAxisLabelHorizontalAlignment != value || !IsPropDirty("AngleAxisLabelHorizontalAlignment"))
                {
                    MarkPropDirty("AngleAxisLabelHorizontalAlignment");
                }
                this._angleAxisLabelHorizontalAlignment = value;
            }
        }

        /// <summary>
        /// Gets/sets how to horizontally align the value axis labels.
        /// </summary>
        [Parameter]
        public virtual HorizontalAlignment ValueAxisLabelHorizontalAlignment
        {
            get
            {
                return this._valueAxisLabelHorizontalAlignment;
            }

            // This property is virtual. An override that does not go through this setter never
            // calls MarkPropDirty for "ValueAxisLabelHorizontalAlignment", so SerializeCore would
            // not send its value.
            set
            {
                if (this._valueAxisLabelHorizontalAlignment != value || !IsPropDirty("ValueAxisLabelHorizontalAlignment"))
                {
                    MarkPropDirty("ValueAxisLabelHorizontalAlignment");
                }
                this._valueAxisLabelHorizontalAlignment = value;
            }
        }

        /// <summary>
        /// Gets/sets how to vertically align the angle axis labels if the axis cannot fit all labelsalong it at once.
        /// Note that this only takes effect when the AngleAxisLabelLocation is set to OutsideBottom or OutsideTop.
        /// The Stagger value will stagger them in an alternating fashion; Automatic will round robin the segments until all labels can be displayed.
        /// </summary>
        [Parameter]
        public VerticalAlignment AngleAxisLabelVerticalAlignment
        {
            get
            {
                return this._angleAxisLabelVerticalAlignment;
            }

            set
            {
                if (this._angleAxisLabelVerticalAlignment != value || !IsPropDirty("AngleAxisLabelVerticalAlignment"))
                {
                    MarkPropDirty("AngleAxisLabelVerticalAlignment");
                }
                this._angleAxisLabelVerticalAlignment = value;
            }
        }

        /// <summary>
        /// Gets/sets how to vertically align the value axis labels.
        /// </summary>
        [Parameter]
        public VerticalAlignment ValueAxisLabelVerticalAlignment
        {
            get
            {
                return this._valueAxisLabelVerticalAlignment;
            }

            set
            {
                if (this._valueAxisLabelVerticalAlignment != value || !IsPropDirty("ValueAxisLabelVerticalAlignment"))
                {
                    MarkPropDirty("ValueAxisLabelVerticalAlignment");
                }
                this._valueAxisLabelVerticalAlignment = value;
            }
        }

        /// <summary>
        /// Visibility of the labels of the angle axis.
        /// </summary>
        [Parameter]
        public Visibility AngleAxisLabelVisibility
        {
            get
            {
                return this._angleAxisLabelVisibility;
            }

            set
            {
                if (this._angleAxisLabelVisibility != value || !IsPropDirty("AngleAxisLabelVisibility"))
                {
                    MarkPropDirty("AngleAxisLabelVisibility");
                }
                this._angleAxisLabelVisibility = value;
            }
        }

        /// <summary>
        /// Visibility of the labels of the value axis.
        /// </summary>
        [Parameter]
        public Visibility ValueAxisLabelVisibility
        {
            get
            {
                return this._valueAxisLabelVisibility;
            }

            set
            {
                if (this._valueAxisLabelVisibility != value || !IsPropDirty("ValueAxisLabelVisibility"))
                {
                    MarkPropDirty("ValueAxisLabelVisibility");
                }
                this._valueAxisLabelVisibility = value;
            }
        }

        /// <summary>
        /// Where in this radial chart to position the labels on the value axis.
        /// </summary>
        [Parameter]
        public virtual ValueAxisLabelLocation ValueAxisLabelLocation
        {
            get
            {
                return this._valueAxisLabelLocation;
            }

            // Virtual, as with ValueAxisLabelHorizontalAlignment: only this base setter marks
            // "ValueAxisLabelLocation" dirty and stores into the field that SerializeCore reads.
            set
            {
                if (this._valueAxisLabelLocation != value || !IsPropDirty("ValueAxisLabelLocation"))
                {
                    MarkPropDirty("ValueAxisLabelLocation");
                }
                this._valueAxisLabelLocation = value;
            }
        }

        /// <summary>
        /// Where in this radial chart to position the labels on the angle axis.
        /// </summary>
        [Parameter]
        public virtual AngleAxisLabelLocation AngleAxisLabelLocation
        {
            get
            {
                return this._angleAxisLabelLocation;
            }

            // Virtual; SerializeCore reads _angleAxisLabelLocation, which only this setter writes,
            // and sends it only when this setter has marked the key.
            set
            {
                if (this._angleAxisLabelLocation != value || !IsPropDirty("AngleAxisLabelLocation"))
                {
                    MarkPropDirty("AngleAxisLabelLocation");
                }
                this._angleAxisLabelLocation = value;
            }
        }

        /// <summary>
        /// A value indicating how to format the labels of the angle axis.
        /// Note that this format takes precedence over the FormatSpecifiers property but is typically used less often.
        /// </summary>
        [Parameter]
        public string AngleAxisLabelFormat
        {
            get
            {
                return this._angleAxisLabelFormat;
            }

            set
            {
                if (this._angleAxisLabelFormat != value || !IsPropDirty("AngleAxisLabelFormat"))
                {
                    MarkPropDirty("AngleAxisLabelFormat");
                }
                this._angleAxisLabelFormat = value;
            }
        }

        /// <summary>
        /// A collection of formatting specifiers for the label.
        /// </summary>
        public IgbFormatSpecifierCollection AngleAxisLabelFormatSpecifiers
        {
            get
            {
                // Created on first read with this chart as owner and the property name as its
                // name. Creating it here does not call MarkPropDirty. SerializeCore reads the
                // field, not this getter, so reading the property alone adds no key from this
                // class.
                if (this._angleAxisLabelFormatSpecifiers == null)
                {
                    this._angleAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "AngleAxisLabelFormatSpecifiers");
                }

                return this._angleAxisLabelFormatSpecifiers;
            }

            set
            {
                // Reference comparison: assigning the same collection instance while the key is
                // dirty changes nothing. Assigning null stores null, and the next read of the
                // getter creates a fresh empty collection. If SerializeCore runs before that read,
                // it hands null to AddCollectionProp.
                if (this._angleAxisLabelFormatSpecifiers != value || !IsPropDirty("AngleAxisLabelFormatSpecifiers"))
                {
                    MarkPropDirty("AngleAxisLabelFormatSpecifiers");
                }
                this._angleAxisLabelFormatSpecifiers = value;
            }
        }

        /// <summary>
        /// A value indicating how to format the labels for the value axis.
        /// Note that this format takes precedence over the FormatSpecifiers property but is typically used less often.
        /// </summary>
        [Parameter]
        public string ValueAxisLabelFormat
        {
            get
            {
                return this._valueAxisLabelFormat;
            }

            set
            {
                if (this._valueAxisLabelFormat != value || !IsPropDirty("ValueAxisLabelFormat"))
                {
                    MarkPropDirty("ValueAxisLabelFormat");
                }
                this._valueAxisLabelFormat = value;
            }
        }

        /// <summary>
        /// A collection of formatting specifiers for the label.
        /// </summary>
        public IgbFormatSpecifierCollection ValueAxisLabelFormatSpecifiers
        {
            get
            {
                // Lazy creation as for the angle axis collection, owned by this chart under the
                // name "ValueAxisLabelFormatSpecifiers". Creating it does not mark the key dirty.
                if (this._valueAxisLabelFormatSpecifiers == null)
                {
                    this._valueAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "ValueAxisLabelFormatSpecifiers");
                }

                return this._valueAxisLabelFormatSpecifiers;
            }

            set
            {
                // Same rules as the angle axis collection: compared by reference, and null is
                // stored as given until the getter creates a new one.
                if (this._valueAxisLabelFormatSpecifiers != value || !IsPropDirty("ValueAxisLabelFormatSpecifiers"))
                {
                    MarkPropDirty("ValueAxisLabelFormatSpecifiers");
                }
                this._valueAxisLabelFormatSpecifiers = value;
            }
        }
        /// <summary>
        /// Lookup order: the base chart first, then the angle axis specifiers, then the value axis
        /// specifiers. A name found by the base wins over a specifier of the same name. When
        /// nothing matches, the result is null.
        /// </summary>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
                return result;

            object pVal = null;
            if (pVal != null)
            {
                return pVal;
            }

            // Uses the field so that a lookup never creates an empty collection. A collection that
            // was never read or assigned is simply skipped.
            if (this._angleAxisLabelFormatSpecifiers != null && this._angleAxisLabelFormatSpecifiers.HasName(name))
            {
                return this._angleAxisLabelFormatSpecifiers.FindByName(name);
            }

            // Reached only when the base and the angle axis specifiers hold no match for this
            // name.
            if (this._valueAxisLabelFormatSpecifiers != null && this._valueAxisLabelFormatSpecifiers.HasName(name))
            {
                return this._valueAxisLabelFormatSpecifiers.FindByName(name);
            }

            return null;
        }
        /// <summary>
        /// Asks the browser-side chart to take the given container. The container is converted by
        /// ObjectToParam and tagged "Json" to match the one argument.
        /// </summary>
        public override async Task ProvideContainerAsync(object container)
        {
            await InvokeMethod("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" });
        }

        /// <summary>
        /// Same browser method and argument form as ProvideContainerAsync, but made through
        /// InvokeMethodSync with no task to await.
        /// </summary>
        public override void ProvideContainer(object container)
        {
            InvokeMethodSync("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" });
        }

        /// <summary>
        /// Converts a value on the angle axis data scale to its scaled angle by calling the browser
        /// chart's getScaledAngle. The one argument is tagged "Number", and the reply goes through
        /// ReturnToDouble. GetUnscaledAngle is the reverse direction.
        /// </summary>
        public async Task<double> GetScaledAngleAsync(double unscaledValue)
        {
            var result = await InvokeMethod("getScaledAngle", new object[] { unscaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetScaledAngleAsync: same browser method, argument tag and result
        /// conversion.
        /// </summary>
        public double GetScaledAngle(double unscaledValue)
        {
            var result = InvokeMethodSync("getScaledAngle", new object[] { unscaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Reverse of GetScaledAngleAsync: takes a scaled angle and returns the value on the angle
        /// axis data scale from getUnscaledAngle.
        /// </summary>
        public async Task<double> GetUnscaledAngleAsync(double scaledValue)
        {
            var result = await InvokeMethod("getUnscaledAngle", new object[] { scaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetUnscaledAngleAsync, made through InvokeMethodSync.
        /// </summary>
        public double GetUnscaledAngle(double scaledValue)
        {
            var result = InvokeMethodSync("getUnscaledAngle", new object[] { scaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Converts a value on the value axis data scale to its scaled position through the browser
        /// chart's getScaledValue, tagged "Number" and read back with ReturnToDouble.
        /// </summary>
        public async Task<double> GetScaledValueAsync(double unscaledValue)
        {
            var result = await InvokeMethod("getScaledValue", new object[] { unscaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetScaledValueAsync.
        /// </summary>
        public double GetScaledValue(double unscaledValue)
        {
            var result = InvokeMethodSync("getScaledValue", new object[] { unscaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Reverse of GetScaledValueAsync: takes a scaled position and returns the data value from
        /// getUnscaledValue.
        /// </summary>
        public async Task<double> GetUnscaledValueAsync(double scaledValue)
        {
            var result = await InvokeMethod("getUnscaledValue", new object[] { scaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetUnscaledValueAsync, with the same argument tag and conversion.
        /// </summary>
        public double GetUnscaledValue(double scaledValue)
        {
            var result = InvokeMethodSync("getUnscaledValue", new object[] { scaledValue }, new string[] { "Number" });
            return ReturnToDouble(result);
        }
        /// <summary>
        /// The base runs first so its properties are written before these. Each key string here
        /// must match the one used in MarkPropDirty exactly; a mismatch would mean the value is
        /// never sent, with no error. Property names go out in camel case with a typed Add call per
        /// kind: string, number, boolean, enum or collection.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // For the two tooltip format labels, only the ref names are written here; the label
            // values and their scripts are not sent by this method. The ref fields are assigned
            // only inside the OnRefChanged callbacks of the format label setters, and the
            // callbacks also mark the "...Ref" keys dirty.
            if (IsPropDirty("AngleAxisFormatLabelRef"))
            {
                ser.AddStringProp("angleAxisFormatLabelRef", _angleAxisFormatLabelRef);
            }
            if (IsPropDirty("ValueAxisFormatLabelRef"))
            {
                ser.AddStringProp("valueAxisFormatLabelRef", _valueAxisFormatLabelRef);
            }
            if (IsPropDirty("AngleAxisLabelLeftMargin"))
            {
                ser.AddNumberProp("angleAxisLabelLeftMargin", _angleAxisLabelLeftMargin);
            }
            if (IsPropDirty("AngleAxisLabelTopMargin"))
            {
                ser.AddNumberProp("angleAxisLabelTopMargin", _angleAxisLabelTopMargin);
            }
            if (IsPropDirty("AngleAxisLabelRightMargin"))
            {
                ser.AddNumberProp("angleAxisLabelRightMargin", _angleAxisLabelRightMargin);
            }
            if (IsPropDirty("AngleAxisLabelBottomMargin"))
            {
                ser.AddNumberProp("angleAxisLabelBottomMargin", _angleAxisLabelBottomMargin);
            }
            if (IsPropDirty("ValueAxisLabelLeftMargin"))
            {
                ser.AddNumberProp("valueAxisLabelLeftMargin", _valueAxisLabelLeftMargin);
            }
            if (IsPropDirty("ValueAxisLabelTopMargin"))
            {
                ser.AddNumberProp("valueAxisLabelTopMargin", _valueAxisLabelTopMargin);
            }
            if (IsPropDirty("ValueAxisLabelRightMargin"))
            {
                ser.AddNumberProp("valueAxisLabelRightMargin", _valueAxisLabelRightMargin);
            }
            if (IsPropDirty("ValueAxisLabelBottomMargin"))
            {
                ser.AddNumberProp("valueAxisLabelBottomMargin", _valueAxisLabelBottomMargin);
            }
            if (IsPropDirty("AngleAxisLabelTextColor"))
            {
                ser.AddStringProp("angleAxisLabelTextColor", _angleAxisLabelTextColor);
            }
            if (IsPropDirty("ValueAxisLabelTextColor"))
            {
                ser.AddStringProp("valueAxisLabelTextColor", _valueAxisLabelTextColor);
            }
            if (IsPropDirty("ActualAngleAxisLabelTextColor"))
            {
                ser.AddStringProp("actualAngleAxisLabelTextColor", _actualAngleAxisLabelTextColor);
            }
            if (IsPropDirty("ActualValueAxisLabelTextColor"))
            {
                ser.AddStringProp("actualValueAxisLabelTextColor", _actualValueAxisLabelTextColor);
            }
            if (IsPropDirty("AngleAxisTitleMargin"))
            {
                ser.AddNumberProp("angleAxisTitleMargin", _angleAxisTitleMargin);
            }
            if (IsPropDirty("ValueAxisTitleMargin"))
            {
                ser.AddNumberProp("valueAxisTitleMargin", _valueAxisTitleMargin);
            }
            if (IsPropDirty("AngleAxisTitleLeftMargin"))
            {
                ser.AddNumberProp("angleAxisTitleLeftMargin", _angleAxisTitleLeftMargin);
            }
            if (IsPropDirty("ValueAxisTitleLeftMargin"))
            {
                ser.AddNumberProp("valueAxisTitleLeftMargin", _valueAxisTitleLeftMargin);
            }
            if (IsPropDirty("AngleAxisTitleTopMargin"))
            {
                ser.AddNumberProp("angleAxisTitleTopMargin", _angleAxisTitleTopMargin);
            }
            if (IsPropDirty("ValueAxisTitleTopMargin"))
            {
                ser.AddNumberProp("valueAxisTitleTopMargin", _valueAxisTitleTopMargin);
            }
            if (IsPropDirty("AngleAxisTitleRightMargin"))
            {
                ser.AddNumberProp("angleAxisTitleRightMargin", _angleAxisTitleRightMargin);
            }
            if (IsPropDirty("ValueAxisTitleRightMargin"))
            {
                ser.AddNumberProp("valueAxisTitleRightMargin", _valueAxisTitleRightMargin);
            }
            if (IsPropDirty("AngleAxisTitleBottomMargin"))
            {
                ser.AddNumberProp("angleAxisTitleBottomMargin", _angleAxisTitleBottomMargin);
            }
            if (IsPropDirty("ValueAxisTitleBottomMargin"))
            {
                ser.AddNumberProp("valueAxisTitleBottomMargin", _valueAxisTitleBottomMargin);
            }
            if (IsPropDirty("AngleAxisTitleTextColor"))
            {
                ser.AddStringProp("angleAxisTitleTextColor", _angleAxisTitleTextColor);
            }
            if (IsPropDirty("ValueAxisTitleTextColor"))
            {
                ser.AddStringProp("valueAxisTitleTextColor", _valueAxisTitleTextColor);
            }
            if (IsPropDirty("AngleAxisLabelTextStyle"))
            {
                ser.AddStringProp("angleAxisLabelTextStyle", _angleAxisLabelTextStyle);
            }
            if (IsPropDirty("ValueAxisLabelTextStyle"))
            {
                ser.AddStringProp("valueAxisLabelTextStyle", _valueAxisLabelTextStyle);
            }
            if (IsPropDirty("AngleAxisTitleTextStyle"))
            {
                ser.AddStringProp("angleAxisTitleTextStyle", _angleAxisTitleTextStyle);
            }
            if (IsPropDirty("ValueAxisTitleTextStyle"))
            {
                ser.AddStringProp("valueAxisTitleTextStyle", _valueAxisTitleTextStyle);
            }
            if (IsPropDirty("AngleAxisLabelRef"))
            {
                ser.AddStringProp("angleAxisLabelRef", _angleAxisLabelRef);
            }
            if (IsPropDirty("ValueAxisLabelRef"))
            {
                ser.AddStringProp("valueAxisLabelRef", _valueAxisLabelRef);
            }
            if (IsPropDirty("AngleAxisMajorStroke"))
            {
                ser.AddStringProp("angleAxisMajorStroke", _angleAxisMajorStroke);
            }
            if (IsPropDirty("ValueAxisMajorStroke"))
            {
                ser.AddStringProp("valueAxisMajorStroke", _valueAxisMajorStroke);
            }
            if (IsPropDirty("AngleAxisMajorStrokeThickness"))
            {
                ser.AddNumberProp("angleAxisMajorStrokeThickness", _angleAxisMajorStrokeThickness);
            }
            if (IsPropDirty("ValueAxisMajorStrokeThickness"))
            {
                ser.AddNumberProp("valueAxisMajorStrokeThickness", _valueAxisMajorStrokeThickness);
            }
            if (IsPropDirty("AngleAxisMinorStrokeThickness"))
            {
                ser.AddNumberProp("angleAxisMinorStrokeThickness", _angleAxisMinorStrokeThickness);
            }
            if (IsPropDirty("ValueAxisMinorStrokeThickness"))
            {
                ser.AddNumberProp("valueAxisMinorStrokeThickness", _valueAxisMinorStrokeThickness);
            }
            if (IsPropDirty("AngleAxisStrip"))
            {
                ser.AddStringProp("angleAxisStrip", _angleAxisStrip);
            }
            if (IsPropDirty("ValueAxisStrip"))
            {
                ser.AddStringProp("valueAxisStrip", _valueAxisStrip);
            }
            if (IsPropDirty("AngleAxisStroke"))
            {
                ser.AddStringProp("angleAxisStroke", _angleAxisStroke);
            }
            if (IsPropDirty("ValueAxisStroke"))
            {
                ser.AddStringProp("valueAxisStroke", _valueAxisStroke);
            }
            if (IsPropDirty("AngleAxisStrokeThickness"))
            {
                ser.AddNumberProp("angleAxisStrokeThickness", _angleAxisStrokeThickness);
            }
            if (IsPropDirty("ValueAxisStrokeThickness"))
            {
                ser.AddNumberProp("valueAxisStrokeThickness", _valueAxisStrokeThickness);
            }
            if (IsPropDirty("AngleAxisTickLength"))
            {
                ser.AddNumberProp("angleAxisTickLength", _angleAxisTickLength);
            }
            if (IsPropDirty("ValueAxisTickLength"))
            {
                ser.AddNumberProp("valueAxisTickLength", _valueAxisTickLength);
            }
            if (IsPropDirty("AngleAxisTickStroke"))
            {
                ser.AddStringProp("angleAxisTickStroke", _angleAxisTickStroke);
            }
            if (IsPropDirty("ValueAxisTickStroke"))
            {
                ser.AddStringProp("valueAxisTickStroke", _valueAxisTickStroke);
            }
            if (IsPropDirty("AngleAxisTickStrokeThickness"))
            {
                ser.AddNumberProp("angleAxisTickStrokeThickness", _angleAxisTickStrokeThickness);
            }
            if (IsPropDirty("ValueAxisTickStrokeThickness"))
            {
                ser.AddNumberProp("valueAxisTickStrokeThickness", _valueAxisTickStrokeThickness);
            }
            if (IsPropDirty("AngleAxisTitle"))
            {
                ser.AddStringProp("angleAxisTitle", _angleAxisTitle);
            }
            if (IsPropDirty("ValueAxisTitle"))
            {
                ser.AddStringProp("valueAxisTitle", _valueAxisTitle);
            }
            if (IsPropDirty("AngleAxisMinorStroke"))
            {
                ser.AddStringProp("angleAxisMinorStroke", _angleAxisMinorStroke);
            }
            if (IsPropDirty("ValueAxisMinorStroke"))
            {
                ser.AddStringProp("valueAxisMinorStroke", _valueAxisMinorStroke);
            }
            if (IsPropDirty("AngleAxisLabelAngle"))
            {
                ser.AddNumberProp("angleAxisLabelAngle", _angleAxisLabelAngle);
            }
            if (IsPropDirty("ValueAxisLabelAngle"))
            {
                ser.AddNumberProp("valueAxisLabelAngle", _valueAxisLabelAngle);
            }
            if (IsPropDirty("AngleAxisExtent"))
            {
                ser.AddNumberProp("angleAxisExtent", _angleAxisExtent);
            }
            if (IsPropDirty("AngleAxisMaximumExtent"))
            {
                ser.AddNumberProp("angleAxisMaximumExtent", _angleAxisMaximumExtent);
            }
            if (IsPropDirty("AngleAxisMaximumExtentPercentage"))
            {
                ser.AddNumberProp("angleAxisMaximumExtentPercentage", _angleAxisMaximumExtentPercentage);
            }
            if (IsPropDirty("ValueAxisExtent"))
            {
                ser.AddNumberProp("valueAxisExtent", _valueAxisExtent);
            }
            if (IsPropDirty("ValueAxisMaximumExtent"))
            {
                ser.AddNumberProp("valueAxisMaximumExtent", _valueAxisMaximumExtent);
            }
            if (IsPropDirty("ValueAxisMaximumExtentPercentage"))
            {
                ser.AddNumberProp("valueAxisMaximumExtentPercentage", _valueAxisMaximumExtentPercentage);
            }
            if (IsPropDirty("AngleAxisTitleAngle"))
            {
                ser.AddNumberProp("angleAxisTitleAngle", _angleAxisTitleAngle);
            }
            if (IsPropDirty("ValueAxisTitleAngle"))
            {
                ser.AddNumberProp("valueAxisTitleAngle", _valueAxisTitleAngle);
            }
            // Booleans are sent only when marked dirty, so an untouched false is left to the
            // browser-side default.
            if (IsPropDirty("AngleAxisInverted"))
            {
                ser.AddBooleanProp("angleAxisInverted", _angleAxisInverted);
            }
            if (IsPropDirty("ValueAxisInverted"))
            {
                ser.AddBooleanProp("valueAxisInverted", _valueAxisInverted);
            }
            // Enums go through AddEnumProp rather than as numbers, so the browser side receives
            // whatever form that method writes for HorizontalAlignment.
            if (IsPropDirty("AngleAxisTitleAlignment"))
            {
                ser.AddEnumProp("angleAxisTitleAlignment", _angleAxisTitleAlignment);
            }
            if (IsPropDirty("ValueAxisTitleAlignment"))
            {
                ser.AddEnumProp("valueAxisTitleAlignment", _valueAxisTitleAlignment);
            }
            if (IsPropDirty("AngleAxisLabelHorizontalAlignment"))
            {
                ser.AddEnumProp("angleAxisLabelHorizontalAlignment", _angleAxisLabelHorizontalAlignment);
            }
            if (IsPropDirty("ValueAxisLabelHorizontalAlignment"))
            {
                ser.AddEnumProp("valueAxisLabelHorizontalAlignment", _valueAxisLabelHorizontalAlignment);
            }
            if (IsPropDirty("AngleAxisLabelVerticalAlignment"))
            {
                ser.AddEnumProp("angleAxisLabelVerticalAlignment", _angleAxisLabelVerticalAlignment);
            }
            if (IsPropDirty("ValueAxisLabelVerticalAlignment"))
            {
                ser.AddEnumProp("valueAxisLabelVerticalAlignment", _valueAxisLabelVerticalAlignment);
            }
            if (IsPropDirty("AngleAxisLabelVisibility"))
            {
                ser.AddEnumProp("angleAxisLabelVisibility", _angleAxisLabelVisibility);
            }
            if (IsPropDirty("ValueAxisLabelVisibility"))
            {
                ser.AddEnumProp("valueAxisLabelVisibility", _valueAxisLabelVisibility);
            }
            if (IsPropDirty("ValueAxisLabelLocation"))
            {
                ser.AddEnumProp("valueAxisLabelLocation", _valueAxisLabelLocation);
            }
            if (IsPropDirty("AngleAxisLabelLocation"))
            {
                ser.AddEnumProp("angleAxisLabelLocation", _angleAxisLabelLocation);
            }
            if (IsPropDirty("AngleAxisLabelFormat"))
            {
                ser.AddStringProp("angleAxisLabelFormat", _angleAxisLabelFormat);
            }
            if (IsPropDirty("AngleAxisLabelFormatSpecifiers"))
            {
                // Reads the field, not the property, so serializing never creates a collection.
                // The value passed is whatever was last assigned or lazily created.
                var coll = this._angleAxisLabelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("angleAxisLabelFormatSpecifiers", coll);
            }
            if (IsPropDirty("ValueAxisLabelFormat"))
            {
                ser.AddStringProp("valueAxisLabelFormat", _valueAxisLabelFormat);
            }
            if (IsPropDirty("ValueAxisLabelFormatSpecifiers"))
            {
                // Field read as for the angle axis collection; a null assigned through the setter
                // is passed on as is.
                var coll = this._valueAxisLabelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("valueAxisLabelFormatSpecifiers", coll);
            }
        }
        private string _angleAxisFormatLabel;
        /// <summary>
        /// Holds the name handed back through the OnRefChanged callback of either format label
        /// setter. It has no public setter and is sent as "angleAxisFormatLabelRef" when its key is
        /// dirty.
        /// </summary>
        private string _angleAxisFormatLabelRef;
        private string _angleAxisFormatLabelScript;
        private string _valueAxisFormatLabel;
        /// <summary>
        /// Written only by the value axis format label callbacks, and sent as
        /// "valueAxisFormatLabelRef".
        /// </summary>
        private string _valueAxisFormatLabelRef;
        private string _valueAxisFormatLabelScript;
        private double _angleAxisLabelLeftMargin;
        private double _angleAxisLabelTopMargin;
        private double _angleAxisLabelRightMargin;
        private double _angleAxisLabelBottomMargin;
        private double _valueAxisLabelLeftMargin;
        private double _valueAxisLabelTopMargin;
        private double _valueAxisLabelRightMargin;
        private double _valueAxisLabelBottomMargin;
        private string _angleAxisLabelTextColor;
        private string _valueAxisLabelTextColor;
        private string _actualAngleAxisLabelTextColor;
        private string _actualValueAxisLabelTextColor;
        private double _angleAxisTitleMargin;
        private double _valueAxisTitleMargin;
        private double _angleAxisTitleLeftMargin;
        private double _valueAxisTitleLeftMargin;
        private double _angleAxisTitleTopMargin;
        private double _valueAxisTitleTopMargin;
        private double _angleAxisTitleRightMargin;
        private double _valueAxisTitleRightMargin;
        private double _angleAxisTitleBottomMargin;
        private double _valueAxisTitleBottomMargin;
        private string _angleAxisTitleTextColor;
        private string _valueAxisTitleTextColor;
        private string _angleAxisLabelTextStyle;
        private string _valueAxisLabelTextStyle;
        private string _angleAxisTitleTextStyle;
        private string _valueAxisTitleTextStyle;
        /// <summary>
        /// Written only by the callbacks in AngleAxisLabel and AngleAxisLabelScript.
        /// </summary>
        private string _angleAxisLabelRef;
        private object _angleAxisLabel;
        private string _angleAxisLabelScript;
        /// <summary>
        /// Written only by the callbacks in ValueAxisLabel and ValueAxisLabelScript.
        /// </summary>
        private string _valueAxisLabelRef;
        private object _valueAxisLabel;
        private string _valueAxisLabelScript;
        private string _angleAxisMajorStroke;
        private string _valueAxisMajorStroke;
        private double _angleAxisMajorStrokeThickness;
        private double _valueAxisMajorStrokeThickness;
        private double _angleAxisMinorStrokeThickness;
        private double _valueAxisMinorStrokeThickness;
        private string _angleAxisStrip;
        private string _valueAxisStrip;
        private string _angleAxisStroke;
        private string _valueAxisStroke;
        private double _angleAxisStrokeThickness;
        private double _valueAxisStrokeThickness;
        private double _angleAxisTickLength;
        private double _valueAxisTickLength;
        private string _angleAxisTickStroke;
        private string _valueAxisTickStroke;
        private double _angleAxisTickStrokeThickness;
        private double _valueAxisTickStrokeThickness;
        private string _angleAxisTitle;
        private string _valueAxisTitle;
        private string _angleAxisMinorStroke;
        private string _valueAxisMinorStroke;
        private double _angleAxisLabelAngle;
        private double _valueAxisLabelAngle;
        private double _angleAxisExtent;
        private double _angleAxisMaximumExtent;
        private double _angleAxisMaximumExtentPercentage;
        private double _valueAxisExtent;
        private double _valueAxisMaximumExtent;
        private double _valueAxisMaximumExtentPercentage;
        private double _angleAxisTitleAngle;
        private double _valueAxisTitleAngle;
        /// <summary>
        /// The explicit false equals the default value of bool; the key is still clean until the
        /// setter runs.
        /// </summary>
        private bool _angleAxisInverted = false;
        private bool _valueAxisInverted = false;
        private HorizontalAlignment _angleAxisTitleAlignment;
        private VerticalAlignment _valueAxisTitleAlignment;
        private HorizontalAlignment _angleAxisLabelHorizontalAlignment;
        private HorizontalAlignment _valueAxisLabelHorizontalAlignment;
        private VerticalAlignment _angleAxisLabelVerticalAlignment;
        private VerticalAlignment _valueAxisLabelVerticalAlignment;
        private Visibility _angleAxisLabelVisibility;
        private Visibility _valueAxisLabelVisibility;
        private ValueAxisLabelLocation _valueAxisLabelLocation;
        private AngleAxisLabelLocation _angleAxisLabelLocation;
        private string _angleAxisLabelFormat;
        /// <summary>
        /// Null until first read through the getter or assigned through the setter. FindByName and
        /// SerializeCore read this field directly and handle the null case without creating it.
        /// </summary>
        private IgbFormatSpecifierCollection _angleAxisLabelFormatSpecifiers;
        private string _valueAxisLabelFormat;
        private IgbFormatSpecifierCollection _valueAxisLabelFormatSpecifiers;
    }
}

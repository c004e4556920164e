using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Diagnostics.CodeAnalysis;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This is the Blazor wrapper for the browser-side financial series. Properties record changes
    /// through dirty flags, and SerializeCore sends only the flagged ones. Each Get or Set method
    /// forwards to a named browser method, with an Async form that awaits InvokeMethod and a
    /// blocking form that uses InvokeMethodSync.
    /// </summary>
    public class IgbFinancialSeries : IgbSeries
    {
        private string _negativeBrush;
        /// <summary>
        /// This holds the ref name from OnRefChanged. This field, not _xAxis, is what SerializeCore
        /// sends.
        /// </summary>
        private string _xAxisRef;
        private IgbCategoryAxisBase _xAxis;
        private string _xAxisScript;
        private string _xAxisName;
        private string _yAxisRef;
        private IgbNumericYAxis _yAxis;
        private string _yAxisScript;
        private string _yAxisName;
        private string _openMemberPath;
        private string _highMemberPath;
        private string _lowMemberPath;
        private string _closeMemberPath;
        private string _volumeMemberPath;
        private string _highlightedOpenMemberPath;
        private string _highlightedHighMemberPath;
        private string _highlightedLowMemberPath;
        private string _highlightedCloseMemberPath;
        private string _highlightedVolumeMemberPath;
        private bool _isCustomCategoryStyleAllowed;
        private CategoryTransitionInMode _transitionInMode;
        private bool _isTransitionInEnabled;
        private string _assigningCategoryStyleRef;
        private string _assigningCategoryStyleScript;
        private Action<IgbAssigningCategoryStyleEventArgs> _assigningCategoryStyle;
        /// <summary>
        /// Each callback has three parts: a Ref field with the name that is serialized, a Script
        /// field, and the .NET value.
        /// </summary>
        private string _typicalRef;
        private string _typicalScript;
        /// <summary>
        /// This is nullable so that "never set or cleared" is a distinct state. The getter maps
        /// null to Empty.
        /// </summary>
        private EventCallback<IgbFinancialEventArgs>? _typical;
        private string _typicalBasedOnRef;
        private string _typicalBasedOnScript;
        private EventCallback<IgbFinancialEventArgs>? _typicalBasedOn;
        ///<inheritdoc/>
        public override string Type => "FinancialSeries";

        public IgbFinancialSeries() : base()
        {
        }

        /// <summary>
        /// Gets or sets the negative brush of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string NegativeBrush
        {
            get
            {
                return this._negativeBrush;
            }
            set
            {
                // The !IsPropDirty test makes the first assignment mark the property even when the
                // value is unchanged. An explicit null is therefore still sent once.
                if (this._negativeBrush != value || !this.IsPropDirty(nameof(NegativeBrush)))
                {
                    this.MarkPropDirty(nameof(NegativeBrush));
                }

                // The field is stored unconditionally; only the flag depends on the comparison.
                this._negativeBrush = value;
            }
        }

        /// <summary>
        /// Gets or sets the xaxis for this <see cref="IgbFinancialSeries">FinancialSeries</see>.
        /// </summary>
        [Parameter]
        public IgbCategoryAxisBase XAxis
        {
            get
            {
                return this._xAxis;
            }
            set
            {
                IgbCategoryAxisBase oldRef = this._xAxis;
                // This is true until the first set and forces the first assignment through even
                // when it equals the current field. For example, assigning null to a never-set
                // XAxis still marks it and reaches OnRefChanged.
                bool propNewlyDirty = !this.IsPropDirty(nameof(XAxis));
                if (oldRef != value || propNewlyDirty)
                {
                    this.MarkPropDirty(nameof(XAxis));
                    // The field is stored only inside this branch. Once the property is dirty,
                    // assigning the same axis again does nothing at all.
                    this._xAxis = value;
                    // The callback receives the ref name for the axis and flags it under
                    // "XAxisRef", not "XAxis". SerializeCore sends only that name, as "xAxisRef",
                    // so the axis object itself never goes into the serialized output of this
                    // class.
                    OnRefChanged(nameof(XAxis), oldRef, value, noWarning: false, tryImmediateUpdate: true, (string refName, object old, object newValue) =>
                    {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets javascript code to evaluate for setting the xaxis property of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string XAxisScript
        {
            get
            {
                return this._xAxisScript;
            }
            set
            {
                string oldValue = this._xAxisScript;
                // This checks and marks the XAxis flag and passes the "XAxis" ref key. A script
                // and an axis object therefore share one slot, and both write _xAxisRef through
                // the same callback.
                bool propNewlyDirty = !this.IsPropDirty(nameof(XAxis));
                if (oldValue != value || propNewlyDirty)
                {
                    this.MarkPropDirty(nameof(XAxis));
                    OnRefChanged(nameof(XAxis), oldValue, value, noWarning: true, tryImmediateUpdate: true, (string refName, object old, object newValue) =>
                    {
                        this._xAxisRef = refName;
                        this.MarkPropDirty("XAxisRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the XAxisName of the <see cref="IgbFinancialSeries">FinancialSeries</see>,
        /// which is used to bind the axis at runtime.
        /// </summary>
        [Parameter]
        public string XAxisName
        {
            get
            {
                return this._xAxisName;
            }
            set
            {
                // This value is neither flagged nor serialized. Within this class it only takes
                // effect when BindAxes compares it with axis names.
                this._xAxisName = value;
            }
        }

        /// <summary>
        /// Gets or sets the yaxis for this <see cref="IgbFinancialSeries">FinancialSeries</see>.
        /// </summary>
        [Parameter]
        public IgbNumericYAxis YAxis
        {
            get
            {
                return this._yAxis;
            }
            set
            {
                IgbNumericYAxis oldRef = this._yAxis;
                bool propNewlyDirty = !this.IsPropDirty(nameof(YAxis));
                if (oldRef != value || propNewlyDirty)
                {
                    this.MarkPropDirty(nameof(YAxis));
                    this._yAxis = value;
                    OnRefChanged(nameof(YAxis), oldRef, value, noWarning: false, tryImmediateUpdate: true, (string refName, object old, object newValue) =>
                    {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets javascript code to evaluate for setting the yaxis property of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string YAxisScript
        {
            get
            {
                return this._yAxisScript;
            }
            set
            {
                string oldValue = this._yAxisScript;
                // This checks and marks the YAxis flag and passes the "YAxis" ref key. A script
                // and an axis object share one slot and both write _yAxisRef.
                bool propNewlyDirty = !this.IsPropDirty(nameof(YAxis));
                if (oldValue != value || propNewlyDirty)
                {
                    this.MarkPropDirty(nameof(YAxis));
                    OnRefChanged(nameof(YAxis), oldValue, value, noWarning: true, tryImmediateUpdate: true, (string refName, object old, object newValue) =>
                    {
                        this._yAxisRef = refName;
                        this.MarkPropDirty("YAxisRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the YAxisName of the <see cref="IgbFinancialSeries">FinancialSeries</see>,
        /// which is used to bind the axis at runtime.
        /// </summary>
        [Parameter]
        public string YAxisName
        {
            get
            {
                return this._yAxisName;
            }
            set
            {
                // This value is neither flagged nor serialized. Within this class it is only read
                // by BindAxes to pick the Y axis by name.
                this._yAxisName = value;
            }
        }

        /// <summary>
        /// Gets or sets the open memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string OpenMemberPath
        {
            get
            {
                return this._openMemberPath;
            }
            set
            {
                if (this._openMemberPath != value || !this.IsPropDirty(nameof(OpenMemberPath)))
                {
                    this.MarkPropDirty(nameof(OpenMemberPath));
                }

                this._openMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the high memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string HighMemberPath
        {
            get
            {
                return this._highMemberPath;
            }
            set
            {
                if (this._highMemberPath != value || !this.IsPropDirty(nameof(HighMemberPath)))
                {
                    this.MarkPropDirty(nameof(HighMemberPath));
                }

                this._highMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the low memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string LowMemberPath
        {
            get
            {
                return this._lowMemberPath;
            }
            set
            {
                if (this._lowMemberPath != value || !this.IsPropDirty(nameof(LowMemberPath)))
                {
                    this.MarkPropDirty(nameof(LowMemberPath));
                }

                this._lowMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the close memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string CloseMemberPath
        {
            get
            {
                return this._closeMemberPath;
            }
            set
            {
                if (this._closeMemberPath != value || !this.IsPropDirty(nameof(CloseMemberPath)))
                {
                    this.MarkPropDirty(nameof(CloseMemberPath));
                }

                this._closeMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the volume memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string VolumeMemberPath
        {
            get
            {
                return this._volumeMemberPath;
            }
            set
            {
                if (this._volumeMemberPath != value || !this.IsPropDirty(nameof(VolumeMemberPath)))
                {
                    this.MarkPropDirty(nameof(VolumeMemberPath));
                }

                this._volumeMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the highlighted open memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string HighlightedOpenMemberPath
        {
            get
            {
                return this._highlightedOpenMemberPath;
            }
            set
            {
                if (this._highlightedOpenMemberPath != value || !this.IsPropDirty(nameof(HighlightedOpenMemberPath)))
                {
                    this.MarkPropDirty(nameof(HighlightedOpenMemberPath));
                }

                this._highlightedOpenMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the highlighted high memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string HighlightedHighMemberPath
        {
            get
            {
                return this._highlightedHighMemberPath;
            }
            set
            {
                if (this._highlightedHighMemberPath != value || !this.IsPropDirty(nameof(HighlightedHighMemberPath)))
                {
                    this.MarkPropDirty(nameof(HighlightedHighMemberPath));
                }

                this._highlightedHighMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the highlighted low memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string HighlightedLowMemberPath
        {
            get
            {
                return this._highlightedLowMemberPath;
            }
            set
            {
                if (this._highlightedLowMemberPath != value || !this.IsPropDirty(nameof(HighlightedLowMemberPath)))
                {
                    this.MarkPropDirty(nameof(HighlightedLowMemberPath));
                }

                this._highlightedLowMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the highlighted close memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string HighlightedCloseMemberPath
        {
            get
            {
                return this._highlightedCloseMemberPath;
            }
            set
            {
                if (this._highlightedCloseMemberPath != value || !this.IsPropDirty(nameof(HighlightedCloseMemberPath)))
                {
                    this.MarkPropDirty(nameof(HighlightedCloseMemberPath));
                }

                this._highlightedCloseMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the highlighted volume memberpath of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string HighlightedVolumeMemberPath
        {
            get
            {
                return this._highlightedVolumeMemberPath;
            }
            set
            {
                if (this._highlightedVolumeMemberPath != value || !this.IsPropDirty(nameof(HighlightedVolumeMemberPath)))
                {
                    this.MarkPropDirty(nameof(HighlightedVolumeMemberPath));
                }

                this._highlightedVolumeMemberPath = value;
            }
        }

        /// <summary>
        /// Gets or sets the IsCustomCategoryStyleAllowed property of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        ///
        /// <para>
        /// Default is: False.
        /// </para>
        /// </summary>
        [Parameter]
        public bool IsCustomCategoryStyleAllowed
        {
            get
            {
                return this._isCustomCategoryStyleAllowed;
            }
            set
            {
                // Because of the first-assignment rule, explicitly setting false marks the
                // property. That false is then serialized even though it equals the field's
                // default.
                if (this._isCustomCategoryStyleAllowed != value || !this.IsPropDirty(nameof(IsCustomCategoryStyleAllowed)))
                {
                    this.MarkPropDirty(nameof(IsCustomCategoryStyleAllowed));
                }

                this._isCustomCategoryStyleAllowed = value;
            }
        }

        /// <summary>
        /// Gets or sets the transitioninmode of the <see cref="IgbFinancialSeries">FinancialSeries</see>.
        /// </summary>
        [Parameter]
        public CategoryTransitionInMode TransitionInMode
        {
            get
            {
                return this._transitionInMode;
            }
            set
            {
                // The first assignment marks the property even when it is the enum's zero value,
                // so an explicit default is still sent.
                if (this._transitionInMode != value || !this.IsPropDirty(nameof(TransitionInMode)))
                {
                    this.MarkPropDirty(nameof(TransitionInMode));
                }

                this._transitionInMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the transitioninenabled for this <see cref="IgbFinancialSeries">FinancialSeries</see>.
        ///
        /// <para>
        /// Default is: False.
        /// </para>
        /// </summary>
        [Parameter]
        public bool IsTransitionInEnabled
        {
            get
            {
                return this._isTransitionInEnabled;
            }
            set
            {
                if (this._isTransitionInEnabled != value || !this.IsPropDirty(nameof(IsTransitionInEnabled)))
                {
                    this.MarkPropDirty(nameof(IsTransitionInEnabled));
                }

                this._isTransitionInEnabled = value;
            }
        }


        ///<inheritdoc/>
        internal protected override void BindAxes(IgbAxis[] Axes)
        {
            // Base binding runs first. The matches below then set XAxis and YAxis, so the axes
            // bound here are the ones left in place.
            base.BindAxes(Axes);
            // Every axis is scanned with no break, so when two axes share XAxisName the later one
            // in the array wins. Axes must not be null.
            for (int i = 0; i < Axes.Length; i++)
            {
                // A null or empty XAxisName skips binding, which leaves any XAxis that was
                // assigned directly in place.
                if (this.XAxisName != null && this.XAxisName.Length > 0 && Axes[i].Name == this.XAxisName)
                {
                    // This assigns through the XAxis setter, so the dirty flag and ref update
                    // apply as for a direct set. It throws InvalidCastException when the axis with
                    // that name is not an IgbCategoryAxisBase.
                    this.XAxis = (IgbCategoryAxisBase)Axes[i];
                }
            }

            for (int i = 0; i < Axes.Length; i++)
            {
                if (this.YAxisName != null && this.YAxisName.Length > 0 && Axes[i].Name == this.YAxisName)
                {
                    // This throws InvalidCastException when the axis with YAxisName is not an
                    // IgbNumericYAxis. As with X, the later of two same-named axes wins.
                    this.YAxis = (IgbNumericYAxis)Axes[i];
                }
            }

        }
        ///<inheritdoc/>
        public override object FindByName(string name)
        {
            // Only the base lookup is searched; a miss there gives null.
            object res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }

            return null;
        }
        /// <summary>
        /// Gets the item's value that the member path points to.
        /// </summary>
        public override async Task<object> GetItemValueAsync(object item, string memberPathName)
        {
            // The argument array and the type-tag array are parallel, with the item as "Json" and
            // the path as "String", so keep both in step when changing arguments.
            // ConfigureAwait(true) resumes on the captured context, which in Blazor is the
            // renderer's.
            object res = await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" }).ConfigureAwait(true);
            // A null reply short-circuits before conversion.
            if (res == null)
            {
                return null;
            }

            // Conversion can also yield null. Either way the caller gets null.
            object resValue = ReturnToObject<object>(res);
            if (resValue == null)
            {
                return null;
            }

            return resValue;
        }
        /// <summary>
        /// Gets the item's value that the member path points to.
        /// </summary>
        public override object GetItemValue(object item, string memberPathName)
        {
            // This is the same call and null handling as GetItemValueAsync, but it blocks on
            // InvokeMethodSync.
            object res = InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new string[] { "Json", "String" });
            if (res == null)
            {
                return null;
            }

            object resValue = ReturnToObject<object>(res);
            if (resValue == null)
            {
                return null;
            }

            return resValue;
        }
        /// <summary>
        /// Gets the value of the given member path for the series.
        /// </summary>
        public override async Task<string> GetMemberPathValueAsync(string memberPathName)
        {
            object res = await InvokeMethod("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" }).ConfigureAwait(true);
            return ReturnToString(res);
        }
        /// <summary>
        /// Gets the value of the given member path for the series.
        /// </summary>
        public override string GetMemberPathValue(string memberPathName)
        {
            object res = InvokeMethodSync("getMemberPathValue", new object[] { StringToString(memberPathName) }, new string[] { "String" });
            return ReturnToString(res);
        }
        /// <summary>
        /// Gets the previous data item index for the passed data item. This will work for both consecutive and singleton series.
        /// </summary>
        public override async Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            // The point goes as the JSON from PointToJson and the flag as the text from
            // BooleanToString. Their tags follow the same order.
            object res = await InvokeMethod("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" }).ConfigureAwait(true);
            return ReturnToInt(res);
        }
        /// <summary>
        /// Gets the previous data item index for the passed data item. This will work for both consecutive and singleton series.
        /// </summary>
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getPreviousOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(res);
        }
        /// <summary>
        /// Gets the next data item index for the passed data item. This will work for both consecutive and singleton series.
        /// </summary>
        public override async Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            object res = await InvokeMethod("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" }).ConfigureAwait(true);
            return ReturnToInt(res);
        }
        /// <summary>
        /// Gets the next data item index for the passed data item. This will work for both consecutive and singleton series.
        /// </summary>
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getNextOrExactIndex", new object[] { PointToJson(world), BooleanToString(skipUnknowns) }, new string[] { "String", "bool" });
            return ReturnToInt(res);
        }
        /// <summary>
        /// Gets the offset value between each the series data points.
        /// </summary>
        public async Task<double> GetOffsetValueAsync()
        {
            // There are no arguments, so both arrays are empty rather than null.
            object res = await InvokeMethod("getOffsetValue", new object[] { }, new string[] { }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the offset value between each the series data points.
        /// </summary>
        public double GetOffsetValue()
        {
            object res = InvokeMethodSync("getOffsetValue", new object[] { }, new string[] { });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the difference in X axis units between the width of one category and the width of one category gap.
        /// </summary>
        public async Task<double> GetCategoryWidthAsync()
        {
            object res = await InvokeMethod("getCategoryWidth", new object[] { }, new string[] { }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the difference in X axis units between the width of one category and the width of one category gap.
        /// </summary>
        public double GetCategoryWidth()
        {
            object res = InvokeMethodSync("getCategoryWidth", new object[] { }, new string[] { });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series data point for the passed global coordinate.
        /// </summary>
        public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The three arguments map positionally to the three tags. Swapping useInterpolation
            // and skipUnknowns would keep the types valid but would change which flag the browser
            // sees for each.
            object res = await InvokeMethod("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series data point for the passed global coordinate.
        /// </summary>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series data value for the passed global coordinate.
        /// </summary>
        public override async Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series data value for the passed global coordinate.
        /// </summary>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series high value for the passed global coordinate.
        /// </summary>
        public override async Task<double> GetSeriesHighValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesHighValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series high value for the passed global coordinate.
        /// </summary>
        public override double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesHighValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series low value for the passed global coordinate.
        /// </summary>
        public override async Task<double> GetSeriesLowValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesLowValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series low value for the passed global coordinate.
        /// </summary>
        public override double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesLowValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series close value for the passed global coordinate.
        /// </summary>
        public virtual async Task<double> GetSeriesCloseValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // This is declared virtual rather than override, so the close, open and volume lookups
            // first appear in this class.
            object res = await InvokeMethod("getSeriesCloseValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series close value for the passed global coordinate.
        /// </summary>
        public virtual double GetSeriesCloseValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesCloseValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series open value for the passed global coordinate.
        /// </summary>
        public virtual async Task<double> GetSeriesOpenValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesOpenValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series open value for the passed global coordinate.
        /// </summary>
        public virtual double GetSeriesOpenValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesOpenValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series volume value for the passed global coordinate.
        /// </summary>
        public virtual async Task<double> GetSeriesVolumeValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesVolumeValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series volume value for the passed global coordinate.
        /// </summary>
        public virtual double GetSeriesVolumeValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesVolumeValue", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return ReturnToDouble(res);
        }
        /// <summary>
        /// Gets the data point series high value position for the passed global coordinate.
        /// </summary>
        public override async Task<Point> GetSeriesHighValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesHighValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series high value position for the passed global coordinate.
        /// </summary>
        public override Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesHighValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series low value position for the passed global coordinate.
        /// </summary>
        public override async Task<Point> GetSeriesLowValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesLowValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series low value position for the passed global coordinate.
        /// </summary>
        public override Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesLowValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series open value position for the passed global coordinate.
        /// </summary>
        public virtual async Task<Point> GetSeriesOpenValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesOpenValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series open value position for the passed global coordinate.
        /// </summary>
        public virtual Point GetSeriesOpenValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesOpenValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series close value position for the passed global coordinate.
        /// </summary>
        public virtual async Task<Point> GetSeriesCloseValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesCloseValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series close value position for the passed global coordinate.
        /// </summary>
        public virtual Point GetSeriesCloseValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesCloseValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series volume value position for the passed global coordinate.
        /// </summary>
        public virtual async Task<Point> GetSeriesVolumeValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = await InvokeMethod("getSeriesVolumeValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" }).ConfigureAwait(true);
            return JsonToPoint(res);
        }
        /// <summary>
        /// Gets the data point series volume value position for the passed global coordinate.
        /// </summary>
        public virtual Point GetSeriesVolumeValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            object res = InvokeMethodSync("getSeriesVolumeValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[] { "String", "bool", "bool" });
            return JsonToPoint(res);
        }
        /// <summary>
        /// Check whether the specified axis is valid to be set as a YAxis.
        /// </summary>
        public async Task<bool> CanUseAsYAxisAsync(object axis)
        {
            // The axis goes as "Json" through ObjectToParam, so it can be tested without assigning
            // it to YAxis; _yAxis is not touched.
            object res = await InvokeMethod("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" }).ConfigureAwait(true);
            return ReturnToBoolean(res);
        }
        /// <summary>
        /// Check whether the specified axis is valid to be set as a YAxis.
        /// </summary>
        public bool CanUseAsYAxis(object axis)
        {
            object res = InvokeMethodSync("canUseAsYAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(res);
        }
        /// <summary>
        /// Check whether the specified axis is valid to be set as a XAxis.
        /// </summary>
        public async Task<bool> CanUseAsXAxisAsync(object axis)
        {
            // The axis is passed as "Json" and _xAxis is left unchanged; only the browser's answer
            // is returned.
            object res = await InvokeMethod("canUseAsXAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" }).ConfigureAwait(true);
            return ReturnToBoolean(res);
        }
        /// <summary>
        /// Check whether the specified axis is valid to be set as a XAxis.
        /// </summary>
        public bool CanUseAsXAxis(object axis)
        {
            object res = InvokeMethodSync("canUseAsXAxis", new object[] { ObjectToParam(axis) }, new string[] { "Json" });
            return ReturnToBoolean(res);
        }
        ///<inheritdoc/>
        public override async Task<double> GetExactItemIndexAsync(Point world)
        {
            // The result is returned as double, unlike GetItemIndex's int, so a fractional
            // position between items survives.
            object res = await InvokeMethod("getExactItemIndex", new object[] { PointToJson(world) }, new string[] { "String" }).ConfigureAwait(true);
            return ReturnToDouble(res);
        }

        ///<inheritdoc/>
        public override double GetExactItemIndex(Point world)
        {
            object res = InvokeMethodSync("getExactItemIndex", new object[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToDouble(res);
        }
        ///<inheritdoc/>
        public override async Task<int> GetItemIndexAsync(Point world)
        {
            object res = await InvokeMethod("getItemIndex", new object[] { PointToJson(world) }, new string[] { "String" }).ConfigureAwait(true);
            return ReturnToInt(res);
        }

        ///<inheritdoc/>
        public override int GetItemIndex(Point world)
        {
            object res = InvokeMethodSync("getItemIndex", new object[] { PointToJson(world) }, new string[] { "String" });
            return ReturnToInt(res);
        }
        ///<inheritdoc/>
        public override async Task<object> GetItemAsync(Point world)
        {
            object res = await InvokeMethod("getItem", new object[] { PointToJson(world) }, new string[] { "String" }).ConfigureAwait(true);
            // A null reply, or a reply that converts to null, is returned as null.
            if (res == null)
            {
                return null;
            }

            object resValue = ReturnToObject<object>(res);
            if (resValue == null)
            {
                return null;
            }

            return resValue;
        }

        ///<inheritdoc/>
        public override object GetItem(Point world)
        {
            object res = InvokeMethodSync("getItem", new object[] { PointToJson(world) }, new string[] { "String" });
            if (res == null)
            {
                return null;
            }

            object resValue = ReturnToObject<object>(res);
            if (resValue == null)
            {
                return null;
            }

            return resValue;
        }
        ///<inheritdoc/>
        public override async Task SetNegativeColorsAsync(string negativeBrush, string negativeOutline)
        {
            // This awaits completion only and returns nothing. NegativeBrush and its dirty flag
            // are left untouched by this call.
            await InvokeMethod("setNegativeColors", new object[] { StringToString(negativeBrush), StringToString(negativeOutline) }, new string[] { "string", "string" }).ConfigureAwait(true);
        }

        ///<inheritdoc/>
        public override void SetNegativeColors(string negativeBrush, string negativeOutline)
        {
            // This blocking form likewise leaves the NegativeBrush property and its flag
            // untouched.
            InvokeMethodSync("setNegativeColors", new object[] { StringToString(negativeBrush), StringToString(negativeOutline) }, new string[] { "string", "string" });
        }
        /// <summary>
        /// Occurs when getting style per category.
        /// </summary>
        [Parameter]
        public string AssigningCategoryStyleScript
        {
            get
            {
                return this._assigningCategoryStyleScript;
            }
            set
            {
                // The key "AssigningCategoryStyle" is shared with the delegate property, so a
                // script and a delegate both write _assigningCategoryStyleRef. The old value is
                // passed as null and tryImmediateUpdate is false.
                OnRefChanged("AssigningCategoryStyle", null, value, noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                {
                    this._assigningCategoryStyleRef = refName;
                    this.MarkPropDirty("AssigningCategoryStyleRef");
                }
                );
            }
        }
        /// <summary>
        /// Occurs when getting style per category. 
        /// </summary>
        [Parameter]
        public Action<IgbAssigningCategoryStyleEventArgs> AssigningCategoryStyle
        {
            get
            {
                return this._assigningCategoryStyle;
            }
            set
            {
                // A null value clears the handler. A non-null value re-registers only when it
                // differs from the stored delegate.
                if (value != null)
                {
                    // Delegates compare by target and method. The same method group on the same
                    // instance is therefore a no-op, while a lambda that captures locals is a new
                    // delegate each time it is evaluated.
                    if (value != this._assigningCategoryStyle)
                    {
                        this._assigningCategoryStyle = value;
                        this.SetActionHandler(Name, "AssigningCategoryStyle", value, args => { });
                        // The "event:::" marker, not the delegate, is handed over as the ref
                        // value. The delegate itself is passed only to SetActionHandler.
                        OnRefChanged("AssigningCategoryStyle", null, "event:::AssigningCategoryStyle", noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                        {
                            this._assigningCategoryStyleRef = refName;
                            this.MarkPropDirty("AssigningCategoryStyleRef");
                        }
                        );
                    }
                }
                else
                {
                    this._assigningCategoryStyle = null;
                    this.SetActionHandler<IgbAssigningCategoryStyleEventArgs>(Name, "AssigningCategoryStyle", null, null);
                    OnRefChanged("AssigningCategoryStyle", null, null, noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                    {
                        // The ref is reset to null but still flagged, so SerializeCore sends an
                        // explicit null for assigningCategoryStyleRef.
                        this._assigningCategoryStyleRef = null;
                        this.MarkPropDirty("AssigningCategoryStyleRef");
                    }
                    );
                }
            }
        }

        /// <summary>
        /// Javascript code to evaluate for setting the typical property of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string TypicalScript
        {
            get
            {
                return this._typicalScript;
            }
            set
            {
                // This shares the "Typical" key with the Typical callback, and both write
                // _typicalRef.
                OnRefChanged("Typical", null, value, noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                {
                    this._typicalRef = refName;
                    this.MarkPropDirty("TypicalRef");
                }
                );
            }
        }
        /// <summary>
        /// Gets or sets the typical callback of the current <see cref="IgbFinancialSeries">FinancialSeries</see>.
        /// </summary>
        [Parameter]
        public EventCallback<IgbFinancialEventArgs> Typical
        {
            get
            {
                // A callback that was never set, or was cleared, reads back as Empty.
                if (!this._typical.HasValue)
                {
                    return EventCallback<IgbFinancialEventArgs>.Empty;
                }

                return this._typical.Value;
            }
            set
            {
                // Assigning Empty is treated as clearing, so an empty callback is never registered
                // as a handler.
                if (!value.Equals(EventCallback<IgbFinancialEventArgs>.Empty))
                {
                    // EventCallback is a struct that Blazor rebuilds on each parent render, so
                    // sameness is judged by CompareEventCallbacks with the shared
                    // eventCallbacksCache rather than plain equality. When it reports a match,
                    // nothing is stored or re-registered.
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbFinancialEventArgs>?>(value, this._typical, ref eventCallbacksCache))
                    {
                        this._typical = value;
                        this.SetHandler(Name, "Typical", value, (args) => { });
                        OnRefChanged("Typical", null, "event:::Typical", noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                        {
                            this._typicalRef = refName;
                            this.MarkPropDirty("TypicalRef");
                        }
                        );
                    }
                }
                else
                {
                    this._typical = null;
                    this.SetHandler<IgbFinancialEventArgs>(Name, "Typical", null, null);
                    OnRefChanged("Typical", null, null, noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                    {
                        // The ref is reset to null and still flagged, so the next serialization
                        // sends typicalRef as null.
                        this._typicalRef = null;
                        this.MarkPropDirty("TypicalRef");
                    }
                    );
                }
            }
        }

        /// <summary>
        /// Javascript code to evaluate for setting the typicalBasedOn property of the <see cref="IgbFinancialSeries">FinancialSeries</see>. 
        /// </summary>
        [Parameter]
        public string TypicalBasedOnScript
        {
            get
            {
                return this._typicalBasedOnScript;
            }
            set
            {
                // This shares the "TypicalBasedOn" key with the TypicalBasedOn callback, and both
                // write _typicalBasedOnRef.
                OnRefChanged("TypicalBasedOn", null, value, noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                {
                    this._typicalBasedOnRef = refName;
                    this.MarkPropDirty("TypicalBasedOnRef");
                }
                );
            }
        }
        /// <summary>
        /// Gets or sets the typical callback of the current <see cref="IgbFinancialSeries">FinancialSeries</see>.
        /// </summary>
        [Parameter]
        public EventCallback<IgbFinancialEventArgs> TypicalBasedOn
        {
            get
            {
                if (!this._typicalBasedOn.HasValue)
                {
                    return EventCallback<IgbFinancialEventArgs>.Empty;
                }

                return this._typicalBasedOn.Value;
            }
            set
            {
                // The rules match Typical: Empty clears, a callback judged unchanged is not
                // re-registered, and the ref uses the "TypicalBasedOn" key.
                if (!value.Equals(EventCallback<IgbFinancialEventArgs>.Empty))
                {
                    if (!BaseRendererElement.CompareEventCallbacks<EventCallback<IgbFinancialEventArgs>?>(value, this._typicalBasedOn, ref eventCallbacksCache))
                    {
                        this._typicalBasedOn = value;
                        this.SetHandler(Name, "TypicalBasedOn", value, (args) => { });
                        OnRefChanged("TypicalBasedOn", null, "event:::TypicalBasedOn", noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                        {
                            this._typicalBasedOnRef = refName;
                            this.MarkPropDirty("TypicalBasedOnRef");
                        }
                        );
                    }
                }
                else
                {
                    this._typicalBasedOn = null;
                    this.SetHandler<IgbFinancialEventArgs>(Name, "TypicalBasedOn", null, null);
                    OnRefChanged("TypicalBasedOn", null, null, noWarning: true, tryImmediateUpdate: false, (string refName, object oldValue, object newValue) =>
                    {
                        // The ref is cleared to null and flagged, so typicalBasedOnRef is sent as
                        // null.
                        this._typicalBasedOnRef = null;
                        this.MarkPropDirty("TypicalBasedOnRef");
                    }
                    );
                }
            }
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first, then this class's. Each one is written only while
            // its flag is set, so properties that were never marked dirty are left out.
            base.SerializeCore(ser);
            if (this.IsPropDirty(nameof(NegativeBrush)))
            {
                // Keys are the camelCase names passed to the serializer and must match the
                // browser-side property names. A string that is null but dirty is still added.
                ser.AddStringProp("negativeBrush", this._negativeBrush);
            }

            // Axes go out by ref name and are gated on "XAxisRef" and "YAxisRef". The XAxis and
            // YAxis flags are not checked here.
            if (this.IsPropDirty("XAxisRef"))
            {
                ser.AddStringProp("xAxisRef", this._xAxisRef);
            }

            if (this.IsPropDirty("YAxisRef"))
            {
                ser.AddStringProp("yAxisRef", this._yAxisRef);
            }

            if (this.IsPropDirty(nameof(OpenMemberPath)))
            {
                ser.AddStringProp("openMemberPath", this._openMemberPath);
            }

            if (this.IsPropDirty(nameof(HighMemberPath)))
            {
                ser.AddStringProp("highMemberPath", this._highMemberPath);
            }

            if (this.IsPropDirty(nameof(LowMemberPath)))
            {
                ser.AddStringProp("lowMemberPath", this._lowMemberPath);
            }

            if (this.IsPropDirty(nameof(CloseMemberPath)))
            {
                ser.AddStringProp("closeMemberPath", this._closeMemberPath);
            }

            if (this.IsPropDirty(nameof(VolumeMemberPath)))
            {
                ser.AddStringProp("volumeMemberPath", this._volumeMemberPath);
            }

            if (this.IsPropDirty(nameof(HighlightedOpenMemberPath)))
            {
                ser.AddStringProp("highlightedOpenMemberPath", this._highlightedOpenMemberPath);
            }

            if (this.IsPropDirty(nameof(HighlightedHighMemberPath)))
            {
                ser.AddStringProp("highlightedHighMemberPath", this._highlightedHighMemberPath);
            }

            if (this.IsPropDirty(nameof(HighlightedLowMemberPath)))
            {
                ser.AddStringProp("highlightedLowMemberPath", this._highlightedLowMemberPath);
            }

            if (this.IsPropDirty(nameof(HighlightedCloseMemberPath)))
            {
                ser.AddStringProp("highlightedCloseMemberPath", this._highlightedCloseMemberPath);
            }

            if (this.IsPropDirty(nameof(HighlightedVolumeMemberPath)))
            {
                ser.AddStringProp("highlightedVolumeMemberPath", this._highlightedVolumeMemberPath);
            }

            if (this.IsPropDirty(nameof(IsCustomCategoryStyleAllowed)))
            {
                ser.AddBooleanProp("isCustomCategoryStyleAllowed", this._isCustomCategoryStyleAllowed);
            }

            if (this.IsPropDirty(nameof(TransitionInMode)))
            {
                // The enum is written through AddEnumProp rather than as a string or number prop.
                ser.AddEnumProp("transitionInMode", this._transitionInMode);
            }

            if (this.IsPropDirty(nameof(IsTransitionInEnabled)))
            {
                ser.AddBooleanProp("isTransitionInEnabled", this._isTransitionInEnabled);
            }

            // Callbacks also go out as ref names. After clearing, the name is null but is still
            // sent because its flag stays set.
            if (this.IsPropDirty("AssigningCategoryStyleRef"))
            {
                ser.AddStringProp("assigningCategoryStyleRef", this._assigningCategoryStyleRef);
            }

            if (this.IsPropDirty("TypicalRef"))
            {
                ser.AddStringProp("typicalRef", this._typicalRef);
            }

            if (this.IsPropDirty("TypicalBasedOnRef"))
            {
                ser.AddStringProp("typicalBasedOnRef", this._typicalBasedOnRef);
            }

        }

    }
}

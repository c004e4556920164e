namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// Represents the framework independent representation of the XamDataPieChart.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class DataPieChartDescription : DataPieBaseChartDescription
    {
        /// <summary>
        /// Gets the string value that can be used to identify this JavaScript class.
        /// </summary>
        public override string Type
        {
            // Overrides the base name so this description is identified as DataPieChart. This
            // matches the key used in DataPieChartDescriptionMetadata.Register.
            get
            {
                return @"DataPieChart";
            }
        }

        /// <summary>
        /// Typed Number:int. No lower bound is enforced, so 0 or negative durations are stored as
        /// given.
        /// </summary>
        private int _transitionInDuration;

        /// <summary>
        /// Gets or sets the duration of the animation that is to be used when using a transition in during initial rendering.
        /// </summary>
        [ClientName("transitionInDuration")]
        public int TransitionInDuration
        {
            get
            {
                return _transitionInDuration;
            }
            set
            {

                this._transitionInDuration = value;
                MarkDirty("TransitionInDuration");
            }
        }

        private int _transitionOutDuration;

        /// <summary>
        /// Gets and sets the number of milliseconds that the animation should last after a data refresh.
        /// </summary>
        [ClientName("transitionOutDuration")]
        public int TransitionOutDuration
        {
            get
            {
                return _transitionOutDuration;
            }
            set
            {

                this._transitionOutDuration = value;
                MarkDirty("TransitionOutDuration");
            }
        }

        /// <summary>
        /// Kept as a string. The metadata types it as MethodRef and maps it to
        /// TransitionInEasingFunction under the prefixes listed there.
        /// </summary>
        private string _transitionInEasingFunctionRef;

        /// <summary>
        /// Returns or sets the easing function to be used during transitions on the ChartSeries, where the duration and easing can both be controlled.
        /// </summary>
        [ClientName("transitionInEasingFunctionRef")]
        public string TransitionInEasingFunctionRef
        {
            get
            {
                return _transitionInEasingFunctionRef;
            }
            set
            {

                this._transitionInEasingFunctionRef = value;
                MarkDirty("TransitionInEasingFunctionRef");
            }
        }

        /// <summary>
        /// Same MethodRef typing as the transition-in easing function, mapped to
        /// TransitionOutEasingFunction.
        /// </summary>
        private string _transitionOutEasingFunctionRef;

        /// <summary>
        /// Gets and sets the Transition Out Easing Function to be used when the series is animating out.
        /// </summary>
        [ClientName("transitionOutEasingFunctionRef")]
        public string TransitionOutEasingFunctionRef
        {
            get
            {
                return _transitionOutEasingFunctionRef;
            }
            set
            {

                this._transitionOutEasingFunctionRef = value;
                MarkDirty("TransitionOutEasingFunctionRef");
            }
        }

        /// <summary>
        /// The metadata names are Auto and PieSingleRing.
        /// </summary>
        private string _chartType;

        /// <summary>
        /// Gets or sets the chart type that is to be shown.
        /// </summary>
        [ClientName("chartType")]
        public string ChartType
        {
            get
            {
                return _chartType;
            }
            set
            {

                this._chartType = value;
                MarkDirty("ChartType");
            }
        }

        /// <summary>
        /// False until set. TransitionInMode and TransitionInSpeedType are kept whatever this flag
        /// holds.
        /// </summary>
        private bool _isTransitionInEnabled;

        /// <summary>
        /// Specifies whether the transition in animation should be played on initial rendering.
        /// </summary>
        [ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {

                this._isTransitionInEnabled = value;
                MarkDirty("IsTransitionInEnabled");
            }
        }

        /// <summary>
        /// The metadata lists twenty-one names, from Auto to FromParent. The setter checks none of
        /// them.
        /// </summary>
        private string _transitionInMode;

        /// <summary>
        /// Returns or sets the type of transition in animation that is to be used during initial rendering.
        /// </summary>
        [ClientName("transitionInMode")]
        public string TransitionInMode
        {
            get
            {
                return _transitionInMode;
            }
            set
            {

                this._transitionInMode = value;
                MarkDirty("TransitionInMode");
            }
        }

        /// <summary>
        /// The metadata names are Auto, Normal, ValueScaled, IndexScaled and Random.
        /// </summary>
        private string _transitionInSpeedType;

        /// <summary>
        /// Gets or sets the speed type used in the transition in animation during initial rendering.
        /// </summary>
        [ClientName("transitionInSpeedType")]
        public string TransitionInSpeedType
        {
            get
            {
                return _transitionInSpeedType;
            }
            set
            {

                this._transitionInSpeedType = value;
                MarkDirty("TransitionInSpeedType");
            }
        }

        /// <summary>
        /// Typed DataRef:String in the metadata. RegisterOtherMetadata adds that entry, not the
        /// main list.
        /// </summary>
        private string _tooltipTemplateRef;
        
        /// <summary>
        /// Returns or sets the method that should create the tooltip DIV element for a given combination of a series and the item that it refers to. There is no default.
        /// </summary>
        [ClientName("tooltipTemplateRef")]
        public string TooltipTemplateRef
        {
            get
            {
                return _tooltipTemplateRef;
            }
            set
            {

                this._tooltipTemplateRef = value;
                MarkDirty("TooltipTemplateRef");
            }
        }

        /// <summary>
        /// Width, Height and Background carry no ClientName attribute. RegisterOtherMetadata adds
        /// their metadata entries.
        /// </summary>
        private string _width;
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {

                // Still marked dirty by property name, so the key "Width" must match its metadata
                // entry.
                this._width = value;
                MarkDirty("Width");
            }
        }

        private string _height;
        public string Height
        {
            get
            {
                return _height;
            }
            set
            {

                this._height = value;
                MarkDirty("Height");
            }
        }

        private string _background;
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {

                this._background = value;
                MarkDirty("Background");
            }
        }

    }
}

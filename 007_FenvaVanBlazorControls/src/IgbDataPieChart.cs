using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Dynamic;
using System.Collections.Immutable;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the pie chart. Property setters only record which values changed, and
    /// SerializeCore later sends just those values.
    /// </summary>
    public class IgbDataPieChart : IgbDataPieBaseChart
    {
        private int _transitionInDuration;
        private int _transitionOutDuration;
        private string _transitionInEasingFunctionRef;
        private string _transitionInEasingFunction;
        private string _transitionInEasingFunctionScript;
        private string _transitionOutEasingFunctionRef;
        private string _transitionOutEasingFunction;
        private string _transitionOutEasingFunctionScript;
        private DataPieChartType _chartType;
        private bool _isTransitionInEnabled;
        private CategoryTransitionInMode _transitionInMode;
        private TransitionInSpeedType _transitionInSpeedType;

        /// <summary>
        /// Fixed type name this element reports to the rest of the toolkit. It differs from the C#
        /// class name.
        /// </summary>
        public override string Type
        {
            get { return "DataPieChart"; }
        }

        /// <summary>
        /// Register is skipped when the module is already requested for this runtime. Any module
        /// that only had MarkIsLoadRequested called on it therefore also counts as requested here.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // this component requires only one module (the default)

            // NOTE: Child sub-components which use their own modules, should
            //       Register their own module under their own type name
            
                if (!IgbDataPieChartModule.IsLoadRequested(IgBlazor)) IgbDataPieChartModule.Register(IgBlazor);
            
        }

        public IgbDataPieChart(): base()
        {}

        /// <summary>
        /// Gets or sets a `Number` specifying the transition in duration.
        /// </summary>
        [Parameter]
        public int TransitionInDuration
        {
            get { return _transitionInDuration; }
            set {
                // A property is also marked dirty when the value is unchanged but was never marked
                // before. So assigning the default, for example 0, the first time still gets
                // serialized.
                if (_transitionInDuration != value || !IsPropDirty("TransitionInDuration") )
                {
                    MarkPropDirty("TransitionInDuration");
                }
            
                // The field is stored on every set, whether or not it changed.
                _transitionInDuration = value;
            
            }
        }

        /// <summary>
        /// Gets or sets a `Number` specifying the transition out duration.
        /// </summary>
        [Parameter]
        public int TransitionOutDuration
        {
            get { return _transitionOutDuration; }
            set {
                if (_transitionOutDuration != value || !IsPropDirty("TransitionOutDuration") )
                {
                    MarkPropDirty("TransitionOutDuration");
                }
            
                _transitionOutDuration = value;
            
            }
        }

        /// <summary>
        /// Getsor sets the easing function to use for the transition in action.
        /// </summary>
        [Parameter]
        public string TransitionInEasingFunction
        {
            get { return _transitionInEasingFunction; }
            set {
                
            // The previous value is captured so OnRefChanged can compare the old and new names.
            string old = _transitionInEasingFunction;
            
                // The field and the ref are updated only in this branch. Setting the same value
                // again, once the property is dirty, does nothing.
                if (old != value || !IsPropDirty("TransitionInEasingFunction") )
                {
                    MarkPropDirty("TransitionInEasingFunction");
                _transitionInEasingFunction = value;
            // The callback stores the resolved ref name and marks TransitionInEasingFunctionRef
            // dirty. SerializeCore sends that ref, not this string.
            OnRefChanged("TransitionInEasingFunction", old, value, false, false, (refName, old, newValue) => { _transitionInEasingFunctionRef = refName; MarkPropDirty("TransitionInEasingFunctionRef"); });
                }
            
            }
        }

        /// <summary>
        /// Gets or sets the easing function to use for the transition in action.
        /// </summary>
        [Parameter]
        public string TransitionInEasingFunctionScript
        {
            get { return _transitionInEasingFunctionScript; }
            set {
                
            string old = _transitionInEasingFunctionScript;
            
                // This shares the "TransitionInEasingFunction" dirty key and the ref field with
                // TransitionInEasingFunction. Whichever of the two setters runs last decides
                // _transitionInEasingFunctionRef.
                if (old != value || !IsPropDirty("TransitionInEasingFunction") )
                {
                    MarkPropDirty("TransitionInEasingFunction");
                _transitionInEasingFunctionScript = value;
            // This call differs from the one in TransitionInEasingFunction only in the true flag
            // passed to OnRefChanged.
            OnRefChanged("TransitionInEasingFunction", old, value, true, false, (refName, old, newValue) => { _transitionInEasingFunctionRef = refName; MarkPropDirty("TransitionInEasingFunctionRef"); });
                }
            
            }
        }

        /// <summary>
        /// Getsor sets the easing function to use for the transition out action.
        /// </summary>
        [Parameter]
        public string TransitionOutEasingFunction
        {
            get { return _transitionOutEasingFunction; }
            set {
                
            string old = _transitionOutEasingFunction;
            
                if (old != value || !IsPropDirty("TransitionOutEasingFunction") )
                {
                    MarkPropDirty("TransitionOutEasingFunction");
                _transitionOutEasingFunction = value;
            // Same pattern as the in-transition easing setter, but it writes
            // _transitionOutEasingFunctionRef.
            OnRefChanged("TransitionOutEasingFunction", old, value, false, false, (refName, old, newValue) => { _transitionOutEasingFunctionRef = refName; MarkPropDirty("TransitionOutEasingFunctionRef"); });
                }
            
            }
        }

        /// <summary>
        /// Getsor sets the easing function to use for the transition out action.
        /// </summary>
        [Parameter]
        public string TransitionOutEasingFunctionScript
        {
            get { return _transitionOutEasingFunctionScript; }
            set {
                
            string old = _transitionOutEasingFunctionScript;
            
                // This shares the "TransitionOutEasingFunction" dirty key and ref with
                // TransitionOutEasingFunction, so the last setter to run wins.
                if (old != value || !IsPropDirty("TransitionOutEasingFunction") )
                {
                    MarkPropDirty("TransitionOutEasingFunction");
                _transitionOutEasingFunctionScript = value;
            OnRefChanged("TransitionOutEasingFunction", old, value, true, false, (refName, old, newValue) => { _transitionOutEasingFunctionRef = refName; MarkPropDirty("TransitionOutEasingFunctionRef"); });
                }
            
            }
        }

        /// <summary>
        /// Returns the type string for a specific generic, other chart types
        /// </summary>
        [Parameter]
        public DataPieChartType ChartType
        {
            get { return _chartType; }
            set {
                if (_chartType != value || !IsPropDirty("ChartType") )
                {
                    MarkPropDirty("ChartType");
                }
            
                _chartType = value;
            
            }
        }

        /// <summary>
        /// Determines whether or not the chart's series have transition-in animations.
        /// </summary>
        [Parameter]
        public bool IsTransitionInEnabled
        {
            get { return _isTransitionInEnabled; }
            set {
                if (_isTransitionInEnabled != value || !IsPropDirty("IsTransitionInEnabled") )
                {
                    MarkPropDirty("IsTransitionInEnabled");
                }
            
                _isTransitionInEnabled = value;
            
            }
        }

        /// <summary>
        /// Getsor sets the CategoryTransitionInMode option
        /// </summary>
        [Parameter]
        public CategoryTransitionInMode TransitionInMode
        {
            get { return _transitionInMode; }
            set {
                if (_transitionInMode != value || !IsPropDirty("TransitionInMode") )
                {
                    MarkPropDirty("TransitionInMode");
                }
            
                _transitionInMode = value;
            
            }
        }

        /// <summary>
        /// Gets or sets the TransitionInSpeedType option
        /// </summary>
        [Parameter]
        public TransitionInSpeedType TransitionInSpeedType
        {
            get { return _transitionInSpeedType; }
            set {
                if (_transitionInSpeedType != value || !IsPropDirty("TransitionInSpeedType") )
                {
                    MarkPropDirty("TransitionInSpeedType");
                }
            
                _transitionInSpeedType = value;
            
            }
        }

        /// <summary>
        /// Finds by name a sub-element in the data tree of the control.
        /// This is meant to be used only at design time.
        /// </summary>
        public override object FindByName(string name)
        {
            
            // The base lookup takes priority. This class's own result is consulted only when the
            // base returns null.
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;
            
            
            
            
                object exportSerializedVisualDataResult = null;
                if (exportSerializedVisualDataResult != null) { return exportSerializedVisualDataResult; }
                
            return null;
        }

        /// <summary>
        /// Calls the `exportSerializedVisualData` method asynchronously
        /// </summary>
        public async System.Threading.Tasks.Task<string> ExportSerializedVisualDataAsync()
        {
            // The empty argument and type arrays mean exportSerializedVisualData is invoked
            // without parameters. The raw result goes through ReturnToString.
            object retVal = await InvokeMethod("exportSerializedVisualData", new object[] { }, new string[] { }, null);
            return ReturnToString(retVal);
        }

        /// <summary>
        /// Calls the `exportSerializedVisualData` method synchronously
        /// </summary>
        public string ExportSerializedVisualData()
        {
            // Same call as ExportSerializedVisualDataAsync, made through InvokeMethodSync for
            // callers that cannot await.
            object retVal = InvokeMethodSync("exportSerializedVisualData", new object[] { }, new string[] { }, null);
            return ReturnToString(retVal);
        }

        /// <summary>
        /// Base properties are written first, then only the dirty properties of this class. The
        /// easing functions are sent as their ref names, never as raw strings.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("TransitionInDuration"))
            {
                ser.AddNumberProp("transitionInDuration", _transitionInDuration);
            }
            
            if(IsPropDirty("TransitionOutDuration"))
            {
                ser.AddNumberProp("transitionOutDuration", _transitionOutDuration);
            }
            
            // This flag is set only by the OnRefChanged callbacks in the easing-function setters.
            if(IsPropDirty("TransitionInEasingFunctionRef"))
            {
                ser.AddStringProp("transitionInEasingFunctionRef", _transitionInEasingFunctionRef);
            }
            
            if(IsPropDirty("TransitionOutEasingFunctionRef"))
            {
                ser.AddStringProp("transitionOutEasingFunctionRef", _transitionOutEasingFunctionRef);
            }
            
            if(IsPropDirty("ChartType"))
            {
                ser.AddEnumProp("chartType", _chartType);
            }
            
            if(IsPropDirty("IsTransitionInEnabled"))
            {
                ser.AddBooleanProp("isTransitionInEnabled", _isTransitionInEnabled);
            }
            
            if(IsPropDirty("TransitionInMode"))
            {
                ser.AddEnumProp("transitionInMode", _transitionInMode);
            }
            
            if(IsPropDirty("TransitionInSpeedType"))
            {
                ser.AddEnumProp("transitionInSpeedType", _transitionInSpeedType);
            }
        }
    }
}

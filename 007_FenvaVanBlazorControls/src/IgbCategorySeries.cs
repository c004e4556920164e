using System;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using System.Drawing;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A type that represents a CategorySeries.
    /// </summary>
    public class IgbCategorySeries : IgbMarkerSeries
    {

        /// <summary>
        /// This type name is sent to the browser-side chart engine to say which kind of series
        /// these settings belong to.
        /// </summary>
        public override string Type { get { return "CategorySeries"; } }

        #region Parameters

        /// <summary>
        /// In this class these fields change only through their setters. They hold the last value
        /// set from Blazor, not a value read back from the engine.
        /// </summary>
        private bool _isCustomCategoryStyleAllowed;
        private bool _isCustomCategoryMarkerStyleAllowed;
        private CategoryCollisionMode _categoryCollisionMode;
        private bool _useHighMarkerFidelity;
        private CategoryTransitionInMode _transitionInMode;
        private bool _isTransitionInEnabled;


        /// <summary>
        /// Gets or sets a boolean indicating if the custom category style is allowed.
        /// </summary>
        [Parameter]
        public bool IsCustomCategoryStyleAllowed
        {
            get
            {
                return _isCustomCategoryStyleAllowed;
            }
            set
            {
                // Marks the property dirty when the value changes or when it is not dirty yet. So
                // even assigning the current value (for example false to a fresh series) queues it
                // for the next serialization. An equal value set while the property is already
                // dirty adds nothing.
                if (_isCustomCategoryStyleAllowed != value || !IsPropDirty("IsCustomCategoryStyleAllowed"))
                {
                    MarkPropDirty("IsCustomCategoryStyleAllowed");
                }

                // The field is assigned whether or not the dirty mark changed.
                _isCustomCategoryStyleAllowed = value;
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating if the custom category marker style is allowed.
        /// </summary>
        [Parameter]
        public bool IsCustomCategoryMarkerStyleAllowed
        {
            get
            {
                return _isCustomCategoryMarkerStyleAllowed;
            }
            set
            {
                if (_isCustomCategoryMarkerStyleAllowed != value || !IsPropDirty("IsCustomCategoryMarkerStyleAllowed"))
                {
                    MarkPropDirty("IsCustomCategoryMarkerStyleAllowed");
                }

                _isCustomCategoryMarkerStyleAllowed = value;
            }
        }

        /// <summary>
        /// Gets or sets the desired collision strategy for the category style.
        /// </summary>
        [Parameter]
        public CategoryCollisionMode CategoryCollisionMode
        {
            get
            {
                return _categoryCollisionMode;
            }
            set
            {
                // Same dirty rule as the boolean parameters, applied to the enum value.
                if (_categoryCollisionMode != value || !IsPropDirty("CategoryCollisionMode"))
                {
                    MarkPropDirty("CategoryCollisionMode");
                }

                _categoryCollisionMode = value;
            }
        }

        /// <summary>
        /// Gets or sets a boolean indicating if the marker style should be allowed to live update its style dynamically - useful for marker per Y value scenarios
        /// </summary>
        [Parameter]
        public bool UseHighMarkerFidelity
        {
            get
            {
                return _useHighMarkerFidelity;
            }
            set
            {
                if (_useHighMarkerFidelity != value || !IsPropDirty("UseHighMarkerFidelity"))
                {
                    MarkPropDirty("UseHighMarkerFidelity");
                }

                _useHighMarkerFidelity = value;
            }
        }

        /// <summary>
        /// Gets or sets a transition in mode for the category series.
        /// </summary>
        [Parameter]
        public CategoryTransitionInMode TransitionInMode
        {
            get
            {
                return _transitionInMode;
            }
            set
            {
                if (_transitionInMode != value || !IsPropDirty("TransitionInMode"))
                {
                    MarkPropDirty("TransitionInMode");
                }

                _transitionInMode = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if transition in effect is animated.
        /// </summary>
        [Parameter]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                if (_isTransitionInEnabled != value || !IsPropDirty("IsTransitionInEnabled"))
                {
                    MarkPropDirty("IsTransitionInEnabled");
                }

                _isTransitionInEnabled = value;
            }
        }

        /// <summary>
        /// This type defines no named children of its own. The result is whatever the base lookup
        /// finds, or null.
        /// </summary>
        public override object FindByName(string name)
        {
            var chartType = base.FindByName(name);
            if (chartType != null) { return chartType; }

            object obj = null;
            if (obj != null) {
                return obj;
            }

            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the width of the area in the center of a single category on x-axis minus marker size.
        /// </summary>
        public virtual async Task<double> GetOffsetValueAsync()
        {
            // The async and blocking overloads call the same engine method and convert the result
            // the same way, so both must keep the same method name.
            var result = await InvokeMethod("getOffsetValue", new object[] { } ,new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Gets the width of the area in the center of a single category on x-axis minus marker size.
        /// </summary>
        public virtual double GetOffsetValue()
        {
            // Blocking counterpart of GetOffsetValueAsync.
            var result = InvokeMethodSync("getOffsetValue", new object[] { } ,new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Gets the width avaialble to draw a category on x-axis.
        /// </summary>
        public virtual async Task<double> GetCategoryWidthAsync()
        {
            var result = await InvokeMethod("getCategoryWidth", new object[] { } ,new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Gets the width avaialble to draw a category on x-axis.
        /// </summary>
        public virtual double GetCategoryWidth()
        {
            var result = InvokeMethodSync("getCategoryWidth", new object[] { } ,new string[] { });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns the item from the layer.
        /// </summary>
        /// <param name="world">The world location.</param>
        public override async Task<object> GetItemAsync(Point world)
        {
            // The world point goes as JSON text, matching the declared "String" argument type.
            var result = await InvokeMethod("getItem", new object[] {PointToJson(world) }, new string[] { "String" });
            // A null engine result is returned as null without passing through ReturnToObject.
            if (result == null)
            {
                return null;
            }
            var itemResult = this.ReturnToObject<object>(result);
            return itemResult;
        }

        /// <summary>
        /// Returns the item from the layer.
        /// </summary>
        /// <param name="world">The world location.</param>
        public override object GetItem(Point world)
        {
            var result = InvokeMethodSync("getItem", new object[] {PointToJson(world) }, new string[] { "String" });
            if (result == null)
            {
                return null;
            }
            var itemResult = this.ReturnToObject<object>(result);
            return itemResult;
        }
        
        /// <summary>
        /// Returns the item index from the layer.
        /// </summary>
        /// <param name="world">The world location.</param>
        public override async Task<int> GetItemIndexAsync(Point world)
        {
            // Returns an int. GetExactItemIndex calls a separate engine method and returns a
            // double.
            var result = await InvokeMethod("getItemIndex", new object[] {PointToJson(world) }, new string[] { "String" });
            return ReturnToInt(result);
        }

        /// <summary>
        /// Returns the item index from the layer.
        /// </summary>
        /// <param name="world">The world location.</param>
        public override int GetItemIndex(Point world)
        {
            var result = InvokeMethodSync("getItemIndex", new object[] {PointToJson(world) }, new string[] { "String" });
            return ReturnToInt(result);
        }
        
        /// <summary>
        /// Returns the exact item index from the layer.
        /// </summary>
        /// <param name="world">The world location.</param>
        public override async Task<double> GetExactItemIndexAsync(Point world)
        {
            var result = await InvokeMethod("getExactItemIndex", new object[] {PointToJson(world) }, new string[] { "String" });
            return ReturnToDouble(result);
        }

        /// <summary>
        /// Returns the exact item index from the layer.
        /// </summary>
        /// <param name="world">The world location.</param>
        public override double GetExactItemIndex(Point world)
        {
            var result = InvokeMethodSync("getExactItemIndex", new object[] {PointToJson(world) }, new string[] { "String" });
            return ReturnToDouble(result);
        }
        #endregion
        #region Events

        private string _assigningCategoryStyleRef;
        private string _assigningCategoryStyleScript;
        /// <summary>
        /// Gets or sets the complete script used for the event so it can be invoked from JavaScript.
        /// </summary>
        [Parameter]
        public string AssigningCategoryStyleScript
        {
            get
            {
                return _assigningCategoryStyleScript;
            }
            set
            {
                // The script text is handed to OnRefChanged as the new reference. The callback
                // stores the chosen ref name and marks "AssigningCategoryStyleRef", the key
                // SerializeCore checks, so the ref is sent on the next serialization.
                OnRefChanged("AssigningCategoryStyle", null, value, true, false, (refName, oldValue, newValue) => {
                        _assigningCategoryStyleRef = refName;
                        MarkPropDirty("AssigningCategoryStyleRef");
                });
            }
        }
        private Action<IgbAssigningCategoryStyleEventArgs>  _assigningCategoryStyle;
        /// <summary>
        /// Invoked when the marker corresponding to the specified category is about to be rendered, so that a custom style may be assigned.
        /// </summary>
        [Parameter]
        public Action<IgbAssigningCategoryStyleEventArgs> AssigningCategoryStyle
        {
            get
            {
                return _assigningCategoryStyle;
            }
            set
            {
                // Assigning the same delegate again is ignored, so the handler is bound once per
                // distinct delegate.
                if (value != null)
                {
                    if (value != _assigningCategoryStyle)
                    {
                        _assigningCategoryStyle = value;
                        // The handler is bound under the series Name. The empty callback means no
                        // local state is updated when the event fires.
                        SetActionHandler(Name, "AssigningCategoryStyle", value, (args) => {
                        });
                        // Registers an event-style reference instead of script text. The ref name
                        // that results is sent through "assigningCategoryStyleRef".
                        OnRefChanged("AssigningCategoryStyle", null, "event:::AssigningCategoryStyle", true, false, (refName, oldValue, newValue) => {
                            _assigningCategoryStyleRef = refName;
                            MarkPropDirty("AssigningCategoryStyleRef");
                        });
                    }
                }
                else
                {
                    // Null clears the delegate, unbinds the handler and stores a null ref. That
                    // null is still marked dirty, so it is written on the next serialization.
                    _assigningCategoryStyle = null;
                    SetActionHandler<IgbAssigningCategoryStyleEventArgs>(Name, "AssigningCategoryStyle", null, null);
                    OnRefChanged("AssigningCategoryStyle", null, null, true, false, (refName, oldValue, newValue) => {
                            _assigningCategoryStyleRef = null;
                            MarkPropDirty("AssigningCategoryStyleRef");
                    });
                }
            }
        }

        private string _assigningCategoryMarkerStyleRef;
        private string _assigningCategoryMarkerStyleScript;
        /// <summary>
        /// Gets or sets the complete script used for the event so it can be invoked from JavaScript.
        /// </summary>
        [Parameter]
        public string AssigningCategoryMarkerStyleScript
        {
            get
            {
                return _assigningCategoryMarkerStyleScript;
            }
            set
            {
                // Same pattern as AssigningCategoryStyleScript, with its own
                // "AssigningCategoryMarkerStyleRef" dirty key.
                OnRefChanged("AssigningCategoryMarkerStyle", null, value, true, false, (refName, oldValue, newValue) => {
                        _assigningCategoryMarkerStyleRef = refName;
                        MarkPropDirty("AssigningCategoryMarkerStyleRef");
                });
            }
        }
        private Action<IgbAssigningCategoryMarkerStyleEventArgs>  _assigningCategoryMarkerStyle;
        /// <summary>
        /// Invoked when the marker corresponding to the specified category is about to be rendered, so that a custom style may be assigned.
        /// </summary>
        [Parameter]
        public Action<IgbAssigningCategoryMarkerStyleEventArgs> AssigningCategoryMarkerStyle
        {
            get
            {
                return _assigningCategoryMarkerStyle;
            }
            set
            {
                if (value != null)
                {
                    // Reassigning the same delegate does not rebind the handler.
                    if (value != _assigningCategoryMarkerStyle)
                    {
                        _assigningCategoryMarkerStyle = value;
                        SetActionHandler(Name, "AssigningCategoryMarkerStyle", value, (args) => {
                        });
                        OnRefChanged("AssigningCategoryMarkerStyle", null, "event:::AssigningCategoryMarkerStyle", true, false, (refName, oldValue, newValue) => {
                            _assigningCategoryMarkerStyleRef = refName;
                            MarkPropDirty("AssigningCategoryMarkerStyleRef");
                        });
                    }
                }
                else
                {
                    // Clearing mirrors AssigningCategoryStyle: null delegate, unbound handler, and
                    // a null ref marked dirty.
                    _assigningCategoryMarkerStyle = null;
                    SetActionHandler<IgbAssigningCategoryMarkerStyleEventArgs>(Name, "AssigningCategoryMarkerStyle", null, null);
                    OnRefChanged("AssigningCategoryMarkerStyle", null, null, true, false, (refName, oldValue, newValue) => {
                            _assigningCategoryMarkerStyleRef = null;
                            MarkPropDirty("AssigningCategoryMarkerStyleRef");
                    });
                }
            }
        }

        #endregion


        /// <summary>
        /// Base properties are written first, then only the dirty ones from this class. Each
        /// IsPropDirty key must match the string passed to MarkPropDirty exactly, or the value is
        /// never sent.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        if (IsPropDirty("IsCustomCategoryStyleAllowed"))
        {
            ser.AddBooleanProp("isCustomCategoryStyleAllowed", _isCustomCategoryStyleAllowed);
        }
        if (IsPropDirty("IsCustomCategoryMarkerStyleAllowed"))
        {
            ser.AddBooleanProp("isCustomCategoryMarkerStyleAllowed", _isCustomCategoryMarkerStyleAllowed);
        }
        if (IsPropDirty("CategoryCollisionMode"))
        {
            ser.AddEnumProp("categoryCollisionMode", _categoryCollisionMode);
        }
        if (IsPropDirty("UseHighMarkerFidelity"))
        {
            ser.AddBooleanProp("useHighMarkerFidelity", _useHighMarkerFidelity);
        }
        if (IsPropDirty("TransitionInMode"))
        {
            ser.AddEnumProp("transitionInMode", _transitionInMode);
        }
        if (IsPropDirty("IsTransitionInEnabled"))
        {
            ser.AddBooleanProp("isTransitionInEnabled", _isTransitionInEnabled);
        }
        // Handler references are sent as strings. After a handler is removed, the string written
        // is null.
        if (IsPropDirty("AssigningCategoryStyleRef"))
        {
            ser.AddStringProp("assigningCategoryStyleRef", _assigningCategoryStyleRef);
        }
        if (IsPropDirty("AssigningCategoryMarkerStyleRef"))
        {
            ser.AddStringProp("assigningCategoryMarkerStyleRef", _assigningCategoryMarkerStyleRef);
        }
        }
    }
}

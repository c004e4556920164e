using System;
using System.Dynamic;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
    ///<summary>
    ///Represents a domain chart.
    ///</summary>
    public  partial class IgbDomainChart : BaseRendererControl
    {
        #region Members
        /// <summary>
        ///An event that is raised when series item left button is released.
        /// </summary>
            [Parameter]
            public EventCallback<IgbDomainChartSeriesPointerEventArgs> SeriesPointerUp {
                        get
                        {
                            if (!_seriesPointerUp.HasValue)
                            {
                                return EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty;
                            }

                            return _seriesPointerUp.Value;
                        }
                        set
                        {
                            if (!value.Equals(EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty))
                            {
                                EventCallback<IgbDomainChartSeriesPointerEventArgs> nv = value;
                                if (CompareEventCallbacks(new Nullable<EventCallback<IgbDomainChartSeriesPointerEventArgs>>(nv), _seriesPointerUp, ref eventCallbacksCache))
                                {
                                    return;
                                }
                                _seriesPointerUp = new Nullable<EventCallback<IgbDomainChartSeriesPointerEventArgs>>(value);
                                this.SetHandler<IgbDomainChartSeriesPointerEventArgs>(this.Name, "SeriesPointerUp", new Nullable<EventCallback<IgbDomainChartSeriesPointerEventArgs>>(value), args => { });
                                OnRefChanged("SeriesPointerUp", null, "event:::SeriesPointerUp", true, false, (refName, oldValue, newValue) => { this._seriesPointerUpRef = refName; this.MarkPropDirty("SeriesPointerUpRef"); });
                            }
                            else
                            {
                                 _seriesPointerUp = null;
                                 this.SetHandler<IgbDomainChartSeriesPointerEventArgs>(this.Name, "SeriesPointerUp", null, null);
                                 OnRefChanged("SeriesPointerUp", null, null, true, false, (refName, oldValue, newValue) => { this._seriesPointerUpRef = null; this.MarkPropDirty("SeriesPointerUpRef"); });
                            }
                        }
            }

            /// <summary>
            ///An event that is raised when series item left button is clicked.
            /// </summary>
            [Parameter]
            public string SeriesClickScript
            {
                get { return this._seriesClickScript; }
                set
                {
                    OnRefChanged("SeriesClick", null, value, true, false, (refName, oldValue, newValue) => { this._seriesClickRef = refName; this.MarkPropDirty("SeriesClickRef"); });
                }
            }
            /// <summary>
            ///An event that is raised when series item left button is clicked.
            /// </summary>
            [Parameter]
            public EventCallback<IgbDomainChartSeriesPointerEventArgs> SeriesClick {
                            get
                            {
                                if (!_seriesClick.HasValue)
                                {
                                    return EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty;
                                }

                                return _seriesClick.Value;
                            }
                            set
                            {
                                if (!value.Equals(EventCallback<IgbDomainChartSeriesPointerEventArgs>.Empty))
                                {
                                    EventCallback<IgbDomainChartSeriesPointerEventArgs> nv = value;
                                    if (CompareEventCallbacks(new Nullable<EventCallback<IgbDomainChartSeriesPointerEventArgs>>(nv), _seriesClick, ref eventCallbacksCache))
                                    {
                                        return;
                                    }
                                    _seriesClick = new Nullable<EventCallback<IgbDomainChartSeriesPointerEventArgs>>(value);
                                    this.SetHandler<IgbDomainChartSeriesPointerEventArgs>(this.Name, "SeriesClick", new Nullable<EventCallback<IgbDomainChartSeriesPointerEventArgs>>(value), args => { });
                                    OnRefChanged("SeriesClick", null, "event:::SeriesClick", true, false, (refName, oldValue, newValue) => { this._seriesClickRef = refName; this.MarkPropDirty("SeriesClickRef"); });
                                }
                                else
                                {
                                     _seriesClick = null;
                                     this.SetHandler<IgbDomainChartSeriesPointerEventArgs>(this.Name, "SeriesClick", null, null);
                                     OnRefChanged("SeriesClick", null, null, true, false, (refName, oldValue, newValue) => { this._seriesClickRef = null; this.MarkPropDirty("SeriesClickRef"); });
                                }
                            }
            }

        /// <summary>
        ///An event that is raised when the plot area has a pointer enter event, which is when the pointer has moved into the control.
        /// </summary>
            [Parameter]
            public string PlotAreaPointerEnterScript
            {
                        get { return this._plotAreaPointerEnterScript; }
                        set
                        {
                            OnRefChanged("PlotAreaPointerEnter", null, value, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerEnterRef = refName; this.MarkPropDirty("PlotAreaPointerEnterRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised when the plot area has a pointer enter event, which is when the pointer has moved into the control.
        /// </summary>
        [Parameter]
        public EventCallback<IgbDomainChartPlotAreaPointerEventArgs> PlotAreaPointerEnter {
                        get
                        {
                            if (!_plotAreaPointerEnter.HasValue)
                            {
                                return EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty;
                            }

                            return _plotAreaPointerEnter.Value;
                        }
                        set
                        {
                            if (!value.Equals(EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty))
                            {
                                EventCallback<IgbDomainChartPlotAreaPointerEventArgs> nv = value;
                                if (CompareEventCallbacks(new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(nv), _plotAreaPointerEnter, ref eventCallbacksCache))
                                {
                                    return;
                                }
                                _plotAreaPointerEnter = new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value);
                                this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerEnter", new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value), args => { });
                                OnRefChanged("PlotAreaPointerEnter", null, "event:::PlotAreaPointerEnter", true, false, (refName, oldValue, newValue) => { this._plotAreaPointerEnterRef = refName; this.MarkPropDirty("PlotAreaPointerEnterRef"); });
                            }
                            else
                            {
                                 _plotAreaPointerEnter = null;
                                 this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerEnter", null, null);
                                 OnRefChanged("PlotAreaPointerEnter", null, null, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerEnterRef = null; this.MarkPropDirty("PlotAreaPointerEnterRef"); });
                            }
                        }
            }

        /// <summary>
        ///An event that is raised when the plot area has a pointer leave event, which is when the pointer has moved out of the control.
        /// </summary>
            [Parameter]
            public string PlotAreaPointerLeaveScript
            {
                        get { return this._plotAreaPointerLeaveScript; }
                        set
                        {
                            OnRefChanged("PlotAreaPointerLeave", null, value, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerLeaveRef = refName; this.MarkPropDirty("PlotAreaPointerLeaveRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised when the plot area has a pointer leave event, which is when the pointer has moved out of the control.
        /// </summary>
        [Parameter]
        public EventCallback<IgbDomainChartPlotAreaPointerEventArgs> PlotAreaPointerLeave {
                        get
                        {
                            if (!_plotAreaPointerLeave.HasValue)
                            {
                                return EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty;
                            }

                            return _plotAreaPointerLeave.Value;
                        }
                        set
                        {
                            if (!value.Equals(EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty))
                            {
                                EventCallback<IgbDomainChartPlotAreaPointerEventArgs> nv = value;
                                if (CompareEventCallbacks(new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(nv), _plotAreaPointerLeave, ref eventCallbacksCache))
                                {
                                    return;
                                }
                                _plotAreaPointerLeave = new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value);
                                this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerLeave", new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value), args => { });
                                OnRefChanged("PlotAreaPointerLeave", null, "event:::PlotAreaPointerLeave", true, false, (refName, oldValue, newValue) => { this._plotAreaPointerLeaveRef = refName; this.MarkPropDirty("PlotAreaPointerLeaveRef"); });
                            }
                            else
                            {
                                 _plotAreaPointerLeave = null;
                                 this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerLeave", null, null);
                                 OnRefChanged("PlotAreaPointerLeave", null, null, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerLeaveRef = null; this.MarkPropDirty("PlotAreaPointerLeaveRef"); });
                            }
                        }
            }

        /// <summary>
        ///An event that is raised when the plot area has a pointer move event, which is when the pointer position has changed while in the control.
        /// </summary>
            [Parameter]
            public string PlotAreaPointerMoveScript
            {
                        get { return this._plotAreaPointerMoveScript; }
                        set
                        {
                            OnRefChanged("PlotAreaPointerMove", null, value, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerMoveRef = refName; this.MarkPropDirty("PlotAreaPointerMoveRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised when the plot area has a pointer move event, which is when the pointer position has changed while in the control.
        /// </summary>
        [Parameter]
        public Action<IgbDomainChartPlotAreaPointerEventArgs> PlotAreaPointerMove {
                        get
                        {
                            return _plotAreaPointerMove;
                        }
                        set
                        {
                            if (value != null)
                            {
                                if (  value != this._plotAreaPointerMove)
                                {
                                    _plotAreaPointerMove = value;
                                    this.SetActionHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerMove", value, args => { });
                                    OnRefChanged("PlotAreaPointerMove", null, "event:::PlotAreaPointerMove", true, false, (refName, oldValue, newValue) => { this._plotAreaPointerMoveRef = refName; this.MarkPropDirty("PlotAreaPointerMoveRef"); });
                                }
                            }
                            else
                            {
                                 _plotAreaPointerMove = null;
                                 this.SetActionHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerMove", null, null);
                                 OnRefChanged("PlotAreaPointerMove", null, null, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerMoveRef = null; this.MarkPropDirty("PlotAreaPointerMoveRef"); });
                            }
                        }
        }

        /// <summary>
        ///An event that is raised when the plot area has a pointer down event, which is when the left pointer button is pressed while the pointer is in the control.
        /// </summary>
            [Parameter]
            public string PlotAreaPointerDownScript
            {
                        get { return this._plotAreaPointerDownScript; }
                        set
                        {
                            OnRefChanged("PlotAreaPointerDown", null, value, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerDownRef = refName; this.MarkPropDirty("PlotAreaPointerDownRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised when the plot area has a pointer down event, which is when the left pointer button is pressed while the pointer is in the control.
        /// </summary>
        [Parameter]
        public EventCallback<IgbDomainChartPlotAreaPointerEventArgs> PlotAreaPointerDown {
                        get
                        {
                            if (!_plotAreaPointerDown.HasValue)
                            {
                                return EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty;
                            }

                            return _plotAreaPointerDown.Value;
                        }
                        set
                        {
                            if (!value.Equals(EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty))
                            {
                                EventCallback<IgbDomainChartPlotAreaPointerEventArgs> nv = value;
                                if (CompareEventCallbacks(new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(nv), _plotAreaPointerDown, ref eventCallbacksCache))
                                {
                                    return;
                                }
                                _plotAreaPointerDown = new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value);
                                this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerDown", new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value), args => { });
                                OnRefChanged("PlotAreaPointerDown", null, "event:::PlotAreaPointerDown", true, false, (refName, oldValue, newValue) => { this._plotAreaPointerDownRef = refName; this.MarkPropDirty("PlotAreaPointerDownRef"); });
                            }
                            else
                            {
                                 _plotAreaPointerDown = null;
                                 this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerDown", null, null);
                                 OnRefChanged("PlotAreaPointerDown", null, null, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerDownRef = null; this.MarkPropDirty("PlotAreaPointerDownRef"); });
                            }
                        }
            }

        /// <summary>
        ///An event that is raised when the plot area has a pointer up event, which is when the left pointer button is released while the pointer is in the control.
        /// </summary>
            [Parameter]
            public string PlotAreaPointerUpScript
            {
                        get { return this._plotAreaPointerUpScript; }
                        set
                        {
                            OnRefChanged("PlotAreaPointerUp", null, value, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerUpRef = refName; this.MarkPropDirty("PlotAreaPointerUpRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised when the plot area has a pointer up event, which is when the left pointer button is released while the pointer is in the control.
        /// </summary>
        [Parameter]
        public EventCallback<IgbDomainChartPlotAreaPointerEventArgs> PlotAreaPointerUp {
                        get
                        {
                            if (!_plotAreaPointerUp.HasValue)
                            {
                                return EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty;
                            }

                            return _plotAreaPointerUp.Value;
                        }
                        set
                        {
                            if (!value.Equals(EventCallback<IgbDomainChartPlotAreaPointerEventArgs>.Empty))
                            {
                                EventCallback<IgbDomainChartPlotAreaPointerEventArgs> nv = value;
                                if (CompareEventCallbacks(new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(nv), _plotAreaPointerUp, ref eventCallbacksCache))
                                {
                                    return;
                                }
                                _plotAreaPointerUp = new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value);
                                this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerUp", new Nullable<EventCallback<IgbDomainChartPlotAreaPointerEventArgs>>(value), args => { });
                                OnRefChanged("PlotAreaPointerUp", null, "event:::PlotAreaPointerUp", true, false, (refName, oldValue, newValue) => { this._plotAreaPointerUpRef = refName; this.MarkPropDirty("PlotAreaPointerUpRef"); });
                            }
                            else
                            {
                                 _plotAreaPointerUp = null;
                                 this.SetHandler<IgbDomainChartPlotAreaPointerEventArgs>(this.Name, "PlotAreaPointerUp", null, null);
                                 OnRefChanged("PlotAreaPointerUp", null, null, true, false, (refName, oldValue, newValue) => { this._plotAreaPointerUpRef = null; this.MarkPropDirty("PlotAreaPointerUpRef"); });
                            }
                        }
            }

        /// <summary>
        ///An event that is raised when the Callout's style to use is being requested.
        /// </summary>
            [Parameter]
            public string CalloutStyleUpdatingScript
            {
                        get { return this._calloutStyleUpdatingScript; }
                        set
                        {
                            OnRefChanged("CalloutStyleUpdating", null, value, true, false, (refName, oldValue, newValue) => { this._calloutStyleUpdatingRef = refName; this.MarkPropDirty("CalloutStyleUpdatingRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised when the Callout's style to use is being requested.
        /// </summary>
        [Parameter]
        public Action<IgbCalloutStyleUpdatingEventArgs> CalloutStyleUpdating {
                        get
                        {
                            return _calloutStyleUpdating;
                        }
                        set
                        {
                            if (value != null)
                            {
                                if (  value != this._calloutStyleUpdating)
                                {
                                    _calloutStyleUpdating = value;
                                    this.SetActionHandler<IgbCalloutStyleUpdatingEventArgs>(this.Name, "CalloutStyleUpdating", value, args => { });
                                    OnRefChanged("CalloutStyleUpdating", null, "event:::CalloutStyleUpdating", true, false, (refName, oldValue, newValue) => { this._calloutStyleUpdatingRef = refName; this.MarkPropDirty("CalloutStyleUpdatingRef"); });
                                }
                            }
                            else
                            {
                                 _calloutStyleUpdating = null;
                                 this.SetActionHandler<IgbCalloutStyleUpdatingEventArgs>(this.Name, "CalloutStyleUpdating", null, null);
                                 OnRefChanged("CalloutStyleUpdating", null, null, true, false, (refName, oldValue, newValue) => { this._calloutStyleUpdatingRef = null; this.MarkPropDirty("CalloutStyleUpdatingRef"); });
                            }
                        }
        }

        /// <summary>
        ///An event that is raised while callout is rendered or updated.
        ///
        ///This event lets you take control of setting appearance of the callout shape.
        /// </summary>
            [Parameter]
            public string CalloutRenderStyleUpdatingScript
            {
                        get { return this._calloutRenderStyleUpdatingScript; }
                        set
                        {
                            OnRefChanged("CalloutRenderStyleUpdating", null, value, true, false, (refName, oldValue, newValue) => { this._calloutRenderStyleUpdatingRef = refName; this.MarkPropDirty("CalloutRenderStyleUpdatingRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised while callout is rendered or updated.
        ///
        ///This event lets you take control of setting appearance of the callout shape.
        /// </summary>
        [Parameter]
        public Action<IgbCalloutRenderStyleUpdatingEventArgs> CalloutRenderStyleUpdating {
                        get
                        {
                            return _calloutRenderStyleUpdating;
                        }
                        set
                        {
                            if (value != null)
                            {
                                if (  value != this._calloutRenderStyleUpdating)
                                {
                                    _calloutRenderStyleUpdating = value;
                                    this.SetActionHandler<IgbCalloutRenderStyleUpdatingEventArgs>(this.Name, "CalloutRenderStyleUpdating", value, args => { });
                                    OnRefChanged("CalloutRenderStyleUpdating", null, "event:::CalloutRenderStyleUpdating", true, false, (refName, oldValue, newValue) => { this._calloutRenderStyleUpdatingRef = refName; this.MarkPropDirty("CalloutRenderStyleUpdatingRef"); });
                                }
                            }
                            else
                            {
                                 _calloutRenderStyleUpdating = null;
                                 this.SetActionHandler<IgbCalloutRenderStyleUpdatingEventArgs>(this.Name, "CalloutRenderStyleUpdating", null, null);
                                 OnRefChanged("CalloutRenderStyleUpdating", null, null, true, false, (refName, oldValue, newValue) => { this._calloutRenderStyleUpdatingRef = null; this.MarkPropDirty("CalloutRenderStyleUpdatingRef"); });
                            }
                        }
        }

        /// <summary>
        ///An event that is raised when the selected series items change.
        /// </summary>
            [Parameter]
            public string SelectedSeriesItemsChangedScript
            {
                        get { return this._selectedSeriesItemsChangedScript; }
                        set
                        {
                            OnRefChanged("SelectedSeriesItemsChanged", null, value, true, false, (refName, oldValue, newValue) => { this._selectedSeriesItemsChangedRef = refName; this.MarkPropDirty("SelectedSeriesItemsChangedRef"); });
                        }
            }
        /// <summary>
        ///An event that is raised when the selected series items change.
        /// </summary>
        [Parameter]
        public EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs> SelectedSeriesItemsChanged {
                        get
                        {
                            if (!_selectedSeriesItemsChanged.HasValue)
                            {
                                return EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty;
                            }

                            return _selectedSeriesItemsChanged.Value;
                        }
                        set
                        {
                            if (!value.Equals(EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>.Empty))
                            {
                                EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs> nv = value;
                                if (CompareEventCallbacks(new Nullable<EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>>(nv), _selectedSeriesItemsChanged, ref eventCallbacksCache))
                                {
                                    return;
                                }
                                _selectedSeriesItemsChanged = new Nullable<EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>>(value);
                                this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "SelectedSeriesItemsChanged", new Nullable<EventCallback<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>>(value),args => {
                                    IgbChartSelectedItemCollection prop_CurrentItems = default(IgbChartSelectedItemCollection);

                                    prop_CurrentItems = args.CurrentItems;
                                    if (prop_CurrentItems != null)
                                    {
                                        this.AttachChild<IgbChartSelection>(prop_CurrentItems);
                                        prop_CurrentItems.PropertyName = "SelectedSeriesItems";
                                    }
                                    if (this.UseDirectRender)
                                    {
                                        this.SelectedSeriesItems = prop_CurrentItems;
                                    }
                                    else
                                    {
                                        this._selectedSeriesItems = prop_CurrentItems;
                                    }
                                    OnPropertyPropagatedOut(this.Name, "SelectedSeriesItems");
                                });
                                OnRefChanged("SelectedSeriesItemsChanged", null, "event:::SelectedSeriesItemsChanged", true, false, (refName, oldValue, newValue) => { this._selectedSeriesItemsChangedRef = refName; this.MarkPropDirty("SelectedSeriesItemsChangedRef"); });
                            }
                            else
                            {
                                 _selectedSeriesItemsChanged = null;
                                 this.SetHandler<IgbSeriesViewerSelectedSeriesItemsChangedEventArgs>(this.Name, "SelectedSeriesItemsChanged", null, null);
                                 OnRefChanged("SelectedSeriesItemsChanged", null, null, true, false, (refName, oldValue, newValue) => { this._selectedSeriesItemsChangedRef = null; this.MarkPropDirty("SelectedSeriesItemsChangedRef"); });
                            }
                        }
            }

        /// <summary>
        ///An event that is raised when the focused series items change.
        /// </summary>
            [Parameter]
            public string FocusedSeriesItemsChangedScript
            {
                        get { return this._focusedSeriesItemsChangedScript; }
                        set
                        {
                            OnRefChanged("FocusedSeriesItemsChanged", null, value, true, false, (refName, oldValue, newValue) => { this._focusedSeriesItemsChangedRef = refName; this.MarkPropDirty("FocusedSeriesItemsChangedRef"); });
                        }
            }

        #endregion
    }
}

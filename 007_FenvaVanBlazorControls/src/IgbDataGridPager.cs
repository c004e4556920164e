using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for the browser-side pager. Each value is kept in a field and flagged dirty
    /// by name, and SerializeCore sends only flagged values, so nothing is sent for a property
    /// until its setter has run.
    /// </summary>
    public class IgbDataGridPager : BaseRendererControl
    {
        // keys: PagerText
        private string _pagerText;
        // keys: PageSize
        private int _pageSize;
        // keys: PageCount
        private int _pageCount;
        private string _dataSourceRef;
        // keys: DataSource
        private object _dataSource;
        private string _dataSourceScript;
        // keys: CurrentPage
        private int _currentPage;
        // keys: FontFamily
        private string _fontFamily;
        // keys: FontSize
        private double _fontSize = 14;
        // keys: FontStyle
        private string _fontStyle;
        // keys: FontWeight
        private string _fontWeight;
        // keys: Background
        private string _background;
        // keys: Border
        private string _border;
        private string _pageChangedRef;
        private string _pageChangedScript;
        private EventCallback<IgbPageChangedEventArgs>? _pageChanged;

        public IgbDataGridPager() : base()
        {
        }

        /// <summary>
        /// Gets or sets the text to display on the loaded pager instead of the default text.
        /// </summary>
        [Parameter]
        public string PagerText
        {
            get
            {
                return _pagerText;
            }
            set
            {
                // Flags on a real change or when not yet flagged, so the first assignment is sent
                // even if it matches the field. The other compare-then-flag setters follow the
                // same rule.
                if (_pagerText != value ||
                    !IsPropDirty(nameof(PagerText)))
                {
                    MarkPropDirty(nameof(PagerText));
                }
                _pagerText = value;
            }
        }

        /// <summary>
        /// Gets or sets the page size.
        /// </summary>
        [Parameter]
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                // Example: PageSize = 0 on a new pager equals the field but is still flagged, so
                // pageSize 0 is sent. A later identical value leaves the flag as it is.
                if (_pageSize != value ||
                    !IsPropDirty(nameof(PageSize)))
                {
                    MarkPropDirty(nameof(PageSize));
                }
                _pageSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of pages in the view. Read-only.
        /// </summary>
        [Parameter]
        public int PageCount
        {
            get
            {
                return _pageCount;
            }
            set
            {
                if (_pageCount != value ||
                    !IsPropDirty(nameof(PageCount)))
                {
                    MarkPropDirty(nameof(PageCount));
                }
                _pageCount = value;
            }
        }

        /// <summary>
        /// Gets or sets a CLR object which specifies properties for paging, filtering, sorting and grouping.
        /// </summary>
        [Parameter]
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var oldValue = _dataSource;
                // A data source object is stored directly rather than through the reference path
                // below. This branch flags on every assignment, even of the same instance.
                if (value is IgbBaseDataSource)
                {
                    // A reference registered earlier for a non-data-source value is reported with
                    // null as the new value. The callback stores whatever ref name results and
                    // flags DataSourceRef for resending.
                    if (_dataSourceRef != null)
                    {
                        OnRefChanged(nameof(DataSource), oldValue, null, false, false, (refName, old, newValue) =>
                        {
                            _dataSourceRef = refName;
                            MarkPropDirty("DataSourceRef");
                        });
                    }

                    // Detach has to run before the field is overwritten, because the old child is
                    // reachable only through it.
                    if (_dataSource is BaseRendererElement element)
                    {
                        DetachChild(element);
                    }

                    MarkPropDirty(nameof(DataSource));
                    _dataSource = value;

                    // Attach follows the assignment, so the stored value and the attached child
                    // are the same instance.
                    if (_dataSource is BaseRendererElement newElement)
                    {
                        AttachChild(newElement);
                    }
                    return;
                }

                // Any other value is compared by reference, since the field is typed object. An
                // equal but distinct instance counts as a change and is registered again.
                if (oldValue != value ||
                    !IsPropDirty(nameof(DataSource)))
                {
                    MarkPropDirty(nameof(DataSource));
                    _dataSource = value;
                    // The value is handed to the reference mechanism. The ref name it yields is
                    // stored and flagged so that SerializeCore sends dataSourceRef.
                    OnRefChanged(nameof(DataSource), oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set
            {
                var oldValue = _dataSourceScript;
                // The script form shares the DataSource flag and the dataSourceRef field with the
                // object form, so whichever setter ran last decides the ref that is sent.
                if (oldValue != value ||
                    !IsPropDirty(nameof(DataSource)))
                {
                    MarkPropDirty(nameof(DataSource));
                    _dataSourceScript = value;
                    OnRefChanged(nameof(DataSource), oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the current page.
        /// </summary>
        [Parameter]
        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                if (_currentPage != value ||
                    !IsPropDirty(nameof(CurrentPage)))
                {
                    MarkPropDirty(nameof(CurrentPage));
                }
                _currentPage = value;
            }
        }

        /// <summary>
        /// Gets or sets the Font Family to paging elements.
        /// </summary>
        [Parameter]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {
                // Unlike the compare-then-flag setters, the font setters flag on every assignment.
                // Each parameter pass therefore resends them even when unchanged.
                _fontFamily = value;
                MarkPropDirty(nameof(FontFamily));
            }
        }

        /// <summary>
        /// Gets or sets the Font Size used for paging elements.
        /// </summary>
        [Parameter]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                MarkPropDirty(nameof(FontSize));
            }
        }

        /// <summary>
        /// Gets or sets the Font Style used for paging elements.
        /// </summary>
        [Parameter]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {
                _fontStyle = value;
                MarkPropDirty(nameof(FontStyle));
            }
        }

        /// <summary>
        /// Gets or sets the Font Weight used for paging elements.
        /// </summary>
        [Parameter]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {
                _fontWeight = value;
                MarkPropDirty(nameof(FontWeight));
            }
        }

        /// <summary>
        /// Gets or sets the background of the control.
        /// </summary>
        [Parameter]
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                if (_background != value ||
                    !IsPropDirty(nameof(Background)))
                {
                    MarkPropDirty(nameof(Background));
                }
                _background = value;
            }
        }

        /// <summary>
        /// Gets or sets the border of the control's container.
        /// </summary>
        [Parameter]
        public string Border
        {
            get
            {
                return _border;
            }
            set
            {
                if (_border != value ||
                    !IsPropDirty(nameof(Border)))
                {
                    MarkPropDirty(nameof(Border));
                }
                _border = value;
            }
        }

        public override string Type => "DataGridPager";

        public override object FindByName(string name)
        {
            var bcElement = base.FindByName(name);
            if (bcElement != null)
            {
                return bcElement;
            }
            IgbBaseDataSource dataSourceItem = null;
            if (dataSourceItem != null)
            {
                return dataSourceItem;
            }

            return null;
        }
        protected override void EnsureModulesLoaded()
        {
            // Register runs only while the data grid module has no load request recorded for this
            // runtime.
            if (!IgbDataGridModule.IsLoadRequested(IgBlazor))
            {
                IgbDataGridModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Goes to the next page.
        /// </summary>
        public async Task NextPageAsync()
        {
            // Argument values and type tags are parallel arrays, and each call passes one tag per
            // argument in the same order.
            await this.InvokeMethod("nextPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Goes to the next page.
        /// </summary>
        public void NextPage()
        {
            InvokeMethodSync("nextPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Goes to the previous page.
        /// </summary>
        public async Task PreviousPageAsync()
        {
            await this.InvokeMethod("previousPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Goes to the previous page.
        /// </summary>
        public void PreviousPage()
        {
            InvokeMethodSync("previousPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Goes to the first page.
        /// </summary>
        public async Task FirstPageAsync()
        {
            await this.InvokeMethod("firstPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Goes to the first page.
        /// </summary>
        public void FirstPage()
        {
            InvokeMethodSync("firstPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Goes to the last page.
        /// </summary>
        public async Task LastPageAsync()
        {
            await this.InvokeMethod("lastPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Goes to the last page.
        /// </summary>
        public void LastPage()
        {
            InvokeMethodSync("lastPage", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Provides the pager a reference to the container to be watched for size changes.
        /// </summary>
        public async Task ProvideContainerAsync(object container)
        {
            // The container is converted by ObjectToParam and tagged Json to fill the single
            // argument slot.
            await this.InvokeMethod("provideContainer", new object[] { this.ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Provides the pager a reference to the container to be watched for size changes.
        /// </summary>
        public void ProvideContainer(object container)
        {
            InvokeMethodSync("provideContainer", new object[] { this.ObjectToParam(container) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Exports a deserialized representation of this instance of XamDataGridPager.
        /// </summary>
        public async Task<object> ExportVisualModelAsync()
        {
            var ret = await this.InvokeMethod("exportVisualModel", new object[] { }, new string[] { }, null);
            // A null reply returns null before any conversion is attempted.
            if (ret == null) { return null; }
            var _retObj = this.ReturnToObject<object>(ret);
            if (_retObj == null) { return null; }
            return _retObj;
        }

        /// <summary>
        /// Exports a deserialized representation of this instance of XamDataGridPager.
        /// </summary>
        public object ExportVisualModel()
        {
            var ret = this.InvokeMethodSync("exportVisualModel", new object[] { }, new string[] { }, null);
            if (ret == null) { return null; }
            var _retObj = this.ReturnToObject<object>(ret);
            if (_retObj == null) { return null; }
            return _retObj;
        }

        /// <summary>
        /// Exports a serialized string of the model exported from exportVisualModel().
        /// </summary>
        public async Task<string> ExportSerializedVisualModelAsync()
        {
            var ret = await this.InvokeMethod("exportSerializedVisualModel", new object[] { }, new string[] { }, null);
            return this.ReturnToString(ret);
        }

        /// <summary>
        /// Exports a serialized string of the model exported from exportVisualModel().
        /// </summary>
        public string ExportSerializedVisualModel()
        {
            var ret = this.InvokeMethodSync("exportSerializedVisualModel", new object[] { }, new string[] { }, null);
            return this.ReturnToString(ret);
        }

        [Parameter]
        public string PageChangedScript
        {
            get
            {
                return _pageChangedScript;
            }
            set
            {
                // The script and the callback setter share the PageChanged name and both write
                // pageChangedRef, so the one assigned last decides what is sent.
                OnRefChanged(nameof(PageChanged), null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _pageChangedRef = refName;
                    MarkPropDirty("PageChangedRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbPageChangedEventArgs> PageChanged
        {
            get
            {
                // The field is nullable so an unset callback can be told apart, but callers always
                // get Empty rather than null.
                return _pageChanged ?? EventCallback<IgbPageChangedEventArgs>.Empty;
            }
            set
            {
                // Empty is the clear signal. Assigning it unregisters the handler and sends a null
                // pageChangedRef.
                if (!value.Equals(EventCallback<IgbPageChangedEventArgs>.Empty))
                {
                    // Blazor reassigns parameters on every parent render. Comparing against the
                    // cached callback keeps an unchanged handler from being registered again.
                    if (!CompareEventCallbacks(value, _pageChanged, ref eventCallbacksCache))
                    {
                        _pageChanged = value;
                        SetHandler<IgbPageChangedEventArgs>(Name, nameof(PageChanged), value, args => { });
                        // Sends the marker "event:::PageChanged" through the same ref path that
                        // the script setter uses.
                        OnRefChanged(nameof(PageChanged), null, "event:::PageChanged", true, false, (refName, oldValue, newValue) =>
                        {
                            _pageChangedRef = refName;
                            MarkPropDirty("PageChangedRef");
                        });
                    }
                }
                else
                {
                    _pageChanged = null;
                    SetHandler<IgbPageChangedEventArgs>(Name, nameof(PageChanged), null, null);
                    OnRefChanged(nameof(PageChanged), null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _pageChangedRef = null;
                        MarkPropDirty("PageChangedRef");
                    });
                }
            }
        }

        protected override ControlEventBehavior DefaultEventBehavior
        {
            get
            {
                return ControlEventBehavior.Queued;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(PagerText)))
            {
                ser.AddStringProp("pagerText", _pagerText);
            }
            if (IsPropDirty(nameof(PageSize)))
            {
                ser.AddNumberProp("pageSize", _pageSize);
            }
            if (IsPropDirty(nameof(PageCount)))
            {
                ser.AddNumberProp("pageCount", _pageCount);
            }
            // DataSourceRef has its own flag, raised only by the OnRefChanged callbacks, so it can
            // be sent without dataSource and the other way round.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty(nameof(DataSource)))
            {
                // Only null or a JsonSerializable value is written inline. For any other object,
                // nothing is written under dataSource.
                if (_dataSource == null || _dataSource is JsonSerializable)
                    ser.AddSerializableProp("dataSource", _dataSource as JsonSerializable);
            }
            if (IsPropDirty(nameof(CurrentPage)))
            {
                ser.AddNumberProp("currentPage", _currentPage);
            }
            if (IsPropDirty(nameof(FontFamily)))
            {
                ser.AddStringProp("fontFamily", _fontFamily);
            }
            if (IsPropDirty(nameof(FontSize)))
            {
                ser.AddNumberProp("fontSize", _fontSize);
            }
            if (IsPropDirty(nameof(FontStyle)))
            {
                ser.AddStringProp("fontStyle", _fontStyle);
            }
            if (IsPropDirty(nameof(FontWeight)))
            {
                ser.AddStringProp("fontWeight", _fontWeight);
            }
            if (IsPropDirty(nameof(Background)))
            {
                ser.AddStringProp("background", _background);
            }
            if (IsPropDirty(nameof(Border)))
            {
                ser.AddStringProp("border", _border);
            }
            if (IsPropDirty("PageChangedRef"))
            {
                ser.AddStringProp("pageChangedRef", _pageChangedRef);
            }
        }
    }
}

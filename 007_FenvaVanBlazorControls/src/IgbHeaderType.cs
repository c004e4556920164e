using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// State of one column header: its column, the sort, selection and title flags, and the sort
    /// direction.
    /// </summary>
    public class IgbHeaderType : BaseRendererElement
    {
        private IgbColumn _column;
        /// <summary>
        /// The flags start false and SortDirection at the enum's zero value. None is sent until it
        /// is assigned.
        /// </summary>
        private bool _sorted = false;
        private bool _selectable = false;
        private bool _selected = false;
        private bool _title = false;
        private SortingDirection _sortDirection;
        
        public override string Type {
            get { return "WebHeaderType"; }
        }

        public IgbHeaderType() {}

        [Parameter]
        public IgbColumn Column {
            get
            {
                return this._column;
            }
            set
            {
                // Marks dirty on every assignment, even with the same column. The previous column
                // is detached before the new one is attached; null only detaches.
                this.MarkPropDirty("Column");
                if (_column != null)
                {
                    DetachChild(_column);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                this._column = value;
            }
        }

        [Parameter]
        public bool Sorted {
            get
            {
                return this._sorted;
            }
            set
            {
                // Any assignment leaves Sorted dirty, including a first false that matches the
                // default.
                if (this._sorted != value || !this.IsPropDirty("Sorted"))
                {
                    this.MarkPropDirty("Sorted");
                }
                this._sorted = value;
            }
        }

        [Parameter]
        public bool Selectable {
            get
            {
                return this._selectable;
            }
            set
            {
                if (this._selectable != value || !this.IsPropDirty("Selectable"))
                {
                    this.MarkPropDirty("Selectable");
                }
                this._selectable = value;
            }
        }

        [Parameter]
        public bool Selected {
            get
            {
                return this._selected;
            }
            set
            {
                if (this._selected != value || !this.IsPropDirty("Selected"))
                {
                    this.MarkPropDirty("Selected");
                }
                this._selected = value;
            }
        }

        [Parameter]
        public bool Title {
            get
            {
                return this._title;
            }
            set
            {
                if (this._title != value || !this.IsPropDirty("Title"))
                {
                    this.MarkPropDirty("Title");
                }
                this._title = value;
            }
        }

        [Parameter]
        public SortingDirection SortDirection {
            get
            {
                return this._sortDirection;
            }
            set
            {
                if (this._sortDirection != value || !this.IsPropDirty("SortDirection"))
                {
                    this.MarkPropDirty("SortDirection");
                }
                this._sortDirection = value;
            }
        }

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        
        /// <summary>
        /// Calls the browser-side "setNativeElement" with one argument converted by ObjectToParam
        /// and tagged "Json".
        /// </summary>
        public async Task SetNativeElementAsync(object element) {
            await InvokeMethod("setNativeElement", new object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }
        /// <summary>
        /// Same call, made through InvokeMethodSync.
        /// </summary>
        public void SetNativeElement(object element) {
            InvokeMethodSync("setNativeElement", new object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }
        

        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written: the column as a serializable object, the flags as
            // booleans and the direction as an enum.
            if (this.IsPropDirty("Column"))
            {
                ser.AddSerializableProp("column", this._column);
            }
            if (this.IsPropDirty("Sorted"))
            {
                ser.AddBooleanProp("sorted", this._sorted);
            }
            if (this.IsPropDirty("Selectable"))
            {
                ser.AddBooleanProp("selectable", this._selectable);
            }
            if (this.IsPropDirty("Selected"))
            {
                ser.AddBooleanProp("selected", this._selected);
            }
            if (this.IsPropDirty("Title"))
            {
                ser.AddBooleanProp("title", this._title);
            }
            if (this.IsPropDirty("SortDirection"))
            {
                ser.AddEnumProp("sortDirection", this._sortDirection);
            }
        }
    }
}

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Threading.Tasks;
    /// <summary>
    /// Wrapper for the header selector's template details. Every setter below marks its property
    /// dirty, and SerializeCore sends only the properties that are marked.
    /// </summary>
    public class IgbHeadSelectorTemplateDetails : BaseRendererElement
    {
        private double _selectedCount;
        private double _totalCount;

        public IgbHeadSelectorTemplateDetails()
        {
        }

        public override string Type => @"WebHeadSelectorTemplateDetails";



        [Parameter]
        public double SelectedCount
        {
            get { return _selectedCount; }
            set
            {
                // An assignment skips the mark only when the value is unchanged and already
                // marked, so any assignment leaves the property dirty.
                if (_selectedCount != value || !IsPropDirty("SelectedCount"))
                {
                    MarkPropDirty("SelectedCount");
                }

                this._selectedCount = value;
            }
        }

        [Parameter]
        public double TotalCount
        {
            get { return _totalCount; }
            set
            {
                if (_totalCount != value || !IsPropDirty("TotalCount"))
                {
                    MarkPropDirty("TotalCount");
                }

                this._totalCount = value;
            }
        }

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }


            return null;
        }



        public async Task SetNativeElementAsync(object element)
        {
            // The "Json" hint belongs to the one argument converted by ObjectToParam. Hints must
            // match the arguments in count and order.
            await this.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        public async Task SelectAllAsync()
        {
            await this.InvokeMethod("selectAll", new object[] { });
        }

        public void SelectAll()
        {
            this.InvokeMethodSync("selectAll", new object[] { });
        }

        public async Task DeselectAllAsync()
        {
            await this.InvokeMethod("deselectAll", new object[] { });
        }

        public void DeselectAll()
        {
            this.InvokeMethodSync("deselectAll", new object[] { });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Counts that were never assigned are left out of the payload entirely.
            if (IsPropDirty("SelectedCount")) { ser.AddNumberProp("selectedCount", this._selectedCount); }
            if (IsPropDirty("TotalCount")) { ser.AddNumberProp("totalCount", this._totalCount); }

        }

    }

}

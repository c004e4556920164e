using System.Text.Encodings.Web;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web grid group by row selector template details interface
    /// </summary>
    public partial class IgbGroupByRowSelectorTemplateDetails : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByRowSelectorTemplateDetails";

        private double _selectedCount = default;
        private double _totalCount = default;
        private IgbGroupByRecord _groupRow = default;

        /// <inheritdoc/>
        [Parameter]
        public double SelectedCount
        {
            get => _selectedCount;
            set
            {
                // Counts are doubles. Either branch leaves SelectedCount dirty, and NaN never
                // equals itself, so assigning it always takes the mark branch.
                if (_selectedCount != value || !IsPropDirty("SelectedCount"))
                {
                    MarkPropDirty("SelectedCount");
                }
                _selectedCount = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public double TotalCount
        {
            get => _totalCount;
            set
            {
                // The same dirty rule as SelectedCount applies: after this setter TotalCount is
                // always dirty.
                if (_totalCount != value || !IsPropDirty("TotalCount"))
                {
                    MarkPropDirty("TotalCount");
                }
                _totalCount = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByRecord GroupRow
        {
            get => _groupRow;
            set
            {
                // GroupRow is marked dirty on every assignment. The old record is detached before
                // the new one is attached, and null only detaches.
                MarkPropDirty("GroupRow");
                if (_groupRow != null)
                {
                    DetachChild(_groupRow);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                _groupRow = value;
            }
        }

        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;

            object? directiveResult = null;
            if (directiveResult != null) return directiveResult;
            return null;
        }

        /// <inheritdoc/>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }

        /// <inheritdoc/>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }

        /// <inheritdoc/>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Both counts go out through AddNumberProp and the group row as a nested object. Each
            // is written only when dirty.
            if (IsPropDirty("SelectedCount")) ser.AddNumberProp("selectedCount", _selectedCount);
            if (IsPropDirty("TotalCount")) ser.AddNumberProp("totalCount", _totalCount);
            if (IsPropDirty("GroupRow")) ser.AddSerializableProp("groupRow", _groupRow);
        }
    }
}

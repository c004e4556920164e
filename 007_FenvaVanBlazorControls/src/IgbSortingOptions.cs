using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Sorting options holding only Mode. This element has serialization only, with no event round
    /// trip.
    /// </summary>
    public class IgbSortingOptions : BaseRendererElement
    {
        private SortingOptionsMode _mode;

        public override string Type => "WebSortingOptions";

        public IgbSortingOptions()
        {
        }

        [Parameter]
        public SortingOptionsMode Mode
        {
            get => _mode;
            set
            {
                // Marks dirty on a change or on the first assignment, so setting Mode to its
                // default value still gets it serialized.
                if (_mode != value || !IsPropDirty("Mode"))
                {
                    MarkPropDirty("Mode");
                }

                _mode = value;
            }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            object[] args = new object[1] { ObjectToParam(element) };
            string[] argTypes = new string[1] { "Json" };
            await InvokeMethod("setNativeElement", args, argTypes);
        }

        public void SetNativeElement(object element)
        {
            object[] args = new object[1] { ObjectToParam(element) };
            string[] argTypes = new string[1] { "Json" };
            InvokeMethodSync("setNativeElement", args, argTypes);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Mode"))
            {
                // Mode is omitted entirely until it has been assigned at least once.
                ser.AddEnumProp("mode", _mode);
            }
        }
    }
}

using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Strategy element with no properties of its own. Only its type name and the base class state
    /// are serialized.
    /// </summary>
    public class IgbSortingStrategy : BaseRendererElement
    {
        public override string Type => "WebSortingStrategy";

        public IgbSortingStrategy()
        {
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
            // The element is converted with ObjectToParam and passed as the one Json-typed
            // argument.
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
        }
    }
}

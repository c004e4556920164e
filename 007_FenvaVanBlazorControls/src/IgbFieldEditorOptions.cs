using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  `IgbFieldEditorOptions` Object
    /// </summary>
    ///
    public class IgbFieldEditorOptions: BaseRendererElement
    {
        /// <summary>
        /// SerializeCore writes only properties marked dirty, so a DateTimeFormat that was never
        /// assigned is left out of the output entirely.
        /// </summary>
        private string _dateTimeFormat;

        /// <summary>
        ///  Do not use. Set or get a string describing the component type.
        /// </summary>
        ///
        public override string Type
        {
            get
            {
                return "WebFieldEditorOptions";
            }
        }

        /// <summary>
        /// Creates an instance of the IgbFieldEditorOptions class
        /// </summary>
        public IgbFieldEditorOptions()
        {
        }

        [Parameter]
        public string DateTimeFormat
        {
            get
            {
                return _dateTimeFormat;
            }
            set
            {
                // The first assignment always marks the property dirty, even when the value equals
                // the current one, such as null. After that, string != compares by value, so
                // assigning the same text again does not mark it.
                if (_dateTimeFormat != value || !IsPropDirty(nameof(DateTimeFormat)))
                {
                    MarkPropDirty(nameof(DateTimeFormat));
                }

                _dateTimeFormat = value;
            }
        }

        /// <summary>
        ///  Returns an object from this control or its children by the given name if defined.
        /// </summary>
        ///
        /// <param name="name">
        ///  The name of the object to be found.
        /// </param>
        ///
        /// <returns>
        /// Returns the object if found or NULL if not present.
        /// </returns>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }
            object retVal = null;
            if (retVal != null)
            {
                return retVal;
            }
            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            // The element goes through ObjectToParam with a "Json" type hint. The returned task
            // completes when the script call made by InvokeMethod completes.
            await InvokeMethod("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            // Same call as SetNativeElementAsync, but made through InvokeMethodSync with no task
            // to await.
            InvokeMethodSync("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(DateTimeFormat)))
            {
                ser.AddStringProp("dateTimeFormat", _dateTimeFormat);
            }
        }
    }
}

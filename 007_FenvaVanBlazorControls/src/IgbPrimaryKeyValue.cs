using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This holds parallel arrays of key names and their values, which together identify a row.
    /// Key[i] pairs with Value[i].
    /// </summary>
    public class IgbPrimaryKeyValue : BaseRendererElement
    {
        /// <summary>
        /// This assigns through the properties, so both arrays are marked dirty and are serialized
        /// even if null.
        /// </summary>
        public IgbPrimaryKeyValue(string[] key, object[] value)
        {
            this.Key = key;
            this.Value = value;
        }
		
        public override string Type =>"PrimaryKeyValue";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbPrimaryKeyValueModule.IsLoadRequested(this.IgBlazor))
            {
                IgbPrimaryKeyValueModule.Register(this.IgBlazor);
            }
        }

        public IgbPrimaryKeyValue()
        {
        }


        private string[] _key;
        /// <summary>
        ///  Gets or sets the key property for this IgbPrimaryKeyValue.
        /// </summary>
        [Parameter]
        public string[] Key
        {
            get
            {
                return _key;
            }
            set
            {
                // This marks dirty on change or on the first assignment. Arrays compare by
                // reference, so changing an element in place does not mark dirty.
                if (_key != value || !IsPropDirty("Key"))
                {
                    MarkPropDirty("Key");
                }
                _key = value;
            }
        }

        private object[] _value;
        /// <summary>
        ///  Gets or sets the value(s) for this IgbPrimaryKeyValue.
        /// </summary>
        [Parameter]
        public object[] Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }


        /// <summary>
        /// Finds a child component by its name attribute.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override Object FindByName(string name)
        {
            Object result = base.FindByName(name);
            // No child collections are held here, so only the base lookup can match.
            if (result != null) return result;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Key"))
            {
                ser.AddArrayProp("key", this._key);
            }
            if (IsPropDirty("Value"))
            {
                ser.AddArrayProp("value", this._value);
            }
        }

        /// <summary>
        /// Only dirty arrays are written. The keys are flattened into one string, and the values
        /// are converted item by item.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Key"))
            {
                args["key"] = StringArrayToString(this._key);
            }
            if (IsPropDirty("Value"))
            {
                args["value"] = ObjectArrayToParam(this._value);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the values read from the event are applied.
            // The setters still mark both properties dirty.
            this.SuppressParentNotify = true;
            // A missing key leaves the current array unchanged. It is not cleared.
            if (args.ContainsKey("key"))
            {
                this.Key = ReturnToStringArray(args["key"]);
            }
            if (args.ContainsKey("value"))
            {
                this.Value = ReturnToObjectArray(args["value"]);
            }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}

using System;
using System.Runtime;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbLayoutPrimaryKeyValue : BaseRendererElement
    {
        private string[]? _key;
        private object[]? _value;

        public override string Type => "LayoutPrimaryKeyValue";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbLayoutPrimaryKeyValueModule.IsLoadRequested(this.IgBlazor))
            {
                IgbLayoutPrimaryKeyValueModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Both arrays are kept as given; nothing here checks that they are non-null or of equal
        /// length.
        /// </summary>
        public IgbLayoutPrimaryKeyValue() : base()
        {
        }

        [Parameter()]
        public string[]? Key
        {
            get
            {
                return _key;
            }
            set
            {
                // Arrays compare by reference. Changing Key[0] in place neither marks Key dirty
                // nor resends it; assign a new array to have it sent.
                if (_key != value || !IsPropDirty("Key"))
                {
                    MarkPropDirty("Key");
                }
                _key = value;
            }
        }

        [Parameter()]
        public object[]? Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Same reference rule as Key: a new object[] marks Value dirty, an edited element
                // does not.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }
        #region Serialization/Deserialization
        /// <summary>
        /// Writes each array only when dirty; a null array that was assigned is still marked and
        /// passed on.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
#pragma warning disable CS8073
            if (IsPropDirty("Key")) {
                ser.AddArrayProp("key", _key);
            }
            if (IsPropDirty("Value")) {
                ser.AddArrayProp("value", _value);
            }
#pragma warning restore CS8073
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.ToEventJson(control, args);
#pragma warning disable CS8073
            // In event JSON, Key is turned into one string by StringArrayToString, and Value goes
            // through ObjectArrayToParam.
            if (IsPropDirty("Key")) {
                    args["key"] = StringArrayToString(_key);
            }
            if (IsPropDirty("Value")) {
                    args["value"] = ObjectArrayToParam(_value);
            }
#pragma warning restore CS8073
        }
        /// <summary>
        /// Applies only the keys present. Each array is rebuilt by its converter and assigned
        /// through the setter, so it becomes dirty.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
#pragma warning disable CS8073
            if (args.ContainsKey("key")) {
                Key = ReturnToStringArray(args["key"]);
            }
            if (args.ContainsKey("value")) {
                Value = ReturnToObjectArray(args["value"]);
            }
#pragma warning restore CS8073
            SuppressParentNotify = false;
        }
        #endregion
        private static bool _marshalByValue = true;
    }
}

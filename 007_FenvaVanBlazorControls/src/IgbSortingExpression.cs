using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One sort rule: a field, a direction, case sensitivity and an optional strategy. It derives
    /// from IgbBaseEventArgs, not from BaseRendererElement directly.
    /// </summary>
    public class IgbSortingExpression : IgbBaseEventArgs
    {
        private string _fieldName;

        private SortingDirection _dir;

        private bool _ignoreCase;

        private IgbSortingStrategy _strategy;

        public override string Type => "WebSortingExpression";

        public IgbSortingExpression()
        {
        }

        [Parameter]
        public string FieldName
        {
            get => _fieldName;
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // default, so an explicit value is sent at least once.
                if (_fieldName != value || !IsPropDirty("FieldName"))
                {
                    MarkPropDirty("FieldName");
                }

                _fieldName = value;
            }
        }

        [Parameter]
        public SortingDirection Dir
        {
            get => _dir;
            set
            {
                if (_dir != value || !IsPropDirty("Dir"))
                {
                    MarkPropDirty("Dir");
                }

                _dir = value;
            }
        }

        [Parameter]
        public bool IgnoreCase
        {
            get => _ignoreCase;
            set
            {
                if (_ignoreCase != value || !IsPropDirty("IgnoreCase"))
                {
                    MarkPropDirty("IgnoreCase");
                }

                _ignoreCase = value;
            }
        }

        [Parameter]
        public IgbSortingStrategy Strategy
        {
            get => _strategy;
            set
            {
                // Unlike the value setters, this marks dirty on every assignment. The previous
                // strategy is detached before the new one is attached.
                MarkPropDirty("Strategy");
                if (_strategy != null)
                {
                    DetachChild(_strategy);
                }

                if (value != null)
                {
                    AttachChild(value);
                }

                _strategy = value;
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
            // One Json-typed argument; args and argTypes pair by index.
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
            if (IsPropDirty("FieldName"))
            {
                ser.AddStringProp("fieldName", _fieldName);
            }

            if (IsPropDirty("Dir"))
            {
                // Dir travels as an enum in both directions: AddEnumProp and EnumToString going
                // out, StringToEnum coming back.
                ser.AddEnumProp("dir", _dir);
            }

            if (IsPropDirty("IgnoreCase"))
            {
                ser.AddBooleanProp("ignoreCase", _ignoreCase);
            }

            if (IsPropDirty("Strategy"))
            {
                ser.AddSerializableProp("strategy", _strategy);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("FieldName"))
            {
                args["fieldName"] = _fieldName;
            }

            if (IsPropDirty("Dir"))
            {
                args["dir"] = EnumToString(_dir);
            }

            if (IsPropDirty("IgnoreCase"))
            {
                // Sent as "true" or "false", because bool.ToString alone would give "True".
                args["ignoreCase"] = _ignoreCase.ToString().ToLower();
            }

            if (IsPropDirty("Strategy"))
            {
                args["strategy"] = ObjectToParam(_strategy);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while browser values are applied. Only keys present in
            // args are applied, and each one marks its property dirty.
            base.SuppressParentNotify = true;
            if (args.ContainsKey("fieldName"))
            {
                FieldName = ReturnToString(args["fieldName"]);
            }

            if (args.ContainsKey("dir"))
            {
                Dir = StringToEnum<SortingDirection>(args["dir"]);
            }

            if (args.ContainsKey("ignoreCase"))
            {
                IgnoreCase = ReturnToBoolean(args["ignoreCase"]);
            }

            if (args.ContainsKey("strategy"))
            {
                // The converted object replaces Strategy through its setter, so the old strategy
                // is detached.
                Strategy = (IgbSortingStrategy)ConvertReturnValue(args["strategy"], "SortingStrategy", true);
            }

            base.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}

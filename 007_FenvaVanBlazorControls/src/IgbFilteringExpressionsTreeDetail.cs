using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Detail payload of a filtering-tree event. It has the same members as
    /// IgbFilteringExpressionsTree but derives straight from BaseRendererElement, so it gets
    /// nothing from IgbExpressionTree.
    /// </summary>
    public class IgbFilteringExpressionsTreeDetail : BaseRendererElement
    {

        /// <summary>
        /// Browser-side type name. It must match for this element to be matched on that side.
        /// </summary>
        public override string Type { get { return "WebFilteringExpressionsTreeDetail"; } }

        public IgbFilteringExpressionsTreeDetail() : base()
        {

        }

        private static bool _marshalByValue = true;

        IgbFilteringExpressionsTreeOrFilteringExpression[] _filteringOperands;
        [Parameter]
        public IgbFilteringExpressionsTreeOrFilteringExpression[] FilteringOperands
        {
            get
            {
                return this._filteringOperands;
            }
            set
            {
                // Marked when the array reference changes or when the property is not yet dirty.
                // Changing elements of the same array in place is not detected.
                if (_filteringOperands != value || !IsPropDirty("FilteringOperands")) {
                    MarkPropDirty("FilteringOperands");
                }
                this._filteringOperands = value;
            }
        }

        FilteringExpressionsTreeType _treeType;
        /// <summary>
        /// The widget member is Type. The C# name TreeType avoids a clash with the Type property
        /// above, and the serialized key is treeType.
        /// </summary>
        [Parameter]
        [WCWidgetMemberName("Type")]
        public FilteringExpressionsTreeType TreeType
        {
            get
            {
                return this._treeType;
            }
            set
            {
                // Setting the default value on a fresh instance still marks TreeType, so the
                // default is sent.
                if (_treeType != value || !IsPropDirty("TreeType")) {
                    MarkPropDirty("TreeType");
                }
                this._treeType = value;
            }
        } //FilteringExpressionsTreeType

        Object _owner;
        [Parameter]
        public Object Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                // Owner is compared by reference, so an equal but separately boxed value still
                // marks it dirty.
                if (_owner != value || !IsPropDirty("Owner")) {
                    MarkPropDirty("Owner");
                }
                this._owner = value;
            }
        } //Any

        FilteringLogic _operator;
        [Parameter]
        public FilteringLogic Operator
        {
            get
            {
                return this._operator;
            }
            set
            {
                if (_operator != value || !IsPropDirty("Operator")) {
                    MarkPropDirty("Operator");
                }
                this._operator = value;
            }
        } //FilteringLogic

        string _fieldName;
        [Parameter]
        public string FieldName
        {
            get
            {
                return this._fieldName;
            }
            set
            {
                if (_fieldName != value || !IsPropDirty("FieldName")) {
                    MarkPropDirty("FieldName");
                }
                this._fieldName = value;
            }
        } //String

        string _entity;
        [Parameter]
        public string Entity
        {
            get
            {
                return this._entity;
            }
            set
            {
                if (_entity != value || !IsPropDirty("Entity")) {
                    MarkPropDirty("Entity");
                }
                this._entity = value;
            }
        } //String

        string[] _returnFields;
        [Parameter]
        public string[] ReturnFields
        {
            get
            {
                return this._returnFields;
            }
            set
            {
                if (_returnFields != value || !IsPropDirty("ReturnFields")) {
                    MarkPropDirty("ReturnFields");
                }
                this._returnFields = value;
            }
        }

        /// <summary>
        /// Resolves through the base lookup only, and returns null when that finds nothing.
        /// </summary>
        public override object FindByName(string name)
        {
            {
                var result = base.FindByName(name);
                if (result != null) return result;
            }

            {
                object result = null;
                if (false || result != null) return result;
            }


            return null;
        }


        /// <summary>
        /// Passes the element to setNativeElement with a Json type hint. The hint array has one
        /// entry per argument.
        /// </summary>
        public async Task SetNativeElementAsync(Object element) {
            await InvokeMethod("setNativeElement", new Object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }

        /// <summary>
        /// The same call made through InvokeMethodSync, without awaiting.
        /// </summary>
        public void SetNativeElement(object element) {
            InvokeMethodSync("setNativeElement", new Object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }

        /// <summary>
        /// Only dirty properties are written, so a property that was never assigned is left out of
        /// the output.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("FilteringOperands")) {
                ser.AddSerializableArrayProp<IgbFilteringExpressionsTreeOrFilteringExpression>("filteringOperands", _filteringOperands);
            }
            if (IsPropDirty("TreeType")) {
                ser.AddEnumProp("treeType", _treeType);
            }
            if (IsPropDirty("Owner")) {
                ser.AddPrimitiveProp("owner", _owner);
            }
            if (IsPropDirty("Operator")) {
                ser.AddEnumProp("operator", _operator);
            }
            if (IsPropDirty("FieldName")) {
                ser.AddStringProp("fieldName", _fieldName);
            }
            if (IsPropDirty("Entity")) {
                ser.AddStringProp("entity", _entity);
            }
            if (IsPropDirty("ReturnFields")) {
                ser.AddArrayProp<string>("returnFields", _returnFields);
            }




        }



        /// <summary>
        /// Mirrors SerializeCore for event args: enums become strings, Owner goes through the
        /// generic object converter, and arrays go through the array converters.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("FilteringOperands")) {
            var arr = _filteringOperands;
            args["filteringOperands"] = ObjectArrayToParam(arr);

            }
            if (IsPropDirty("TreeType")) {
                args["treeType"] = EnumToString(_treeType);
            }
            if (IsPropDirty("Owner")) {
            var obj = _owner;
            args["owner"] = ObjectToParam(obj);
            }
            if (IsPropDirty("Operator")) {
                args["operator"] = EnumToString(_operator);
            }
            if (IsPropDirty("FieldName")) {
                args["fieldName"] = _fieldName;
            }
            if (IsPropDirty("Entity")) {
                args["entity"] = _entity;
            }
            if (IsPropDirty("ReturnFields")) {
            var arr = _returnFields;
            args["returnFields"] = StringArrayToString(arr);

            }

        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Every present key is assigned through its setter and so is marked dirty. Absent keys
            // keep their current values.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("filteringOperands")) {
                this.FilteringOperands = (IgbFilteringExpressionsTreeOrFilteringExpression[])ReturnToObjectArray<IgbFilteringExpressionsTreeOrFilteringExpression>(args["filteringOperands"]);
            }
            if (args.ContainsKey("treeType")) {
                this.TreeType = (FilteringExpressionsTreeType)StringToEnum<FilteringExpressionsTreeType>(args["treeType"]);
            }
            if (args.ContainsKey("owner")) {
                this.Owner = (Object)ReturnToPrimitive(args["owner"]);
            }
            if (args.ContainsKey("operator")) {
                this.Operator = (FilteringLogic)StringToEnum<FilteringLogic>(args["operator"]);
            }
            if (args.ContainsKey("fieldName")) {
                this.FieldName = (string)ReturnToString(args["fieldName"]);
            }
            if (args.ContainsKey("entity")) {
                this.Entity = (string)ReturnToString(args["entity"]);
            }
            if (args.ContainsKey("returnFields")) {
                this.ReturnFields = (string[])ReturnToStringArray(args["returnFields"]);
            }
            this.SuppressParentNotify = false;
        }


    }

}

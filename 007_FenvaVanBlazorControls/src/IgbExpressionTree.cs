using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq.Expressions;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A node of a filter tree. It holds an array of operands under one FilteringLogic Operator,
    /// plus a field name, an entity and return-field names.
    /// </summary>
    public class IgbExpressionTree : IgbFilteringExpressionsTreeOrFilteringExpression
    {
        private static bool _marshalByValue = true;
        public override string Type
        {
            get
            {
                return "WebExpressionTree"; 
            }
        }
        private IgbExpressionTreeOrFilteringExpression[] _filteringOperands;
        [Parameter]
        public IgbExpressionTreeOrFilteringExpression[] FilteringOperands
        {
            get
            {
                return _filteringOperands;
            }
            set
            {
                // Arrays compare by reference. Assigning a new array with the same elements still
                // counts as a change, and editing elements in place does not change the reference.
                if (_filteringOperands != value || !IsPropDirty("FilteringOperands"))
                {
                    this.MarkPropDirty("FilteringOperands");
                }
                _filteringOperands = value;
            }
        }
        private FilteringLogic _operator;
        [Parameter]
        public FilteringLogic Operator
        {
            get
            {
                return _operator;
            }
            set
            {
                // Operator is an enum, so the comparison is by value. The first assignment is
                // marked dirty even when it equals the default.
                if (_operator != value || !IsPropDirty("Operator"))
                {
                    this.MarkPropDirty("Operator");
                }
                _operator = value;
            }
        }
        private string _fieldName;
        [Parameter]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                if (_fieldName != value || !IsPropDirty("FieldName"))
                {
                    this.MarkPropDirty("FieldName");
                }
                _fieldName = value;
            }
        }
        private string _entity;
        [Parameter]
        public string Entity
        {
            get
            {
                return _entity;
            }
            set
            {
                if (_entity != value || !IsPropDirty("Entity"))
                {
                    this.MarkPropDirty("Entity");
                }
                _entity = value;
            }
        }
        private string[] _returnFields;
        [Parameter]
        public string[] ReturnFields
        {
            get
            {
                return _returnFields;
            }
            set
            {
                // ReturnFields follows the same reference-comparison rule as FilteringOperands.
                if (_returnFields != value || !IsPropDirty("ReturnFields"))
                {
                    this.MarkPropDirty("ReturnFields");
                }
                _returnFields = value;
            }
        }
        public override object FindByName(string name)
        {
            object r = base.FindByName(name);
            if (r != null)
            {
                return r;
            }
            r = null;
            if (r != null)
            {
                return r;
            }
            return null;
        }
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Each operand is serialized as its own element. ReturnFields, by contrast, goes out
            // as a plain string array.
            if (this.IsPropDirty("FilteringOperands")) ser.AddSerializableArrayProp("filteringOperands", this._filteringOperands);
            // Operator is written through AddEnumProp rather than as a number.
            if (this.IsPropDirty("Operator")) ser.AddEnumProp("operator", _operator);
            if (this.IsPropDirty("FieldName")) ser.AddStringProp("fieldName", this._fieldName);
            if (this.IsPropDirty("Entity")) ser.AddStringProp("entity", this._entity);
            if (this.IsPropDirty("ReturnFields")) ser.AddArrayProp("returnFields", _returnFields);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // The typed array is cast to object[] for conversion. A null array stays null through
            // the cast.
            if (this.IsPropDirty("FilteringOperands")) args["filteringOperands"] = ObjectArrayToParam((object[])this._filteringOperands);
            // In event JSON the operator travels as a string, and FromEventJson reads it back with
            // StringToEnum.
            if (this.IsPropDirty("Operator")) args["operator"] = this.EnumToString<FilteringLogic>(this._operator);
            if (this.IsPropDirty("FieldName")) args["fieldName"] = this._fieldName;
            if (this.IsPropDirty("Entity")) args["entity"] = this._entity;
            // In event JSON, return fields are packed into a single string rather than an array.
            if (this.IsPropDirty("ReturnFields")) args["returnFields"] = StringArrayToString(_returnFields);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Incoming values are applied with parent notification suppressed. Keys absent from
            // args leave the current values untouched.
            this.SuppressParentNotify = true;
            // Operands are rebuilt as IgbExpressionTreeOrFilteringExpression elements from the
            // incoming array.
            if (args.ContainsKey("filteringOperands")) this.FilteringOperands = this.ReturnToObjectArray<IgbExpressionTreeOrFilteringExpression>(args["filteringOperands"]);
            if (args.ContainsKey("operator")) this.Operator = this.StringToEnum<FilteringLogic>(args["operator"]);
            if (args.ContainsKey("fieldName")) this.FieldName = (string)ReturnToString(args["fieldName"]);
            if (args.ContainsKey("entity")) this.Entity = (string)ReturnToString(args["entity"]);
            if (args.ContainsKey("returnFields")) this.ReturnFields = ReturnToStringArray(args["returnFields"]);
            this.SuppressParentNotify = false;
        }
    }
}

using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Client-side counterpart of the browser-side filtering expression tree. Only properties
    /// marked dirty are serialized or copied into event args, so a property that was never assigned
    /// is never sent.
    /// </summary>
    public class IgbFilteringExpressionsTree : IgbExpressionTree
    {

        /// <summary>
        /// Must match the browser-side type name, or the widget is not matched to this class.
        /// </summary>
        public override string Type { get { return "WebFilteringExpressionsTree"; } }

        public IgbFilteringExpressionsTree() : base()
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
                // The property is marked when the reference changes or when it is not dirty yet,
                // so it is always dirty after a set. Arrays compare by reference, so editing
                // elements in place without assigning a new array does not mark anything.
                if (_filteringOperands != value || !IsPropDirty("FilteringOperands")) {
                    MarkPropDirty("FilteringOperands");
                }
                this._filteringOperands = value;
            }
        }

        /// <summary>
        /// The widget member is called Type. Naming it TreeType here keeps it apart from the Type
        /// property above, which names the renderer type. It is serialized under treeType.
        /// </summary>
        FilteringExpressionsTreeType _treeType;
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
                // For example, setting TreeType to its default on a fresh instance: the values are
                // equal, but the property is not dirty yet, so it is marked and the default is
                // still sent.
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
                // Owner is typed as object, so != compares references. Two equal boxed values
                // therefore count as a change.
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
        /// Only the base lookup can produce a result. Otherwise null is returned.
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
        /// Base properties are written first, then each dirty property of this type under its
        /// camel-case key.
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
        /// Uses the same dirty set as SerializeCore, converted to event parameters: enums as
        /// strings, arrays through the array converters.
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
            // The assignments below go through the public setters, so each key that is present is
            // marked dirty again. Keys missing from args leave the current value as it is. The
            // flag is lowered again at the end.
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

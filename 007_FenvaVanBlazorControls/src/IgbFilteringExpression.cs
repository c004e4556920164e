using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  The interface representing a filtering expression that contains field name as well as the filtering logical operation.
    /// </summary>
    ///
    public class IgbFilteringExpression: IgbFilteringExpressionsTreeOrFilteringExpression
    {
        /// <summary>
        /// A filter on one field. The operation is held both as a Condition object and as a
        /// ConditionName string; the two are set and sent independently, and neither is derived
        /// from the other here.
        /// </summary>
        private string _fieldName;

        private IgbFilteringOperation _condition;

        private string _conditionName;

        private object _searchVal;

        private IgbExpressionTree _searchTree;

        private bool _ignoreCase;

        /// <summary>
        ///  Do not use. Set or get a string describing the component type.
        /// </summary>
        ///
        public override string Type
        {
            get
            {
                return "WebFilteringExpression";
            }
        }

        /// <summary>
        /// Creates an instance of the IgbFilteringExpression class
        /// </summary>
        public IgbFilteringExpression()
        {
        }

        [Parameter]
        public string FieldName
        {
            get
            {
                return _fieldName;
            }
            set
            {
                if (_fieldName != value || !IsPropDirty(nameof(FieldName)))
                {
                    MarkPropDirty(nameof(FieldName));

                }

                _fieldName = value;
            }
        }

        [Parameter]
        public IgbFilteringOperation Condition
        {
            get
            {
                return _condition;
            }
            set
            {
                // Condition is marked dirty on every assignment, even when the same instance is
                // set again. The old operation is detached before the new one is attached, and
                // null only detaches.
                MarkPropDirty(nameof(Condition));
                if (_condition != null)
                {
                    DetachChild(_condition);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _condition = value;
            }
        }

        [Parameter]
        public string ConditionName
        {
            get
            {
                return _conditionName;
            }
            set
            {
                if (_conditionName != value || !IsPropDirty(nameof(ConditionName)))
                {
                    MarkPropDirty(nameof(ConditionName));

                }

                _conditionName = value;
            }
        }

        [Parameter]
        public object SearchVal
        {
            get
            {
                return _searchVal;
            }
            set
            {
                // SearchVal is an object, so != compares references: two separately boxed equal
                // values still mark it dirty. It is written as a primitive and read back with
                // ReturnToPrimitive.
                if (_searchVal != value || !IsPropDirty(nameof(SearchVal)))
                {
                    MarkPropDirty(nameof(SearchVal));

                }

                _searchVal = value;
            }
        }

        [Parameter]
        public IgbExpressionTree SearchTree
        {
            get
            {
                return _searchTree;
            }
            set
            {
                // Same child handling as Condition: the tree is always marked dirty, the old tree
                // is detached first, and null only detaches.
                MarkPropDirty(nameof(SearchTree));
                if (_searchTree != null)
                {
                    DetachChild(_searchTree);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _searchTree = value;
            }
        }

        [Parameter]
        public bool IgnoreCase
        {
            get
            {
                return _ignoreCase;
            }
            set
            {
                // IgnoreCase defaults to false. The first assignment marks it even when it is
                // false, so an explicit false is sent, while an unassigned IgnoreCase is not.
                if (_ignoreCase != value || !IsPropDirty(nameof(IgnoreCase)))
                {
                    MarkPropDirty(nameof(IgnoreCase));

                }

                _ignoreCase = value;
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
            // The element goes through ObjectToParam with a "Json" type hint. Awaiting completes
            // when the script call completes.
            await InvokeMethod("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first, then the dirty ones below in a fixed order. Child
            // objects use AddSerializableProp and SearchVal uses AddPrimitiveProp.
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(FieldName)))
            {
                ser.AddStringProp("fieldName", _fieldName);
            }
            if (IsPropDirty(nameof(Condition)))
            {
                ser.AddSerializableProp("condition", _condition);
            }
            if (IsPropDirty(nameof(ConditionName)))
            {
                ser.AddStringProp("conditionName", _conditionName);
            }
            if (IsPropDirty(nameof(SearchVal)))
            {
                ser.AddPrimitiveProp("searchVal", _searchVal);
            }
            if (IsPropDirty(nameof(SearchTree)))
            {
                ser.AddSerializableProp("searchTree", _searchTree);
            }
            if (IsPropDirty(nameof(IgnoreCase)))
            {
                ser.AddBooleanProp("ignoreCase", _ignoreCase);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(FieldName)))
            {
                // Strings are placed into args directly, while objects and SearchVal go through
                // ObjectToParam.
                args["fieldName"] = _fieldName;
            }
            if (IsPropDirty(nameof(Condition)))
            {
                args["condition"] = ObjectToParam(_condition);
            }
            if (IsPropDirty(nameof(ConditionName)))
            {
                args["conditionName"] = _conditionName;
            }
            if (IsPropDirty(nameof(SearchVal)))
            {
                args["searchVal"] = ObjectToParam(_searchVal);
            }
            if (IsPropDirty(nameof(SearchTree)))
            {
                args["searchTree"] = ObjectToParam(_searchTree);
            }
            if (IsPropDirty(nameof(IgnoreCase)))
            {
                // The boolean is sent as lowercase text, for example false becomes "false".
                args["ignoreCase"] = _ignoreCase.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed until the flag is cleared after the
            // last key. Absent keys leave their properties and dirty state unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("fieldName"))
            {
                FieldName = ReturnToString(args["fieldName"]);
            }
            if (args.ContainsKey("condition"))
            {
                // The converted result must be an IgbFilteringOperation, or the cast throws
                // InvalidCastException. A null result clears Condition.
                Condition = (IgbFilteringOperation)ConvertReturnValue(args["condition"], "FilteringOperation", true);
            }
            if (args.ContainsKey("conditionName"))
            {
                ConditionName = ReturnToString(args["conditionName"]);
            }
            if (args.ContainsKey("searchVal"))
            {
                SearchVal = ReturnToPrimitive(args["searchVal"]);
            }
            if (args.ContainsKey("searchTree"))
            {
                // The converted result must be an IgbExpressionTree, or the cast throws. A null
                // result detaches the previous tree.
                SearchTree = (IgbExpressionTree)ConvertReturnValue(args["searchTree"], "ExpressionTree", true);
            }
            if (args.ContainsKey("ignoreCase"))
            {
                IgnoreCase = ReturnToBoolean(args["ignoreCase"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}

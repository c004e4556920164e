using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Represents an expression that has an operation and up to two sub expressions.
/// </summary>
public  class  IgbOperationFilterExpression : IgbFilterExpression
{
    /// <summary>
    /// Gets the JS type for this element.
    /// </summary>
    public override string Type
    {
        // Identifies this element's type on the client side. It is not a display name and does not
        // follow C# renames.
        get { return "OperationFilterExpression"; }
    }
    /// <summary>
    /// Initialize a new instance of <see cref="IgbOperationFilterExpression"/>.
    /// </summary>
    public IgbOperationFilterExpression() : base()
    {
    }

    /// <summary>
    /// Gets whether this instance is an operation.
    /// </summary>
    private bool _isOperation;
    /// <summary>
    /// Gets whether this instance is an operation.
    /// </summary>
    public override bool IsOperation
    {
        get { return this._isOperation; }
        // The protected setters are filled in by FromEventJson from event data that comes back
        // from the client.
        protected set
        {
            // A property is marked dirty when its value differs or when it is not yet dirty, so
            // the first assignment is recorded even when it equals the default (false). The value
            // is stored in either case.
            if (this._isOperation != value || !this.IsPropDirty("IsOperation"))
            {
                this.MarkPropDirty("IsOperation");
            }
            this._isOperation = value;
        }
    }

    /// <summary>
    /// Gets whether this instance is a comparison operation.
    /// </summary>
    private bool _isComparisonOperation;
    /// <summary>
    /// Gets whether this instance is a comparison operation.
    /// </summary>
    public bool IsComparisonOperation
    {
        get { return this._isComparisonOperation; }
        protected set
        {
            if (this._isComparisonOperation != value || !this.IsPropDirty("IsComparisonOperation"))
            {
                this.MarkPropDirty("IsComparisonOperation");
            }
            this._isComparisonOperation = value;
        }
    }

    /// <summary>
    /// Gets or sets the name of the column to which the condition applies.
    /// </summary>
    private string _propertyName;
    /// <summary>
    /// Gets or sets the name of the column to which the condition applies.
    /// </summary>
    [Parameter]
    public string PropertyName
    {
        get { return this._propertyName; }
        set
        {
            // String comparison is by value, and null compared with null counts as equal.
            if (this._propertyName != value || !this.IsPropDirty("PropertyName"))
            {
                this.MarkPropDirty("PropertyName");
            }
            this._propertyName = value;
        }
    }

    /// <summary>
    /// Gets whether the PropertyName has been set.
    /// </summary>
    private bool _hasPropertyName;
    /// <summary>
    /// Gets whether the PropertyName has been set.
    /// </summary>
    public bool HasPropertyName
    {
        get { return this._hasPropertyName; }
        protected set
        {
            if (this._hasPropertyName != value || !this.IsPropDirty("HasPropertyName"))
            {
                this.MarkPropDirty("HasPropertyName");
            }
            this._hasPropertyName = value;
        }
    }
    /// <summary>
    /// Gets or sets the value used when evaluating condition, or null to use last distinct update value from the filtering pipeline.
    /// </summary>
    private string _valueRef;
    /// <summary>
    /// Gets or sets the value used when evaluating condition, or null to use last distinct update value from the filtering pipeline.
    /// </summary>
    private object _value;
    /// <summary>
    /// Gets or sets the value used when evaluating condition, or null to use last distinct update value from the filtering pipeline.
    /// </summary>
    [Parameter]
    public object Value
    {
        get { return this._value; }
        set
        {
            var __oldValue = this._value;
            // The field is written only inside the branch. Once the flag is dirty, assigning an
            // equal value changes nothing and skips OnRefChanged. Object comparison is by
            // reference, so a newly boxed 5 replacing a boxed 5 counts as a change.
            if (__oldValue != value  || !this.IsPropDirty("Value"))
            {
                this.MarkPropDirty("Value");
                this._value = value;
                // The callback stores the reference name it is given in _valueRef and marks
                // ValueRef dirty.
                this.OnRefChanged("Value", __oldValue, value, false, false, (refName, old, newValue) =>
                { this._valueRef = refName; this.MarkPropDirty("ValueRef"); }
                );
            }
        }
    }
    /// <summary>
    /// Gets or sets the value used when evaluating condition, or null to use last distinct update value from the filtering pipeline.
    /// </summary>
    private string _valueScript;
    /// <summary>
    /// Gets or sets the value used when evaluating condition, or null to use last distinct update value from the filtering pipeline.
    /// </summary>
    [Parameter]
    public string ValueScript
    {
        get { return this._valueScript; }
        set
        {
            var __oldValue = this._valueScript;
            // ValueScript shares the "Value" dirty flag with Value, so setting it makes
            // ToEventJson send "value" from _value.
            if (__oldValue != value  || !this.IsPropDirty("Value"))
            {
                this.MarkPropDirty("Value");
                this._valueScript = value;
                this.OnRefChanged("Value", __oldValue, value, true, false, (refName, old, newValue) =>
                { this._valueRef = refName; this.MarkPropDirty("ValueRef"); }
                );
            }
        }
    }
    /// <summary>
    /// Gets whether the Value has been set.
    /// </summary>
    private bool _hasValue;
    /// <summary>
    /// Gets whether the Value has been set.
    /// </summary>
    public bool HasValue
    {
        get { return this._hasValue; }
        protected set
        {
            if (this._hasValue != value || !this.IsPropDirty("HasValue"))
            {
                this.MarkPropDirty("HasValue");
            }
            this._hasValue = value;
        }
    }

    /// <summary>
    /// Gets or sets the left-hand-side sub expression.
    /// </summary>
    private IgbFilterExpression _left;
    /// <summary>
    /// Gets or sets the left-hand-side sub expression.
    /// </summary>
    [Parameter]
    public IgbFilterExpression Left
    {
        get { return this._left; }
        set {
            // Left is always marked dirty, even when the same instance is assigned again.
            this.MarkPropDirty("Left");
            // The old child is detached before the new one is attached, so assigning the same
            // instance detaches it and then reattaches it. Assigning null only detaches.
            if(this._left != null) { this.DetachChild(this._left); }
            if(value != null) { this.AttachChild(value); }
            this._left = value;
        }
    }

    /// <summary>
    /// Gets whether the Left has been set.
    /// </summary>
    private bool _hasLeft;
    /// <summary>
    /// Gets whether the Left has been set.
    /// </summary>
    public bool HasLeft
    {
        get { return this._hasLeft; }
        protected set
        {
            if (this._hasLeft != value || !this.IsPropDirty("HasLeft"))
            {
                this.MarkPropDirty("HasLeft");
            }
            this._hasLeft = value;
        }
    }

    /// <summary>
    /// Gets or sets the right-hand-side sub expression.
    /// </summary>
    private IgbFilterExpression _right;
    /// <summary>
    /// Gets or sets the right-hand-side sub expression.
    /// </summary>
    [Parameter]
    public IgbFilterExpression Right
    {
        get { return this._right; }
        set {
            // This follows the same rule as Left: always dirty, detach the old child before
            // attaching the new one, and null only detaches.
            this.MarkPropDirty("Right");
            if(this._right != null) { this.DetachChild(this._right); }
            if(value != null) { this.AttachChild(value); }
            this._right = value;
        }
    }

    /// <summary>
    /// Gets whether the Right has been set.
    /// </summary>
    private bool _hasRight;
    /// <summary>
    /// Gets whether the Right has been set.
    /// </summary>
    public bool HasRight
    {
        get { return this._hasRight; }
        protected set
        {
            if (this._hasRight != value || !this.IsPropDirty("HasRight"))
            {
                this.MarkPropDirty("HasRight");
            }
            this._hasRight = value;
        }
    }

    /// <summary>
    /// Gets or sets the logical operator.
    /// </summary>
    private FilterExpressionOperatorType _operator;
    /// <summary>
    /// Gets or sets the logical operator.
    /// </summary>
    [Parameter]
    public FilterExpressionOperatorType Operator
    {
        get { return this._operator; }
        set
        {
            if (this._operator != value || !this.IsPropDirty("Operator"))
            {
                this.MarkPropDirty("Operator");
            }
            this._operator = value;
        }
    }

    /// <summary>
    /// Gets whether the Operator has been set.
    /// </summary>
    private bool _hasOperator;
    /// <summary>
    /// Gets whether the Operator has been set.
    /// </summary>
    public bool HasOperator
    {
        get { return this._hasOperator; }
        protected set
        {
            if (this._hasOperator != value || !this.IsPropDirty("HasOperator"))
            {
                this.MarkPropDirty("HasOperator");
            }
            this._hasOperator = value;
        }
    }

    /// <summary>
    /// Gets the calculated precedence of this instance.
    /// </summary>
    private int _precedence;
    /// <summary>
    /// Gets the calculated precedence of this instance.
    /// </summary>
    public override int Precedence
    {
        get { return this._precedence; }
        protected set
        {
            // Precedence is written only from event data and is not sent by SerializeCore.
            if (this._precedence != value || !this.IsPropDirty("Precedence"))
            {
                this.MarkPropDirty("Precedence");
            }
            this._precedence = value;
        }
    }

    /// <summary>
    /// Gets or sets whether this element is a marshal by value type.
    /// </summary>
    private static bool _marshalByValue = true;    
    #region Implementation of IdentifiableElement

    /// <summary>
    /// Gets an element based on id or null if not found.
    /// </summary>
    /// <param name="name">The id to search for.</param>
    public override object FindByName(string name)
    {
        // This type adds no named children of its own. The base lookup is the whole search, and a
        // miss returns null.
        object __found = base.FindByName(name);
        if (__found != null)
        {
            return __found;
        }
        return null;
    }

    #endregion

    #region Implementation of RendererJSO

    internal override void SerializeCore(RendererSerializer ser)
    {
        // Base properties are written first. After that, only propertyName, left, right and
        // operator are written, and only when dirty. The Is*, Has*, Value and Precedence
        // properties leave only through ToEventJson.
        base.SerializeCore(ser);
        if(this.IsPropDirty("PropertyName")) { ser.AddStringProp("propertyName", this._propertyName); }
        if(this.IsPropDirty("Left")) { ser.AddSerializableProp("left", this._left); }
        if(this.IsPropDirty("Right")) { ser.AddSerializableProp("right", this._right); }
        if(this.IsPropDirty("Operator")) { ser.AddEnumProp("operator", this._operator); }
    }

    /// <summary>
    /// Converts this instance to an object for event remoting.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments to populate.</param>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) 
    {
        base.ToEventJson(control, args);
        // Booleans travel as lowercase strings: true gives "True" from ToString, and ToLower turns
        // it into "true".
        if (this.IsPropDirty("IsOperation")) { args["isOperation"] = this._isOperation.ToString().ToLower(); }
        if (this.IsPropDirty("IsComparisonOperation")) { args["isComparisonOperation"] = this._isComparisonOperation.ToString().ToLower(); }
        if (this.IsPropDirty("PropertyName")) { args["propertyName"] = this._propertyName; }
        if (this.IsPropDirty("HasPropertyName")) { args["hasPropertyName"] = this._hasPropertyName.ToString().ToLower(); }
        // Value, Left and Right go through ObjectToParam, while Operator goes through
        // EnumToString.
        if (this.IsPropDirty("Value")) { args["value"] = this.ObjectToParam(this._value); }
        if (this.IsPropDirty("HasValue")) { args["hasValue"] = this._hasValue.ToString().ToLower(); }
        if (this.IsPropDirty("Left")) { args["left"] = this.ObjectToParam(this._left); }
        if (this.IsPropDirty("HasLeft")) { args["hasLeft"] = this._hasLeft.ToString().ToLower(); }
        if (this.IsPropDirty("Right")) { args["right"] = this.ObjectToParam(this._right); }
        if (this.IsPropDirty("HasRight")) { args["hasRight"] = this._hasRight.ToString().ToLower(); }
        if (this.IsPropDirty("Operator")) { args["operator"] = this.EnumToString<FilterExpressionOperatorType>(this._operator); }
        if (this.IsPropDirty("HasOperator")) { args["hasOperator"] = this._hasOperator.ToString().ToLower(); }
        // Precedence is sent as a string, so 3 becomes "3".
        if (this.IsPropDirty("Precedence")) { args["precedence"] = this._precedence.ToString(); }
    }

    /// <summary>
    /// Populates recieved event arguments.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments recieved.</param>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // The setters below run with SuppressParentNotify raised, and it is lowered after the last
        // one. Only keys present in args are applied, and missing keys leave the current values
        // untouched.
        this.SuppressParentNotify = true;
        if (args.ContainsKey("isOperation")) { this.IsOperation = this.ReturnToBoolean(args["isOperation"]); }
        if (args.ContainsKey("isComparisonOperation")) { this.IsComparisonOperation = this.ReturnToBoolean(args["isComparisonOperation"]); }
        if (args.ContainsKey("propertyName")) { this.PropertyName = this.ReturnToString(args["propertyName"]); }
        if (args.ContainsKey("hasPropertyName")) { this.HasPropertyName = this.ReturnToBoolean(args["hasPropertyName"]); }
        // Value is converted with no type hint. Left and Right use "IFilterExpression" and are
        // then cast, so a non-null result that is not an IgbFilterExpression throws
        // InvalidCastException.
        if (args.ContainsKey("value")) { this.Value = this.ConvertReturnValue(args["value"], null, false); }
        if (args.ContainsKey("hasValue")) { this.HasValue = this.ReturnToBoolean(args["hasValue"]); }
        // This assignment goes through the Left setter, so the previous child is detached and the
        // new one is attached.
        if (args.ContainsKey("left")) { this.Left = (IgbFilterExpression)this.ConvertReturnValue(args["left"], "IFilterExpression", true); }
        if (args.ContainsKey("hasLeft")) { this.HasLeft = this.ReturnToBoolean(args["hasLeft"]); }
        if (args.ContainsKey("right")) { this.Right = (IgbFilterExpression)this.ConvertReturnValue(args["right"], "IFilterExpression", true); }
        if (args.ContainsKey("hasRight")) { this.HasRight = this.ReturnToBoolean(args["hasRight"]); }
        if (args.ContainsKey("operator")) { this.Operator = this.StringToEnum<FilterExpressionOperatorType>(args["operator"]); }
        if (args.ContainsKey("hasOperator")) { this.HasOperator = this.ReturnToBoolean(args["hasOperator"]); }
        if (args.ContainsKey("precedence")) { this.Precedence = this.ReturnToInt(args["precedence"]); }
        this.SuppressParentNotify = false;
    }

    #endregion
}
}

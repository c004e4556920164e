using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A filter expression that applies a function of type FunctionType to a list of argument
    /// expressions.
    /// </summary>
    public class IgbFunctionFilterExpression : IgbFilterExpression
    {
        private bool _isFunction;

        private FilterExpressionFunctionType _functionType;

        private IgbFilterExpressionCollection _functionArguments;

        private bool _hasFunctionArguments;

        private int _precedence;

        public override string Type { get { return "FunctionFilterExpression"; } }

        
        /// <summary>
        /// Inits a new instance of the <see cref="IgbFunctionFilterExpression"/> class.
        /// </summary>        
        public IgbFunctionFilterExpression()
        {
            
        }

        /// <summary>
        /// The setter is protected, so in this class it is filled only from event JSON.
        /// </summary>
        public override bool IsFunction
        {
            get
            {
                return _isFunction;
            }
            protected set
            {
                if ((this._isFunction != value || !this.IsPropDirty("IsFunction")))
                {
                    this.MarkPropDirty("IsFunction");
                }

                this._isFunction = value;
            }
        }

        [Parameter]
        public FilterExpressionFunctionType FunctionType
        {
            get
            {
                return this._functionType;
            }
            set
            {
                if ((this._functionType != value || !this.IsPropDirty("FunctionType")))
                {
                    this.MarkPropDirty("FunctionType");
                }

                this._functionType = value;
            }
        }

        public IgbFilterExpressionCollection FunctionArguments
        {
            get
            {
                // The collection is created on first read, owned by this expression under
                // "FunctionArguments". Creating it does not mark it dirty.
                if (_functionArguments == null)
                {
                    this._functionArguments = new IgbFilterExpressionCollection(this, "FunctionArguments");
                }

                return _functionArguments;
            }
            protected set
            {
                if ((this._functionArguments != value || !this.IsPropDirty("FunctionArguments")))
                {
                    this.MarkPropDirty("FunctionArguments");
                }

                this._functionArguments = value;
            }
        }

        public bool HasFunctionArguments
        {
            get
            {
                return _hasFunctionArguments;
            }
            protected set
            {
                if ((this._hasFunctionArguments != value || !this.IsPropDirty("HasFunctionArguments")))
                {
                    this.MarkPropDirty("HasFunctionArguments");
                }

                this._hasFunctionArguments = value;
            }
        }

        public override int Precedence
        {
            get
            {
                return _precedence;
            }
            protected set
            {
                if ((this._precedence != value || !this.IsPropDirty("Precedence")))
                {
                    this.MarkPropDirty("Precedence");
                }

                this._precedence = value;
            }
        }

        /// <summary>
        /// Overrides base method to set on any properties/events/collections that we have defined.
        /// </summary>
        /// <returns>Returns the first object that it finds with the corresponding id.</returns>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            // The arguments are searched only if the collection was already created. HasName is
            // checked before the lookup.
            if (this._functionArguments != null && this._functionArguments.HasName(name)) {
                return this._functionArguments.FindByName(name);
            }

            return null;
        }
        /// <summary>
        /// Serializes all the properties of this instance into a host serialization operation.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only FunctionType and FunctionArguments are serialized here. IsFunction,
            // HasFunctionArguments and Precedence travel only in event JSON.
            if (this.IsPropDirty("FunctionType"))
            {
                ser.AddEnumProp("functionType", this._functionType);
            }

            if (this.IsPropDirty("FunctionArguments"))
            {
                // Reads the field so that serializing never creates the collection.
                var coll = this._functionArguments;

                ser.AddCollectionProp<IgbFilterExpression>("functionArguments", coll);
            }
        }
        /// <summary>
        /// Returns the properties of this class as a dictionary of values.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are producing the event args.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);

            if (this.IsPropDirty("IsFunction"))
            {
                // bool.ToString() gives "True" or "False", and ToLower turns these into "true" or
                // "false".
                args["isFunction"] = this._isFunction.ToString().ToLower();
            }

            if (this.IsPropDirty("FunctionType"))
            {
                // Sent as the enum's string form; FromEventJson reverses it with StringToEnum.
                args["functionType"] = this.EnumToString<FilterExpressionFunctionType>(this._functionType);
            }

            if (this.IsPropDirty("FunctionArguments"))
            {
                var arr = this._functionArguments.ToArray();
                args["functionArguments"] = ObjectArrayToParam(arr);
            }

            if (this.IsPropDirty("HasFunctionArguments"))
            {
                args["hasFunctionArguments"] = this._hasFunctionArguments.ToString().ToLower();
            }

            if (this.IsPropDirty("Precedence"))
            {
                // Sent as text, e.g. 3 becomes "3". It is read back with ReturnToInt.
                args["precedence"] = this._precedence.ToString(); // number
            }
        }
        /// <summary>
        /// Fills the properties and events of this class from an evnet args hash.
        /// </summary>
        /// <param name="control">The BaseRendererControl through which we are firing the event.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;

            if (args.ContainsKey("isFunction")) {
                IsFunction = ReturnToBoolean(args["isFunction"]);
            }

            if (args.ContainsKey("functionType")) {
                FunctionType = this.StringToEnum<FilterExpressionFunctionType>(args["functionType"]);
            }

            if (args.ContainsKey("functionArguments"))
            {
                // Fill goes through the getter, creating the collection if needed. It bypasses the
                // setter, so the property is marked dirty explicitly.
                FunctionArguments.Fill(this.ReturnToObjectArray<IgbFilterExpression>(args["functionArguments"]));
                this.MarkPropDirty("FunctionArguments");
            }

            if (args.ContainsKey("hasFunctionArguments")) {
                HasFunctionArguments = ReturnToBoolean(args["hasFunctionArguments"]);
            }

            if (args.ContainsKey("precedence")) {
                // Assigning through the protected setter marks Precedence dirty, like the other
                // incoming values.
                Precedence = ReturnToInt(args["precedence"]);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }

}

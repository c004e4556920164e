namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Class holding additional state for filter expressions
    /// </summary>
    public class IgbWrapperExpression : IgbFilterExpression
    {
        private IgbFilterExpression _innerExpression;
        private IgbFilterExpression _expression;
        private string _propertyName;
        private bool _isWrapper;
        private int _precedence;

        /// <summary>
        /// Returns the name of the control for serialization purposes.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WrapperExpression";
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="IgbWrapperExpression" /> class.
        /// </summary>
        public IgbWrapperExpression()
            : base()
        {
        }

        /// <summary>
        /// The inner expression if any
        /// </summary>
        [Parameter]
        public IgbFilterExpression InnerExpression
        {
            get { return _innerExpression; }
            set
            {
                // Always marks the property dirty, even for the same instance or null, unlike the
                // value setters that compare first.
                this.MarkPropDirty("InnerExpression");
                // The old child is detached before the new one is attached. Assigning the same
                // instance detaches and reattaches it, and assigning null only detaches.
                if (_innerExpression != null)
                {
                    DetachChild(_innerExpression);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _innerExpression = value;
            }
        }

        /// <summary>
        /// Expression of the terminal condition in the wrapper expression
        /// </summary>
        [Parameter]
        public IgbFilterExpression Expression
        {
            get { return _expression; }
            set
            {
                // Same attach and detach order and the same unconditional dirty mark as
                // InnerExpression.
                this.MarkPropDirty("Expression");
                if (_expression != null)
                {
                    DetachChild(_expression);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _expression = value;
            }
        }

        /// <summary>
        /// If the expression is a wrapper this property contains the property name of
        /// the terminal expression
        /// </summary>
        [Parameter]
        public string PropertyName
        {
            get { return _propertyName; }
            set
            {
                if (_propertyName != value || !IsPropDirty("PropertyName"))
                {
                    MarkPropDirty("PropertyName");
                }
                _propertyName = value;
            }
        }

        /// <summary>
        /// Whether the expression is a wrapper expression
        /// </summary>
        public override bool IsWrapper
        {
            get { return _isWrapper; }
            // Within this class, IsWrapper and Precedence are assigned only in FromEventJson.
            protected set
            {
                if (_isWrapper != value || !IsPropDirty("IsWrapper"))
                {
                    MarkPropDirty("IsWrapper");
                }
                _isWrapper = value;
            }
        }

        /// <summary>
        /// The precedence of the filter expression.
        /// The higher the number, the sooner the expressions get evaluated
        /// </summary>
        public override int Precedence
        {
            get { return _precedence; }
            protected set
            {
                if (_precedence != value || !IsPropDirty("Precedence"))
                {
                    MarkPropDirty("Precedence");
                }
                _precedence = value;
            }
        }

        /// <summary>
        /// Used internally by the framework.
        /// </summary>
        /// <param name="name">Name of a <see cref="BaseRendererElement" /> such as specified with the "Name" property of the object.</param>
        public override object FindByName(string name)
        {
            object root = base.FindByName(name);
            if (root != null)
            {
                return root;
            }

            object item = null;
            if (item != null)
            {
                return item;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // IsWrapper and Precedence are not written here. They travel only in the event JSON.
            if (IsPropDirty("InnerExpression"))
            {
                ser.AddSerializableProp("innerExpression", _innerExpression);
            }
            if (IsPropDirty("Expression"))
            {
                ser.AddSerializableProp("expression", _expression);
            }
            if (IsPropDirty("PropertyName"))
            {
                ser.AddStringProp("propertyName", _propertyName);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("InnerExpression"))
            {
                args["innerExpression"] = ObjectToParam(_innerExpression);
            }
            if (IsPropDirty("Expression"))
            {
                args["expression"] = ObjectToParam(_expression);
            }
            if (IsPropDirty("PropertyName"))
            {
                args["propertyName"] = _propertyName;
            }
            if (IsPropDirty("IsWrapper"))
            {
                // Written as lowercase "true" or "false". Precedence is sent as its decimal
                // string.
                args["isWrapper"] = _isWrapper.ToString().ToLower();
            }
            if (IsPropDirty("Precedence"))
            {
                args["precedence"] = _precedence.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The setters below still mark properties dirty and attach or detach children. The
            // flag is raised while they run and cleared at the end.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("innerExpression"))
            {
                // Each key that is present overwrites its property. Absent keys leave the current
                // value untouched.
                InnerExpression = (IgbFilterExpression)ConvertReturnValue(args["innerExpression"], "IFilterExpression", true);
            }
            if (args.ContainsKey("expression"))
            {
                Expression = (IgbFilterExpression)ConvertReturnValue(args["expression"], "FilterExpression", true);
            }
            if (args.ContainsKey("propertyName"))
            {
                PropertyName = ReturnToString(args["propertyName"]);
            }
            if (args.ContainsKey("isWrapper"))
            {
                IsWrapper = ReturnToBoolean(args["isWrapper"]);
            }
            if (args.ContainsKey("precedence"))
            {
                Precedence = ReturnToInt(args["precedence"]);
            }
            this.SuppressParentNotify = false;
        }

    }
}

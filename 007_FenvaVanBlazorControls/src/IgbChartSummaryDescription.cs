using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls;

/// <summary>
/// An object that can provide summaries to supplying data to a grid view.
/// </summary>
public class IgbChartSummaryDescription : BaseRendererElement 
{
    private string _field;
    private DataSourceSummaryOperand _operand;
    private string _alias;
    private string _calculatorDisplayName;
    /// <summary>
    /// The reference name is the only form of the calculator that is serialized. The EventCallback
    /// itself never crosses the wire.
    /// </summary>
    private string _provideCalculatorRef;
    private string _provideCalculatorScript;
    /// <summary>
    /// Nullable so that "no handler" is stored as null. The getter maps null back to
    /// EventCallback.Empty.
    /// </summary>
    private EventCallback<IgbProvideCalculatorEventArgs>? _provideCalculator;
    private static bool _marshalByValue = true;

    /// <summary>
    /// Returns the type name of the element.
    /// </summary>
    public override string Type => "ChartSummaryDescription";

    /// <summary>
    /// Register runs only while no load has been requested for this runtime.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        if(!IgbChartSummaryDescriptionModule.IsLoadRequested(IgBlazor))
        {
            IgbChartSummaryDescriptionModule.Register(IgBlazor);
        }
    }

    /// <summary>
    /// Creates an instance of the component.
    /// </summary>
    public IgbChartSummaryDescription() : base()
    {
    
    }

    /// <summary>
    /// The property/field to perform the summaries on.
    /// </summary>
    [Parameter]
    public string Field
    {
        get
        {
            return _field;
        }
        set
        {
            if (_field != value ||
                !IsPropDirty("Field"))
            {
                MarkPropDirty("Field");
            }
            _field = value;
        }
    }

    /// <summary>
    /// The summary operand we want to use. Can use a custom operand defined in the ProvideCalculator callback using the GridSummaryOperand.register() method.
    /// </summary>
    [Parameter]
    public DataSourceSummaryOperand Operand
    {
        get
        {
            return _operand;
        }
        set
        {
            // After any assignment "Operand" is dirty.
            if (_operand != value ||
                !IsPropDirty("Operand"))
            {
                MarkPropDirty("Operand");
            }
            _operand = value;
        }
    }

    /// <summary>
    /// The property name we want to export the result into.
    /// </summary>
    [Parameter]
    public string Alias
    {
        get
        {
            return _alias;
        }
        set
        {
            if (_alias != value ||
                !IsPropDirty("Alias"))
            {
                MarkPropDirty("Alias");
            }
            _alias = value;
        }
    }

    /// <summary>
    /// Overrides the display name for a <see param="Operand" />. If this property is null or empty the data grid's internal implementation is used.
    /// </summary>
    [Parameter]
    public string CalculatorDisplayName
    {
        get
        {
            return _calculatorDisplayName;
        }
        set
        {
            // Null or empty is allowed here and is stored like any other string.
            if (_calculatorDisplayName != value ||
                !IsPropDirty("CalculatorDisplayName"))
            {
                MarkPropDirty("CalculatorDisplayName");
            }
            _calculatorDisplayName = value;
        }
    }

    /// <summary>
    /// Finds a sub-element by its name.
    /// </summary>
    /// <param name="name">The element name to search for.</param>
    /// <returns>A <see cref="BaseRendererElement" />.</returns>
    public override object FindByName(string name)
    {
        var core = base.FindByName(name);
        if (core != null)
        {
            return core;
        }

        BaseRendererElement iter = null;

        if (iter != null)
        {
            return iter;
        }

        return null;
    }

    /// <summary>
    /// If you are using a <see cref="Operand" /> other than the built-in values, you can add a custom C# implementation for it here.
    /// </summary>
    [Parameter]
    public string ProvideCalculatorScript
    {
        get
        {
            return _provideCalculatorScript;
        }
        set
        {
            // No equality check: every assignment goes through OnRefChanged with a null old value,
            // and the callback replaces _provideCalculatorRef.
            OnRefChanged("ProvideCalculator", null, value, true, false, 
                (refName, oldValue, newValue) => 
                { 
                    _provideCalculatorRef = refName; 
                    MarkPropDirty("ProvideCalculatorRef");
                });
        }
    }

    /// <summary>
    /// If you are using a <see cref="Operand" /> other than the built-in values, you can add a custom C# implementation for it here.
    /// </summary>
   [Parameter]
    public EventCallback<IgbProvideCalculatorEventArgs> ProvideCalculator
    {
        // Callers always get a usable callback. EventCallback.Empty stands for "none".
        get { return _provideCalculator ?? EventCallback<IgbProvideCalculatorEventArgs>.Empty; }
        set 
        { 
            // Assigning EventCallback.Empty clears the handler. The else branch drops it,
            // unregisters it and resets _provideCalculatorRef to null.
            if(!value.Equals(EventCallback<IgbProvideCalculatorEventArgs>.Empty))
            {
                // If the callback matches the stored one, it is not registered again and the
                // reference is not re-marked.
                if(!CompareEventCallbacks(value, _provideCalculator, ref eventCallbacksCache))
                {
                    _provideCalculator = value;
                    
                    this.SetHandler<IgbProvideCalculatorEventArgs>(this.Name, "ProvideCalculator", value, a => {});

                    // The fixed value "event:::ProvideCalculator" goes where
                    // ProvideCalculatorScript passes its script text. Whichever of the two was set
                    // last decides _provideCalculatorRef.
                    OnRefChanged("ProvideCalculator", null, "event:::ProvideCalculator", true, false, 
                        (refName, oldValue, newValue) => 
                        { 
                            _provideCalculatorRef = refName; 
                            MarkPropDirty("ProvideCalculatorRef");
                        });                
                }
            }
            else
            {
                _provideCalculator = null;
                
                this.SetHandler<IgbProvideCalculatorEventArgs>(this.Name, "ProvideCalculator", null, null);

                // The callback sets the reference to null regardless of refName and marks it
                // dirty, so the cleared state is serialized.
                OnRefChanged("ProvideCalculator", null, null, true, false, 
                    (refName, oldValue, newValue) => 
                    { 
                        _provideCalculatorRef = null; 
                        MarkPropDirty("ProvideCalculatorRef");
                    });                
            }
        }
    }

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        if (this.IsPropDirty("Field"))
        {
            ser.AddStringProp("field", _field);
        }
        if (this.IsPropDirty("Operand"))
        {
            ser.AddEnumProp("operand", _operand);
        }
        if (this.IsPropDirty("Alias"))
        {
            ser.AddStringProp("alias", _alias);
        }
        if (this.IsPropDirty("CalculatorDisplayName"))
        {
            ser.AddStringProp("calculatorDisplayName", _calculatorDisplayName);
        }
        // Sent only after one of the ProvideCalculator setters has marked "ProvideCalculatorRef".
        if (this.IsPropDirty("ProvideCalculatorRef"))
        {
            ser.AddStringProp("provideCalculatorRef", _provideCalculatorRef);
        }
    }

    /// <summary>
    /// Converts properties to an object ready to send across the wire.
    /// </summary>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        // The calculator is not part of event JSON. Only the four plain properties are sent.
        base.ToEventJson(control, args);
        if (IsPropDirty("Field"))
        {
            args["field"] = _field;
        }
        if (IsPropDirty("Operand"))
        {
            args["operand"] = this.EnumToString(_operand);
        }
        if (IsPropDirty("Alias"))
        {
            args["alias"] = _alias;
        }
        if (IsPropDirty("CalculatorDisplayName"))
        {
            args["calculatorDisplayName"] = _calculatorDisplayName;
        }
    }

    /// <summary>
    /// Converts properties received from the other side of the wire into this instance.
    /// </summary>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        SuppressParentNotify = true;

        if (args.ContainsKey("field"))
        {
            this.Field = ReturnToString(args["field"]);
        }

        if (args.ContainsKey("operand"))
        {
            this.Operand = this.StringToEnum<DataSourceSummaryOperand>(args["operand"]);
        }

        if (args.ContainsKey("alias"))
        {
            this.Alias = ReturnToString(args["alias"]);
        }

        if (args.ContainsKey("calculatorDisplayName"))
        {
            this.CalculatorDisplayName = ReturnToString(args["calculatorDisplayName"]);
        }

        // Only a script name can arrive from the other side. An EventCallback handler can be set
        // only through ProvideCalculator.
        if (args.ContainsKey("provideCalculatorScript"))
        {
            this.ProvideCalculatorScript = ReturnToString(args["provideCalculatorScript"]);
        }

        SuppressParentNotify = false;
    }
}

using FenvaVan.Blazor;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Describes one summary: the field, the operand, an optional alias and display name, and an
    /// optional custom calculator given either as a script name or as a .NET callback.
    /// </summary>
    public partial class IgbDataSourceSummaryDescription : BaseRendererElement
    {

        public override string Type { get { return "DataSourceSummaryDescription"; } }
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only if it has not already been requested for this runtime, so
            // further instances do not load it again.
            if (!IgbDataSourceSummaryDescriptionModule.IsLoadRequested(IgBlazor))
            {
                IgbDataSourceSummaryDescriptionModule.Register(IgBlazor);
            }
        }
        private string _field;
        /// <summary>
        /// Which field the summary is based on.
        /// </summary>
        [Parameter]
        public string Field
        {
            get { return _field; }
            set
            {
                // Same dirty rule as the other setters: the first assignment is always marked,
                // even if the value is unchanged. After that, an unchanged value is ignored.
                if (_field != value || !IsPropDirty(nameof(Field)))
                {
                    MarkPropDirty(nameof(Field));
                    _field = value;
                }
            }
        }
        private DataSourceSummaryOperand _operand;
        /// <summary>
        /// Gets/Sets which operand to calculate. 
        /// </summary>
        [Parameter]
        public DataSourceSummaryOperand Operand
        {
            get { return _operand; }
            set
            {
                if (_operand != value || !IsPropDirty(nameof(Operand)))
                {
                    MarkPropDirty(nameof(Operand));
                    _operand = value;
                }
            }
        }
        private string _alias;
        /// <summary>
        /// Gets/Sets the alias name.
        /// </summary>
        [Parameter]
        public string Alias
        {
            get { return _alias; }
            set
            {
                if (_alias != value || !IsPropDirty(nameof(Alias)))
                {
                    MarkPropDirty(nameof(Alias));
                    _alias = value;
                }
            }
        }
        private string _calculatorDisplayName;
        /// <summary>
        /// Gets/Sets the calculator name.
        /// </summary>
        [Parameter]
        public string CalculatorDisplayName
        {
            get { return _calculatorDisplayName; }
            set
            {
                if (_calculatorDisplayName != value || !IsPropDirty(nameof(CalculatorDisplayName)))
                {
                    MarkPropDirty(nameof(CalculatorDisplayName));
                    _calculatorDisplayName = value;
                }
            }
        }
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null) return result;
            
            return null;
        }
        private string _provideCalculatorRef;
        private string _provideCalculatorScript;
        /// <summary>
        /// Returns a calculator that can calculate the specific summary operand.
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
                // Has no equality or dirty check, so every assignment goes through OnRefChanged.
                // The script and the ProvideCalculator callback both write _provideCalculatorRef
                // under the ProvideCalculator name, so whichever is set last wins.
                OnRefChanged(nameof(ProvideCalculator), null, value, true, false, (refName, refChange, newValue) =>
                {
                    _provideCalculatorRef = refName;
                    MarkPropDirty(nameof(ProvideCalculatorRef));
                });
            }
        }
        private EventCallback<IgbProvideCalculatorEventArgs>? _provideCalculator;
        /// <summary>
        /// Returns a calculator that can calculate the specific summary operand.
        /// </summary>
        [Parameter]
        public EventCallback<IgbProvideCalculatorEventArgs> ProvideCalculator
        {
            get
            {
                // An unset callback reads as EventCallback.Empty, never as null.
                if (!_provideCalculator.HasValue)
                {
                    return EventCallback<IgbProvideCalculatorEventArgs>.Empty;
                }
                return _provideCalculator.Value;
            }
            set
            {
                // Assigning Empty clears the handler and sets the ref to null. The ref is still
                // marked dirty so the cleared value is serialized.
                if (!value.Equals(EventCallback<IgbProvideCalculatorEventArgs>.Empty))
                {
                    // Assigning a callback equal to the current one skips registering the handler
                    // again.
                    if (!CompareEventCallbacks(value, _provideCalculator, ref eventCallbacksCache))
                    {
                        _provideCalculator = value;
                        this.SetHandler<IgbProvideCalculatorEventArgs>(Name, "ProvideCalculator", value, (args) =>
                        {
                        });
                        // The ref value is the fixed string event:::ProvideCalculator rather than
                        // a script name.
                        OnRefChanged(nameof(ProvideCalculator), null, $"event:::{nameof(ProvideCalculator)}", true, false, (refName, refChange, newValue) =>
                        {
                            _provideCalculatorRef = refName;
                            MarkPropDirty(nameof(ProvideCalculatorRef));
                        });
                    }
                }
                else
                {
                    _provideCalculator = null;
                    this.SetHandler<IgbProvideCalculatorEventArgs>(Name, "ProvideCalculator", null, null);
                    OnRefChanged(nameof(ProvideCalculator), null, null, true, false, (refName, refChange, newValue) =>
                    {
                        _provideCalculatorRef = null;
                        MarkPropDirty(nameof(ProvideCalculatorRef));
                    });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Field)))
            {
                ser.AddStringProp("field", _field);
            }
            if (IsPropDirty(nameof(Operand)))
            {
                ser.AddEnumProp("operand", _operand);
            }
            if (IsPropDirty(nameof(Alias)))
            {
                ser.AddStringProp("alias", _alias);
            }
            if (IsPropDirty(nameof(CalculatorDisplayName)))
            {
                ser.AddStringProp("calculatorDisplayName", _calculatorDisplayName);
            }
            // The calculator ref is sent only here; ToEventJson does not include it.
            if (IsPropDirty(nameof(ProvideCalculatorRef)))
            {
                ser.AddStringProp("provideCalculatorRef", _provideCalculatorRef);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Field)))
            {
                args["field"] = _field;
            }
            if (IsPropDirty(nameof(Operand)))
            {
                args["operand"] = EnumToString<DataSourceSummaryOperand>(_operand);
            }
            if (IsPropDirty(nameof(Alias)))
            {
                args["alias"] = _alias;
            }
            if (IsPropDirty(nameof(CalculatorDisplayName)))
            {
                args["calculatorDisplayName"] = _calculatorDisplayName;
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while values from the browser are assigned, and is
            // restored at the end.
            SuppressParentNotify = true;
            if (args.ContainsKey("field"))
            {
                Field = ReturnToString(args["field"]);
            }
            if (args.ContainsKey("operand"))
            {
                Operand = StringToEnum<DataSourceSummaryOperand>(args["operand"]);
            }
            if (args.ContainsKey("alias"))
            {
                Alias = ReturnToString(args["alias"]);
            }
            if (args.ContainsKey("calculatorDisplayName"))
            {
                CalculatorDisplayName = ReturnToString(args["calculatorDisplayName"]);
            }
            // Reads the calculator back as a script name, which replaces any ref set through a
            // callback.
            if (args.ContainsKey("provideCalculatorScript"))
            {
                ProvideCalculatorScript = ReturnToString(args["provideCalculatorScript"]);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }

    /// <summary>
    /// Static helpers that load or check the module by its name for a given runtime.
    /// </summary>
    public class IgbDataSourceSummaryDescriptionModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DataSourceSummaryDescriptionModule");
        }

        /// <summary>
        /// Marks this module as requested for loading
        /// </summary>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DataSourceSummaryDescriptionModule");
        }
        /// <summary>
        /// Checks if this module has been requested for loading
        /// </summary>
        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DataSourceSummaryDescriptionModule");
        }
    }


    /// <summary>
    /// Collection of summary descriptions; the parent and the property name are handed to the base
    /// collection.
    /// </summary>
    public class IgbDataSourceSummaryDescriptionCollection : BaseCollection<IgbDataSourceSummaryDescription>
    {
        public IgbDataSourceSummaryDescriptionCollection(object parent, string propertyName) : base(parent, propertyName)
        {

        }

    }
}

#pragma warning disable 1591, 1573, 108

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

namespace FenvaVan.Blazor.Controls
{
// DOC_START: exports/DoughnutChartModule
public class IgbDoughnutChartCoreModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        // This loads the module by name, then only marks its dependency. MarkIsLoadRequested
        // records the name without calling the dependency's Register, so the dependency's own
        // dependencies are not marked here.
        ModuleLoader.Load(runtime, "DoughnutChartCoreModule");

        // Mark for load any modules that this module depends on
        IgbRingSeriesModule.MarkIsLoadRequested(runtime);
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "DoughnutChartCoreModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "DoughnutChartCoreModule");
    }
}
// DOC_END

// DOC_START: exports/DoughnutChartModule
public class IgbDoughnutChartInteractivityModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "DoughnutChartInteractivityModule");

        // Mark for load any modules that this module depends on
        IgbDVInteractivityModule.MarkIsLoadRequested(runtime);
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "DoughnutChartInteractivityModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "DoughnutChartInteractivityModule");
    }
}
// DOC_END

// DOC_START: exports/DoughnutChartModule
/// <summary>
/// Register the IgbDoughnutChart type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbDoughnutChartModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        // For example, this call marks DoughnutChartInteractivityModule and
        // DoughnutChartCoreModule but runs neither Register. As a result, RingSeriesModule and
        // DVInteractivityModule are not marked by it.
        ModuleLoader.Load(runtime, "DoughnutChartModule");

        // Mark for load any modules that this module depends on
        IgbDoughnutChartInteractivityModule.MarkIsLoadRequested(runtime);
        IgbDoughnutChartCoreModule.MarkIsLoadRequested(runtime);
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "DoughnutChartModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "DoughnutChartModule");
    }
}
// DOC_END

// DOC_START: exports/DownloadingMultiScaleImageEventArgs
public class IgbDownloadingMultiScaleImageEventArgs: BaseRendererElement
{
    public override string Type { get { return "DownloadingMultiScaleImageEventArgs"; } }

    private string _uri;

    public IgbDownloadingMultiScaleImageEventArgs()
    {
    }

    #region Properties

    /// <description>
    /// Gets the URI from which the image download is requested.
    /// </description>
    [Parameter]
    public string Uri
    {
        get
        {
            return _uri;
        }

        set
        {
            // The flag is marked unless the value is unchanged and "Uri" is already dirty, so the
            // first assignment marks it even when it equals the current value. For example, on a
            // fresh instance setting Uri to null marks "Uri" dirty, and SerializeCore then writes
            // it.
            if (_uri != value || IsPropDirty("Uri") == false)
            {
                MarkPropDirty("Uri");
            }

            _uri = value;
        }
    }

    #endregion

    public override object FindByName(string name)
    {
        // Only the base lookup can return a match. This type adds no names of its own, so any
        // other name yields null.
        object found = base.FindByName(name);
        if (found != null)
            return found;

        found = null;
        if (found != null)
            return found;

        return null;
    }

    

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        // "uri" is written only while Uri is dirty; a value that was never assigned is not
        // serialized.
        if (IsPropDirty("Uri"))
        {
            ser.AddStringProp("uri", Uri);
        }
    }

    

    protected internal override void ToEventJson(BaseRendererControl control,
                                        Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
        if (IsPropDirty("Uri"))
        {
            args["uri"] = _uri;
        }
    }

    

    protected internal override void FromEventJson(BaseRendererControl control,
                                          Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // Setters applied from browser args run with parent notification suppressed, and it is
        // switched back on afterwards. A "uri" key that is present always goes through the Uri
        // setter, which marks "Uri" dirty.
        this.SuppressParentNotify = true;
        if (args.ContainsKey("uri"))
        {
            Uri = ReturnToString(args["uri"]);
        }
        this.SuppressParentNotify = false;
    }
}
// DOC_END

// DOC_START: exports/DropdownGroupModule
/// <summary>
/// Register the IgbDropdownGroup type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbDropdownGroupModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        // The registered name carries a "Web" prefix that the class name lacks. Register,
        // MarkIsLoadRequested and IsLoadRequested must all use this same string.
        ModuleLoader.Load(runtime, "WebDropdownGroupModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "WebDropdownGroupModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "WebDropdownGroupModule");
    }
}
// DOC_END

// DOC_START: exports/DropdownItemCollection
public class IgbDropdownItemCollection : BaseCollection<IgbDropdownItem>
{
    /// <summary>
    /// The owner and the name of the property this collection is stored under are passed on to the
    /// base collection.
    /// </summary>
    public IgbDropdownItemCollection(object parent, string propertyName)
        : base(parent, propertyName)
    {
    }
}
// DOC_END

// DOC_START: exports/DVInteractivityModule
public class IgbDVInteractivityModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "DVInteractivityModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "DVInteractivityModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "DVInteractivityModule");
    }
}
// DOC_END

// DOC_START: exports/EaseOfMovementIndicator
public class IgbEaseOfMovementIndicator: IgbStrategyBasedIndicator
{
    public override string Type { get { return "EaseOfMovementIndicator"; } }

    protected override void EnsureModulesLoaded()
    {
        // The check and the registration both go through IgbEaseOfMovementIndicatorModule, so its
        // module name string must stay the same in all three of its methods.
        if (!IgbEaseOfMovementIndicatorModule.IsLoadRequested(IgBlazor))
        {
            IgbEaseOfMovementIndicatorModule.Register(IgBlazor);
        }
    }

    public IgbEaseOfMovementIndicator()
    {
    }

    

    public override object FindByName(string name)
    {
        object found = base.FindByName(name);
        if (found != null)
            return found;

        found = null;
        if (found != null)
            return found;

        return null;
    }

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
    }
}
// DOC_END

// DOC_START: exports/EaseOfMovementIndicatorModule
/// <summary>
/// Register the IgbEaseOfMovementIndicator type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbEaseOfMovementIndicatorModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "EaseOfMovementIndicatorModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "EaseOfMovementIndicatorModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "EaseOfMovementIndicatorModule");
    }
}
// DOC_END

// DOC_START: exports/EditorCellInfo
public class IgbEditorCellInfo: IgbCellInfo
{
    /// <summary>
    /// Holds editor cell state that is kept in step with the browser. Setters mark properties
    /// dirty, SerializeCore and ToEventJson send only the dirty ones, and FromEventJson applies
    /// what the browser sends back.
    /// </summary>
    public override string Type { get { return "EditorCellInfo"; } }

    private bool _isHidden;
    private IgbCellInfo _editTarget;
    private DataSourceSchemaPropertyType _dataType;
    private string _errorMessage;
    private string _editValueRef;
    private object _editValue;
    private string _editValueScript;
    private EditorType _editorType;
    private string _editorDataSourceRef;
    private object _editorDataSource;
    private string _editorDataSourceScript;
    private string _editorTextField;
    private string[] _editorValueField;
    private string _dateFormatString;
    private bool _showTodayButton;
    private int _targetRow;
    private int _targetColumn;

    public IgbEditorCellInfo()
    {
    }

    #region Properties
    public bool IsHidden
    {
        get
        {
            return _isHidden;
        }

        protected set // must be protected because it is controlled (readonly or input-only)
        {
            if (_isHidden != value || IsPropDirty("IsHidden") == false)
            {
                MarkPropDirty("IsHidden");
            }

            _isHidden = value;
        }
    }

    [Parameter]
    public IgbCellInfo EditTarget
    {
        get
        {
            return _editTarget;
        }

        // Unlike the other setters, this one has no equality check. Every assignment marks
        // EditTarget dirty, even reassigning the same instance.
        set
        {
            MarkPropDirty("EditTarget");

            // The previous target is detached before the new one is attached. Assigning the same
            // instance therefore detaches it and then attaches it again, so it ends up attached.
            if (_editTarget != null)
            {
                DetachChild(_editTarget);
            }

            if (value != null)
            {
                AttachChild(value);
            }

            _editTarget = value;
        }
    }

    [Parameter]
    public DataSourceSchemaPropertyType DataType
    {
        get
        {
            return _dataType;
        }

        set
        {
            if (_dataType != value || IsPropDirty("DataType") == false)
            {
                MarkPropDirty("DataType");
            }

            _dataType = value;
        }
    }

    [Parameter]
    public string ErrorMessage
    {
        get
        {
            return _errorMessage;
        }

        set
        {
            if (_errorMessage != value || IsPropDirty("ErrorMessage") == false)
            {
                MarkPropDirty("ErrorMessage");
            }

            _errorMessage = value;
        }
    }

    [Parameter]
    public object EditValue
    {
        get
        {
            return _editValue;
        }

        set
        {
            var oldValue = _editValue;

            // Comparison is by reference, because both sides are object. Two separately boxed 5s
            // differ, so assigning an equal number again still counts as a change.
            if ((oldValue != value) || IsPropDirty("EditValue") == false)
            {
                MarkPropDirty("EditValue");

                // The field and the ref name change only inside this branch. When the same object
                // is assigned while EditValue is already dirty, nothing is stored and OnRefChanged
                // is not called.
                _editValue = value;

                // When OnRefChanged invokes the callback, the ref name it passes is kept in
                // _editValueRef and EditValueRef is marked dirty alongside EditValue.
                OnRefChanged("EditValue", oldValue, value, false, false,
                    (refName, old, newValue) =>
                    {
                        _editValueRef = refName;
                        MarkPropDirty("EditValueRef");
                    });
            }
        }
    }

    [Parameter]
    public string EditValueScript
    {
        get
        {
            return _editValueScript;
        }

        set
        {
            var oldValue = _editValueScript;
            // This setter shares the "EditValue" dirty flag and the "EditValue" ref name with
            // EditValue, so setting either one marks the same entry and writes the same
            // _editValueRef. The fourth argument to OnRefChanged is true here and false in the
            // EditValue setter.
            if ((oldValue != value) || IsPropDirty("EditValue") == false)
            {
                MarkPropDirty("EditValue");

                _editValueScript = value;

                OnRefChanged("EditValue", oldValue, value, true, false,
                    (refName, old, newValue) =>
                    {
                        _editValueRef = refName;
                        MarkPropDirty("EditValueRef");
                    });
            }
        }
    }
    [Parameter]
    public EditorType EditorType
    {
        get
        {
            return _editorType;
        }

        set
        {
            if (_editorType != value || IsPropDirty("EditorType") == false)
            {
                MarkPropDirty("EditorType");
            }

            _editorType = value;
        }
    }

    [Parameter]
    public object EditorDataSource
    {
        get
        {
            return _editorDataSource;
        }

        set
        {
            var oldValue = _editorDataSource;

            if ((oldValue != value) || IsPropDirty("EditorDataSource") == false)
            {
                MarkPropDirty("EditorDataSource");

                _editorDataSource = value;

                OnRefChanged("EditorDataSource", oldValue, value, false, false,
                    (refName, old, newValue) =>
                    {
                        _editorDataSourceRef = refName;
                        MarkPropDirty("EditorDataSourceRef");
                    });
            }
        }
    }

    [Parameter]
    public string EditorDataSourceScript
    {
        get
        {
            return _editorDataSourceScript;
        }

        set
        {
            var oldValue = _editorDataSourceScript;
            // This setter shares the "EditorDataSource" dirty flag and ref name with
            // EditorDataSource, so both setters mark the same entry and write the same
            // _editorDataSourceRef. Only the fourth argument to OnRefChanged differs, true here
            // and false there.
            if ((oldValue != value) || IsPropDirty("EditorDataSource") == false)
            {
                MarkPropDirty("EditorDataSource");

                _editorDataSourceScript = value;

                OnRefChanged("EditorDataSource", oldValue, value, true, false,
                    (refName, old, newValue) =>
                    {
                        _editorDataSourceRef = refName;
                        MarkPropDirty("EditorDataSourceRef");
                    });
            }
        }
    }
    [Parameter]
    public string EditorTextField
    {
        get
        {
            return _editorTextField;
        }

        set
        {
            if (_editorTextField != value || IsPropDirty("EditorTextField") == false)
            {
                MarkPropDirty("EditorTextField");
            }

            _editorTextField = value;
        }
    }

    [Parameter]
    public string[] EditorValueField
    {
        get
        {
            return _editorValueField;
        }

        set
        {
            // string[] compares by reference, so a new array with the same items counts as a
            // change.
            if (_editorValueField != value || IsPropDirty("EditorValueField") == false)
            {
                MarkPropDirty("EditorValueField");
            }

            _editorValueField = value;
        }
    }

    [Parameter]
    public string DateFormatString
    {
        get
        {
            return _dateFormatString;
        }

        set
        {
            if (_dateFormatString != value || IsPropDirty("DateFormatString") == false)
            {
                MarkPropDirty("DateFormatString");
            }

            _dateFormatString = value;
        }
    }

    [Parameter]
    public bool ShowTodayButton
    {
        get
        {
            return _showTodayButton;
        }

        set
        {
            if (_showTodayButton != value || IsPropDirty("ShowTodayButton") == false)
            {
                MarkPropDirty("ShowTodayButton");
            }

            _showTodayButton = value;
        }
    }
    /// <summary>
    /// This property has no [Parameter] and a protected setter. Within this class it is set only
    /// from the "targetRow" key in FromEventJson; TargetColumn follows the same rule with
    /// "targetColumn".
    /// </summary>
    public int TargetRow
    {
        get
        {
            return _targetRow;
        }

        protected set // must be protected because it is controlled (readonly or input-only)
        {
            if (_targetRow != value || IsPropDirty("TargetRow") == false)
            {
                MarkPropDirty("TargetRow");
            }

            _targetRow = value;
        }
    }

    public int TargetColumn
    {
        get
        {
            return _targetColumn;
        }

        protected set // must be protected because it is controlled (readonly or input-only)
        {
            if (_targetColumn != value || IsPropDirty("TargetColumn") == false)
            {
                MarkPropDirty("TargetColumn");
            }

            _targetColumn = value;
        }
    }

    #endregion

    public override object FindByName(string name)
    {
        object found = base.FindByName(name);
        if (found != null)
            return found;

        found = null;
        if (found != null)
            return found;

        return null;
    }

    internal override void SerializeCore(RendererSerializer ser)
    {
        // Only dirty properties are written here. IsHidden, TargetRow, TargetColumn, EditValue and
        // EditorDataSource do not appear in this method; they travel only in the event JSON built
        // by ToEventJson.
        base.SerializeCore(ser);
        if (IsPropDirty("EditTarget"))
        {
            ser.AddSerializableProp("editTarget", _editTarget);
        }

        if (IsPropDirty("DataType"))
        {
            ser.AddEnumProp("dataType", _dataType);
        }

        if (IsPropDirty("ErrorMessage"))
        {
            ser.AddStringProp("errorMessage", ErrorMessage);
        }


        if (IsPropDirty("EditorType"))
        {
            ser.AddEnumProp("editorType", _editorType);
        }


        if (IsPropDirty("EditorTextField"))
        {
            ser.AddStringProp("editorTextField", EditorTextField);
        }

        if (IsPropDirty("EditorValueField"))
        {
            ser.AddArrayProp("editorValueField", EditorValueField);
        }

        if (IsPropDirty("DateFormatString"))
        {
            ser.AddStringProp("dateFormatString", DateFormatString);
        }

        if (IsPropDirty("ShowTodayButton"))
        {
            ser.AddBooleanProp("showTodayButton", ShowTodayButton);
        }
    }

    

    protected internal override void ToEventJson(BaseRendererControl control,
                                        Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
        if (IsPropDirty("IsHidden"))
        {
            // bool.ToString yields "True" or "False"; lowering it gives "true" or "false".
            args["isHidden"] = _isHidden.ToString().ToLower();
        }

        if (IsPropDirty("EditTarget"))
        {
            args["editTarget"] = ObjectToParam(_editTarget);
        }

        if (IsPropDirty("DataType"))
        {
            args["dataType"] = this.EnumToString(_dataType);
        }

        if (IsPropDirty("ErrorMessage"))
        {
            args["errorMessage"] = _errorMessage;
        }

        if (IsPropDirty("EditValue"))
        {
            args["editValue"] = ObjectToParam(_editValue);
        }

        if (IsPropDirty("EditorType"))
        {
            args["editorType"] = this.EnumToString(_editorType);
        }

        if (IsPropDirty("EditorDataSource"))
        {
            args["editorDataSource"] = ObjectToParam(_editorDataSource);
        }

        if (IsPropDirty("EditorTextField"))
        {
            args["editorTextField"] = EditorTextField;
        }

        if (IsPropDirty("EditorValueField"))
        {
            // The array goes out as one string built by StringArrayToString, and FromEventJson
            // reads it back with ReturnToStringArray.
            args["editorValueField"] = StringArrayToString(_editorValueField);
        }

        if (IsPropDirty("DateFormatString"))
        {
            args["dateFormatString"] = DateFormatString;
        }

        if (IsPropDirty("ShowTodayButton"))
        {
            args["showTodayButton"] = _showTodayButton.ToString().ToLower();
        }

        if (IsPropDirty("TargetRow"))
        {
            args["targetRow"] = _targetRow.ToString();
        }

        if (IsPropDirty("TargetColumn"))
        {
            args["targetColumn"] = _targetColumn.ToString();
        }
    }

    

    protected internal override void FromEventJson(BaseRendererControl control,
                                          Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        // Parent notification stays off while browser values are applied, then it is switched back
        // on. Each setter still marks its property dirty, so values received here are sent again
        // by the next SerializeCore or ToEventJson.
        this.SuppressParentNotify = true;
        // Only keys present in args are applied; a missing key leaves the current value as it is.
        // The controlled properties IsHidden, TargetRow and TargetColumn are set here through
        // their protected setters.
        if (args.ContainsKey("isHidden"))
        {
            IsHidden = ReturnToBoolean(args["isHidden"]);
        }

        if (args.ContainsKey("editTarget"))
        {
            // The cell info is converted with the "CellModel" type name and the flag set to true.
            // EditValue and EditorDataSource pass null and false instead.
            EditTarget = (IgbCellInfo)ConvertReturnValue(args["editTarget"], "CellModel", true);
        }

        if (args.ContainsKey("dataType"))
        {
            DataType = this.StringToEnum<DataSourceSchemaPropertyType>(args["dataType"]);
        }

        if (args.ContainsKey("errorMessage"))
        {
            ErrorMessage = ReturnToString(args["errorMessage"]);
        }

        if (args.ContainsKey("editValue"))
        {
            EditValue = ConvertReturnValue(args["editValue"], null, false);
        }

        if (args.ContainsKey("editorType"))
        {
            this.EditorType = this.StringToEnum<EditorType>(args["editorType"]);
        }

        if (args.ContainsKey("editorDataSource"))
        {
            EditorDataSource = ConvertReturnValue(args["editorDataSource"], null, false);
        }

        if (args.ContainsKey("editorTextField"))
        {
            EditorTextField = ReturnToString(args["editorTextField"]);
        }

        if (args.ContainsKey("editorValueField"))
        {
            EditorValueField = ReturnToStringArray(args["editorValueField"]);
        }

        if (args.ContainsKey("dateFormatString"))
        {
            DateFormatString = ReturnToString(args["dateFormatString"]);
        }

        if (args.ContainsKey("showTodayButton"))
        {
            ShowTodayButton = ReturnToBoolean(args["showTodayButton"]);
        }

        if (args.ContainsKey("targetRow"))
        {
            TargetRow = ReturnToInt(args["targetRow"]);
        }

        if (args.ContainsKey("targetColumn"))
        {
            TargetColumn = ReturnToInt(args["targetColumn"]);
        }
        this.SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
// DOC_END

// DOC_START: exports/EditorDefinition
public class IgbEditorDefinition: IgbDefinitionBase
{
    public override string Type { get { return "EditorDefinition"; } }

    protected override void EnsureModulesLoaded()
    {
        // Register is called only when IsLoadRequested returns false for "EditorDefinitionModule",
        // the same name the module class loads and marks.
        if (!IgbEditorDefinitionModule.IsLoadRequested(IgBlazor))
        {
            IgbEditorDefinitionModule.Register(IgBlazor);
        }
    }

    public IgbEditorDefinition()
    {
    }

    public override object FindByName(string name)
    {
        object found = base.FindByName(name);
        if (found != null)
            return found;

        found = null;
        if (found != null)
            return found;

        return null;
    }

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
    }

    protected internal override void ToEventJson(BaseRendererControl control,
                                        Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
    }

    protected internal override void FromEventJson(BaseRendererControl control,
                                          Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        this.SuppressParentNotify = true;
        this.SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
// DOC_END

// DOC_START: exports/EditorDefinitionModule
/// <summary>
/// Register the IgbEditorDefinition type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbEditorDefinitionModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "EditorDefinitionModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "EditorDefinitionModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "EditorDefinitionModule");
    }
}
// DOC_END

// DOC_START: exports/EditorRowCellInfo
public class IgbEditorRowCellInfo: IgbCellInfo
{
    public override string Type { get { return "EditorRowCellInfo"; } }

    public IgbEditorRowCellInfo()
    {
    }

    public override object FindByName(string name)
    {
        object found = base.FindByName(name);
        if (found != null)
            return found;

        found = null;
        if (found != null)
            return found;

        return null;
    }

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
    }

    protected internal override void ToEventJson(BaseRendererControl control,
                                        Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
    }

    protected internal override void FromEventJson(BaseRendererControl control,
                                          Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        this.SuppressParentNotify = true;
        this.SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
// DOC_END

// DOC_START: exports/EditRowDefinition
public class IgbEditRowDefinition: IgbDefinitionBase
{
    public override string Type { get { return "EditRowDefinition"; } }

    protected override void EnsureModulesLoaded()
    {
        if (!IgbEditRowDefinitionModule.IsLoadRequested(IgBlazor))
        {
            IgbEditRowDefinitionModule.Register(IgBlazor);
        }
    }

    public IgbEditRowDefinition()
    {
    }

    

    public override object FindByName(string name)
    {
        object found = base.FindByName(name);
        if (found != null)
            return found;

        found = null;
        if (found != null)
            return found;

        return null;
    }

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
    }

    protected internal override void ToEventJson(BaseRendererControl control,
                                        Dictionary<string, object> args)
    {
        base.ToEventJson(control, args);
    }

    protected internal override void FromEventJson(BaseRendererControl control,
                                          Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        this.SuppressParentNotify = true;
        this.SuppressParentNotify = false;
    }

    private static bool _marshalByValue = true;
}
// DOC_END

// DOC_START: exports/EditRowDefinitionModule
/// <summary>
/// Register the IgbEditRowDefinition type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbEditRowDefinitionModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "EditRowDefinitionModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "EditRowDefinitionModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "EditRowDefinitionModule");
    }
}
// DOC_END

// DOC_START: exports/ExcelLocaleBgModule
/// <summary>
/// Register the IgxExcelLocaleBg type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbExcelLocaleBgModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ExcelLocaleBgModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleBgModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleBgModule");
    }
}
// DOC_END

// DOC_START: exports/ExcelLocaleCsModule
/// <summary>
/// Register the IgxExcelLocaleCs type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbExcelLocaleCsModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ExcelLocaleCsModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleCsModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleCsModule");
    }
}
// DOC_END

// DOC_START: exports/ExcelLocaleDaModule
/// <summary>
/// Register the IgxExcelLocaleDa type (see IgbRegisterAll for more info).
/// If the individual modules are not required, this class can be updated directly (after local changes are backed up).
/// </summary>
public class IgbExcelLocaleDaModule
{
    public static void Register(IFenvaVanBlazor runtime)
    {
        ModuleLoader.Load(runtime, "ExcelLocaleDaModule");
    }

    public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
    {
        ModuleLoader.MarkIsLoadRequested(runtime, "ExcelLocaleDaModule");
    }

    public static bool IsLoadRequested(IFenvaVanBlazor runtime)
    {
        return ModuleLoader.IsLoadRequested(runtime, "ExcelLocaleDaModule");
    }
}
// DOC_END

}

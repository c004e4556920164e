using System.Runtime.CompilerServices;

using System;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description;


/// <summary>
/// Abstract base for category series descriptions. Its metadata class registers a table under
/// "CategorySeries" but no constructor for that name, so only concrete subclasses get created.
/// </summary>
[DontHide]
[DontObfuscate]
public abstract class CategorySeriesDescription: MarkerSeriesDescription
{
    private bool _isCustomCategoryStyleAllowed;
    private bool _isCustomCategoryMarkerStyleAllowed;
    private string _categoryCollisionMode;
    private bool _useHighMarkerFidelity;
    private string _transitionInMode;
    private bool _isTransitionInEnabled;
    /// <summary>
    /// Backs AssigningCategoryStyleRef even though the field name drops "Ref". It holds a handler
    /// reference name, which the metadata maps to the client event assigningCategoryStyle.
    /// </summary>
    private string _assigningCategoryStyle;
    /// <summary>
    /// Backs AssigningCategoryMarkerStyleRef, mapped to the client event
    /// assigningCategoryMarkerStyle.
    /// </summary>
    private string _assigningCategoryMarkerStyle;
    /// <summary>
    /// Gets the type of the series.
    /// </summary>
    public override string Type
    {
        get
        {
            // This string must equal the key passed to context.Register in the metadata class, or
            // the table will not be found for this type.
            return "CategorySeries";
        }
    }
    public CategorySeriesDescription() { }
    /// <summary>
    /// Gets or sets whether this series allows custom style overrides for individual categories.
    /// </summary>
    [ClientName("isCustomCategoryStyleAllowed")]
    public bool IsCustomCategoryStyleAllowed
    {
        get
        {
            return _isCustomCategoryStyleAllowed;
        }
        set {
            _isCustomCategoryStyleAllowed = value;
            // Every setter marks the property name dirty, even when the value is unchanged. The
            // name must match the C# property and its metadata key exactly.
            MarkDirty("IsCustomCategoryStyleAllowed");
        }
    }
    /// <summary>
    /// Gets or sets whether this series allows custom marker style overrides for individual categories.
    /// </summary>
    [ClientName("isCustomCategoryMarkerStyleAllowed")]
    public bool IsCustomCategoryMarkerStyleAllowed
    {
        get
        {
            return _isCustomCategoryMarkerStyleAllowed;
        }
        set {
            _isCustomCategoryMarkerStyleAllowed = value;
            MarkDirty("IsCustomCategoryMarkerStyleAllowed");
        }
    }
    /// <summary>
    /// Gets or sets how series should distribute available area for bars/columns.
    /// </summary>
    [ClientName("categoryCollisionMode")]
    public string CategoryCollisionMode
    {
        get
        {
            return _categoryCollisionMode;
        }
        set {
            // Free string. The metadata lists WholeColumn and MatchHeight as the allowed names.
            _categoryCollisionMode = value;
            MarkDirty("CategoryCollisionMode");
        }
    }
    /// <summary>
    /// Gets or sets whether markers are drawn with high fidelity.
    /// </summary>
    [ClientName("useHighMarkerFidelity")]
    public bool UseHighMarkerFidelity
    {
        get
        {
            return _useHighMarkerFidelity;
        }
        set {
            _useHighMarkerFidelity = value;
            MarkDirty("UseHighMarkerFidelity");
        }
    }
    /// <summary>
    /// Gets or sets the mode used to animate the series in.
    /// </summary>
    [ClientName("transitionInMode")]
    public string TransitionInMode
    {
        get
        {
            return _transitionInMode;
        }
        set {
            // Free string. The metadata lists the allowed CategoryTransitionInMode names, from
            // Auto to FromParent.
            _transitionInMode = value;
            MarkDirty("TransitionInMode");
        }
    }
    /// <summary>
    /// Gets or sets whether the transition-in animation is enabled.
    /// </summary>
    [ClientName("isTransitionInEnabled")]
    public bool IsTransitionInEnabled
    {
        get
        {
            return _isTransitionInEnabled;
        }
        set {
            _isTransitionInEnabled = value;
            MarkDirty("IsTransitionInEnabled");
        }
    }
    /// <summary>
    /// Gets or sets the handler reference for the event raised when a category style is assigned.
    /// </summary>
    [NativeProperty]
    [ClientName("assigningCategoryStyleRef")]
    public string AssigningCategoryStyleRef { get { return _assigningCategoryStyle; } set { _assigningCategoryStyle = value; MarkDirty("AssigningCategoryStyleRef"); }
    }    /// <summary>
    /// Gets or sets the handler reference for the event raised when a category marker style is assigned.
    /// </summary>
    [NativeProperty]
    [ClientName("assigningCategoryMarkerStyleRef")]
    public string AssigningCategoryMarkerStyleRef { get { return _assigningCategoryMarkerStyle; } set { _assigningCategoryMarkerStyle = value; MarkDirty("AssigningCategoryMarkerStyleRef"); }
    }}

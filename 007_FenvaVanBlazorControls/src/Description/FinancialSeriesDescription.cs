using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FinancialSeries type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public abstract class FinancialSeriesDescription : SeriesDescription
{
    /// <summary>
    /// Fields start as null or false. A property counts as set only once its setter has run and
    /// called MarkDirty.
    /// </summary>
    string _negativeBrush;
    string _xAxisRef;
    string _yAxisRef;
    /// <summary>
    /// Member paths are plain strings, with no check that the named field exists in the data.
    /// </summary>
    string _openMemberPath;
    string _highMemberPath;
    string _lowMemberPath;
    string _closeMemberPath;
    string _volumeMemberPath;
    /// <summary>
    /// The highlighted member paths are keys separate from the base paths. Setting OpenMemberPath
    /// does not fill HighlightedOpenMemberPath.
    /// </summary>
    string _highlightedOpenMemberPath;
    string _highlightedHighMemberPath;
    string _highlightedLowMemberPath;
    string _highlightedCloseMemberPath;
    string _highlightedVolumeMemberPath;
    bool _isCustomCategoryStyleAllowed;
    /// <summary>
    /// Takes one of the CategoryTransitionInMode names from the metadata, such as Auto or
    /// FromParent; any string is stored.
    /// </summary>
    string _transitionInMode;
    bool _isTransitionInEnabled;
    /// <summary>
    /// These three fields lack the Ref suffix, but their properties, client names, dirty keys and
    /// metadata keys all carry it. Keep those four in step when renaming.
    /// </summary>
    string _assigningCategoryStyle;
    /// <summary>
    /// Holds a string that the metadata types as an event reference, "EventRef::typical".
    /// </summary>
    string _typical;
    string _typicalBasedOn;
    /// <summary>Gets the type.</summary>
    public override string Type => "FinancialSeries";
    /// <summary>Creates an instance of the description class.</summary>
    public FinancialSeriesDescription() : base()
    {
    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.NegativeBrush" /> property of the target component when created.
    /// </summary>
    [ClientName("negativeBrush")]
    public string NegativeBrush
    {
        get
        {
           return this._negativeBrush;
        }
        set
        {
            this._negativeBrush = value;
            this.MarkDirty("NegativeBrush");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.XAxisRef" /> property of the target component when created.
    /// </summary>
    [ClientName("xAxisRef")]
    public string XAxisRef
    {
        get
        {
           return this._xAxisRef;
        }
        set
        {
            this._xAxisRef = value;
            // Stored as given; null is recorded as set like any other value.
            this.MarkDirty("XAxisRef");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.YAxisRef" /> property of the target component when created.
    /// </summary>
    [ClientName("yAxisRef")]
    public string YAxisRef
    {
        get
        {
           return this._yAxisRef;
        }
        set
        {
            this._yAxisRef = value;
            this.MarkDirty("YAxisRef");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.OpenMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("openMemberPath")]
    public string OpenMemberPath
    {
        get
        {
           return this._openMemberPath;
        }
        set
        {
            this._openMemberPath = value;
            this.MarkDirty("OpenMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.HighMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("highMemberPath")]
    public string HighMemberPath
    {
        get
        {
           return this._highMemberPath;
        }
        set
        {
            this._highMemberPath = value;
            this.MarkDirty("HighMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.LowMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("lowMemberPath")]
    public string LowMemberPath
    {
        get
        {
           return this._lowMemberPath;
        }
        set
        {
            this._lowMemberPath = value;
            this.MarkDirty("LowMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.CloseMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("closeMemberPath")]
    public string CloseMemberPath
    {
        get
        {
           return this._closeMemberPath;
        }
        set
        {
            this._closeMemberPath = value;
            this.MarkDirty("CloseMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.VolumeMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("volumeMemberPath")]
    public string VolumeMemberPath
    {
        get
        {
           return this._volumeMemberPath;
        }
        set
        {
            this._volumeMemberPath = value;
            this.MarkDirty("VolumeMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.HighlightedOpenMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("highlightedOpenMemberPath")]
    public string HighlightedOpenMemberPath
    {
        get
        {
           return this._highlightedOpenMemberPath;
        }
        set
        {
            this._highlightedOpenMemberPath = value;
            this.MarkDirty("HighlightedOpenMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.HighlightedHighMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("highlightedHighMemberPath")]
    public string HighlightedHighMemberPath
    {
        get
        {
           return this._highlightedHighMemberPath;
        }
        set
        {
            this._highlightedHighMemberPath = value;
            this.MarkDirty("HighlightedHighMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.HighlightedLowMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("highlightedLowMemberPath")]
    public string HighlightedLowMemberPath
    {
        get
        {
           return this._highlightedLowMemberPath;
        }
        set
        {
            this._highlightedLowMemberPath = value;
            this.MarkDirty("HighlightedLowMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.HighlightedCloseMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("highlightedCloseMemberPath")]
    public string HighlightedCloseMemberPath
    {
        get
        {
           return this._highlightedCloseMemberPath;
        }
        set
        {
            this._highlightedCloseMemberPath = value;
            this.MarkDirty("HighlightedCloseMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.HighlightedVolumeMemberPath" /> property of the target component when created.
    /// </summary>
    [ClientName("highlightedVolumeMemberPath")]
    public string HighlightedVolumeMemberPath
    {
        get
        {
           return this._highlightedVolumeMemberPath;
        }
        set
        {
            this._highlightedVolumeMemberPath = value;
            this.MarkDirty("HighlightedVolumeMemberPath");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.IsCustomCategoryStyleAllowed" /> property of the target component when created.
    /// </summary>
    [ClientName("isCustomCategoryStyleAllowed")]
    public bool IsCustomCategoryStyleAllowed
    {
        get
        {
           return this._isCustomCategoryStyleAllowed;
        }
        set
        {
            this._isCustomCategoryStyleAllowed = value;
            this.MarkDirty("IsCustomCategoryStyleAllowed");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.TransitionInMode" /> property of the target component when created.
    /// </summary>
    [ClientName("transitionInMode")]
    public string TransitionInMode
    {
        get
        {
           return this._transitionInMode;
        }
        set
        {
            this._transitionInMode = value;
            this.MarkDirty("TransitionInMode");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.IsTransitionInEnabled" /> property of the target component when created.
    /// </summary>
    [ClientName("isTransitionInEnabled")]
    public bool IsTransitionInEnabled
    {
        get
        {
           return this._isTransitionInEnabled;
        }
        set
        {
            this._isTransitionInEnabled = value;
            this.MarkDirty("IsTransitionInEnabled");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.AssigningCategoryStyle" /> property of the target component when created.
    /// </summary>
    [ClientName("assigningCategoryStyleRef")]
    [NativeProperty]
    public string AssigningCategoryStyleRef
    {
        get
        {
           return this._assigningCategoryStyle;
        }
        set
        {
            this._assigningCategoryStyle = value;
            // The dirty key is "AssigningCategoryStyleRef", matching the metadata key rather than
            // the field name.
            this.MarkDirty("AssigningCategoryStyleRef");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.Typical" /> property of the target component when created.
    /// </summary>
    [ClientName("typicalRef")]
    [NativeProperty]
    public string TypicalRef
    {
        get
        {
           return this._typical;
        }
        set
        {
            this._typical = value;
            this.MarkDirty("TypicalRef");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FinancialSeries.TypicalBasedOn" /> property of the target component when created.
    /// </summary>
    [ClientName("typicalBasedOnRef")]
    [NativeProperty]
    public string TypicalBasedOnRef
    {
        get
        {
           return this._typicalBasedOn;
        }
        set
        {
            this._typicalBasedOn = value;
            this.MarkDirty("TypicalBasedOnRef");
        }

    }
}
}

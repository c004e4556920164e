using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// Setters mark the C# property name dirty, and those names are the keys in
/// WebGroupingStateDescriptionMetadata, so renaming a property means changing both.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebGroupingStateDescription: Description
{
    public virtual string Type => "WebGroupingState";

    public WebGroupingStateDescription() {}

    private WebGroupingExpressionDescription[] _expressions;

    [ClientName("expressions")]
    public WebGroupingExpressionDescription[] Expressions
    {
        get
        {
            return _expressions;
        }

        set
        {
            _expressions = value;
            // The property is marked dirty on every assignment, including null or the same array.
            MarkDirty("Expressions");
        }
    }

    private WebGroupByExpandStateDescription[] _expansion;

    [ClientName("expansion")]
    public WebGroupByExpandStateDescription[] Expansion
    {
        get
        {
            return _expansion;
        }

        set
        {
            _expansion = value;
            MarkDirty("Expansion");
        }
    }

    private bool _defaultExpanded;

    [ClientName("defaultExpanded")]
    public bool DefaultExpanded
    {
        get
        {
            return _defaultExpanded;
        }

        set
        {
            _defaultExpanded = value;
            MarkDirty("DefaultExpanded");
        }
    }

    /// <summary>
    /// The alias matches the "GroupingState" name in the metadata table.
    /// </summary>
    [DontObfuscate]
    static bool __marshalByValue = true;
    [DontObfuscate]
    static string __marshalByValueAlias = "GroupingState";
}
#pragma warning restore 1591

using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// Counts are doubles to match "Number:double" in the metadata; nothing here keeps SelectedCount
/// within TotalCount or above zero.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebHeadSelectorTemplateDetailsDescription: Description
{
    public virtual string Type => "WebHeadSelectorTemplateDetails";

    public WebHeadSelectorTemplateDetailsDescription() {}

    private double _selectedCount;

    [ClientName("selectedCount")]
    public double SelectedCount
    {
        get
        {
            return _selectedCount;
        }

        set
        {
            _selectedCount = value;
            MarkDirty("SelectedCount");
        }
    }

    private double _totalCount;

    [ClientName("totalCount")]
    public double TotalCount
    {
        get
        {
            return _totalCount;
        }

        set
        {
            _totalCount = value;
            MarkDirty("TotalCount");
        }
    }
}
#pragma warning restore 1591

using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// This type declares no by-value marshalling fields, and its metadata has no __marshalByValue key,
/// unlike the grouping state.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebHeaderTypeDescription: Description
{
    public virtual string Type => "WebHeaderType";

    public WebHeaderTypeDescription() {}

    /// <summary>
    /// Column carries a whole column description, not a key.
    /// </summary>
    private WebColumnDescription _column;

    [ClientName("column")]
    public WebColumnDescription Column
    {
        get
        {
            return _column;
        }

        set
        {
            _column = value;
            MarkDirty("Column");
        }
    }

    private bool _sorted;

    [ClientName("sorted")]
    public bool Sorted
    {
        get
        {
            return _sorted;
        }

        set
        {
            _sorted = value;
            MarkDirty("Sorted");
        }
    }

    private bool _selectable;

    [ClientName("selectable")]
    public bool Selectable
    {
        get
        {
            return _selectable;
        }

        set
        {
            _selectable = value;
            MarkDirty("Selectable");
        }
    }

    private bool _selected;

    [ClientName("selected")]
    public bool Selected
    {
        get
        {
            return _selected;
        }

        set
        {
            _selected = value;
            MarkDirty("Selected");
        }
    }

    /// <summary>
    /// Title is a bool, matching the Boolean entry in the metadata.
    /// </summary>
    private bool _title;

    [ClientName("title")]
    public bool Title
    {
        get
        {
            return _title;
        }

        set
        {
            _title = value;
            MarkDirty("Title");
        }
    }

    /// <summary>
    /// Any string is stored here; the metadata lists only None, Asc and Desc as names.
    /// </summary>
    private string _sortDirection;

    [ClientName("sortDirection")]
    public string SortDirection
    {
        get
        {
            return _sortDirection;
        }

        set
        {
            _sortDirection = value;
            MarkDirty("SortDirection");
        }
    }
}
#pragma warning restore 1591

using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// The metadata entry for IconName carries a "(wc:Name)" prefix, which the other two properties
/// lack.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebIconDescription: Description
{
    public virtual string Type => "WebIcon";

    public WebIconDescription() {}

    private string _iconName;

    [ClientName("iconName")]
    public string IconName
    {
        get
        {
            return _iconName;
        }

        set
        {
            _iconName = value;
            MarkDirty("IconName");
        }
    }

    private string _collection;

    [ClientName("collection")]
    public string Collection
    {
        get
        {
            return _collection;
        }

        set
        {
            _collection = value;
            MarkDirty("Collection");
        }
    }

    /// <summary>
    /// Setters mark dirty on every assignment, even when the value is unchanged.
    /// </summary>
    private bool _mirrored;

    [ClientName("mirrored")]
    public bool Mirrored
    {
        get
        {
            return _mirrored;
        }

        set
        {
            _mirrored = value;
            MarkDirty("Mirrored");
        }
    }
}
#pragma warning restore 1591

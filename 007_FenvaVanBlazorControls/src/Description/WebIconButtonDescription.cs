using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// Repeats the icon properties of WebIconDescription rather than deriving from it, since the base
/// is WebButtonBaseDescription.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebIconButtonDescription: WebButtonBaseDescription
{
    /// <summary>
    /// Overrides the base button Type, so constructed instances report "WebIconButton".
    /// </summary>
    public override string Type => "WebIconButton";

    public WebIconButtonDescription() {}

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

    /// <summary>
    /// Any string is stored; the metadata lists Contained, Flat and Outlined as names.
    /// </summary>
    private string _variant;

    [ClientName("variant")]
    public string Variant
    {
        get
        {
            return _variant;
        }

        set
        {
            _variant = value;
            MarkDirty("Variant");
        }
    }
}
#pragma warning restore 1591

using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// A plain by-value object holding an icon name and collection, marshalled under the alias
/// "IconMeta", which matches the metadata name.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebIconMetaDescription: Description
{
    public virtual string Type => "WebIconMeta";

    public WebIconMetaDescription() {}

    private string _name;

    [ClientName("name")]
    public string Name
    {
        get
        {
            return _name;
        }

        set
        {
            _name = value;
            MarkDirty("Name");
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
    /// Pairs with the __marshalByValue key in the metadata.
    /// </summary>
    [DontObfuscate]
    static bool __marshalByValue = true;
    [DontObfuscate]
    static string __marshalByValueAlias = "IconMeta";
}
#pragma warning restore 1591

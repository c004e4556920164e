using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// Holds a single details description in Implicit and is marshalled by value under the alias
/// "HeadSelectorTemplateContext", which matches the metadata name.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebHeadSelectorTemplateContextDescription: Description
{
    public virtual string Type => "WebHeadSelectorTemplateContext";

    public WebHeadSelectorTemplateContextDescription() {}

    private WebHeadSelectorTemplateDetailsDescription _implicit;

    [ClientName("implicit")]
    public WebHeadSelectorTemplateDetailsDescription Implicit
    {
        get
        {
            return _implicit;
        }

        set
        {
            _implicit = value;
            MarkDirty("Implicit");
        }
    }

    [DontObfuscate]
    static bool __marshalByValue = true;
    [DontObfuscate]
    static string __marshalByValueAlias = "HeadSelectorTemplateContext";
}
#pragma warning restore 1591

using System;
using System.Runtime.CompilerServices;

using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>Description class for the FocusEventArgs type.</summary>
[System.Runtime.CompilerServices.DontObfuscate]
[System.Runtime.CompilerServices.DontHide]
public class FocusEventArgsDescription : Description
{
    /// <summary>
    /// Both refs are strings that the metadata types as data references to Target and FromTarget.
    /// The property names carry a Ref suffix that the cref members lack.
    /// </summary>
    string _targetRef;
    string _fromTargetRef;
    /// <summary>Gets the type.</summary>
    public virtual string Type => "FocusEventArgs";
    /// <summary>Creates an instance of the description class.</summary>
    public FocusEventArgsDescription() : base()
    {
    }
    /// <summary>
    /// Gets/sets the <see cref="FocusEventArgs.Target" /> property of the target component when created.
    /// </summary>
    [ClientName("targetRef")]
    public string TargetRef
    {
        get
        {
           return this._targetRef;
        }
        set
        {
            // Marked dirty on every assignment, including null.
            this._targetRef = value;
            this.MarkDirty("TargetRef");
        }

    }
    /// <summary>
    /// Gets/sets the <see cref="FocusEventArgs.FromTarget" /> property of the target component when created.
    /// </summary>
    [ClientName("fromTargetRef")]
    public string FromTargetRef
    {
        get
        {
           return this._fromTargetRef;
        }
        set
        {
            this._fromTargetRef = value;
            this.MarkDirty("FromTargetRef");
        }

    }
}
}

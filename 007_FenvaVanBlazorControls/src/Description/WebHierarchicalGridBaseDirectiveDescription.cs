using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// Abstract, so its metadata registers no constructor; only derived grids can be created from a
/// description.
/// </summary>
[DontHide]
[DontObfuscate]
public abstract class WebHierarchicalGridBaseDirectiveDescription: WebGridBaseDirectiveDescription
{
    public override string Type => "WebHierarchicalGridBaseDirective";

    public WebHierarchicalGridBaseDirectiveDescription() {}

    private string _hasChildrenKey;

    [ClientName("hasChildrenKey")]
    public string HasChildrenKey
    {
        get
        {
            return _hasChildrenKey;
        }

        set
        {
            _hasChildrenKey = value;
            MarkDirty("HasChildrenKey");
        }
    }

    private bool _showExpandAll;

    [ClientName("showExpandAll")]
    public bool ShowExpandAll
    {
        get
        {
            return _showExpandAll;
        }

        set
        {
            _showExpandAll = value;
            MarkDirty("ShowExpandAll");
        }
    }

    /// <summary>
    /// Typed as the base grid description, so any grid description can be assigned.
    /// </summary>
    private WebGridBaseDirectiveDescription _rootGrid;

    [ClientName("rootGrid")]
    public WebGridBaseDirectiveDescription RootGrid
    {
        get
        {
            return _rootGrid;
        }

        set
        {
            _rootGrid = value;
            MarkDirty("RootGrid");
        }
    }

    /// <summary>
    /// The backing field is named _dataPreLoad while the property and key are DataPreLoadRef; the
    /// metadata binds this string to the client event dataPreLoad.
    /// </summary>
    private string _dataPreLoad;

    [NativeProperty]
    [ClientName("dataPreLoadRef")]
    public string DataPreLoadRef
    {
        get {
            return _dataPreLoad;
        }
        set {
            _dataPreLoad = value;
            MarkDirty("DataPreLoadRef");
        }
    }
}
#pragma warning restore 1591

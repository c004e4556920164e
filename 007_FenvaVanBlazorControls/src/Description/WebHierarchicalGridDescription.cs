using System;
using System.Dynamic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls.Description;
#pragma warning disable 1591

using System.Runtime.CompilerServices;


/// <summary>
/// The concrete hierarchical grid; its metadata registers a constructor under
/// "WebHierarchicalGrid", matching Type.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebHierarchicalGridDescription: WebHierarchicalGridBaseDirectiveDescription
{
    public override string Type => "WebHierarchicalGrid";

    public WebHierarchicalGridDescription() {}

    /// <summary>
    /// The metadata maps this array to a RowIslandCollection of WebRowIsland.
    /// </summary>
    private WebRowIslandDescription[] _childLayoutList;

    [ClientName("childLayoutList")]
    public WebRowIslandDescription[] ChildLayoutList
    {
        get
        {
            return _childLayoutList;
        }

        set
        {
            _childLayoutList = value;
            MarkDirty("ChildLayoutList");
        }
    }

    private string _id;

    [ClientName("id")]
    public string Id
    {
        get
        {
            return _id;
        }

        set
        {
            _id = value;
            MarkDirty("Id");
        }
    }

    private string _dataRef;

    /// <summary>
    /// Kept as a string here; the metadata entry gives the client value the object type.
    /// </summary>
    [ClientName("dataRef")]
    public string DataRef
    {
        get
        {
            return _dataRef;
        }

        set
        {
            _dataRef = value;
            MarkDirty("DataRef");
        }
    }

    private double _totalItemCount;

    /// <summary>
    /// A double, to match Number:double in the metadata.
    /// </summary>
    [ClientName("totalItemCount")]
    public double TotalItemCount
    {
        get
        {
            return _totalItemCount;
        }

        set
        {
            _totalItemCount = value;
            MarkDirty("TotalItemCount");
        }
    }

    private bool _expandChildren;

    [ClientName("expandChildren")]
    public bool ExpandChildren
    {
        get
        {
            return _expandChildren;
        }

        set
        {
            _expandChildren = value;
            MarkDirty("ExpandChildren");
        }
    }
}
#pragma warning restore 1591

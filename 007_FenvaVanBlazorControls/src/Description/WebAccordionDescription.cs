using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Accordion settings. The four *Ref properties hold strings that the metadata binds to the
/// opening, opened, closing and closed events through EventRef entries.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebAccordionDescription: Description {
    private bool _singleExpand;
    private string _opening;
    private string _opened;
    private string _closing;
    private string _closed;

    [ClientName("singleExpand")]
    public bool SingleExpand {
        get { return this._singleExpand; }
        set
        {
            this._singleExpand = value;
            this.MarkDirty("SingleExpand");
        }
    }

    /// <summary>
    /// The backing field drops the Ref suffix, but MarkDirty and the metadata key use the full
    /// property name.
    /// </summary>
    [NativeProperty]
    [ClientName("openingRef")]
    public string OpeningRef {
        get { return this._opening; }
        set
        {
            this._opening = value;
            this.MarkDirty("OpeningRef");
        }
    }

    [NativeProperty]
    [ClientName("openedRef")]
    public string OpenedRef {
        get { return this._opened; }
        set
        {
            this._opened = value;
            this.MarkDirty("OpenedRef");
        }
    }

    [NativeProperty]
    [ClientName("closingRef")]
    public string ClosingRef {
        get { return this._closing; }
        set
        {
            this._closing = value;
            this.MarkDirty("ClosingRef");
        }
    }

    [NativeProperty]
    [ClientName("closedRef")]
    public string ClosedRef {
        get { return this._closed; }
        set
        {
            this._closed = value;
            this.MarkDirty("ClosedRef");
        }
    }

    public virtual string Type { get { return "WebAccordion"; }}
}}

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description
{
/// <summary>
/// Detail for an active node change. Row, Column and Level are doubles to match the Number:double
/// metadata, so an index of 3 is held as 3.0.
/// </summary>
[DontHide]
[DontObfuscate]
public class WebActiveNodeChangeEventArgsDetailDescription: WebBaseEventArgsDetailDescription {
    private double _row;
    private double _column;
    private double _level;
    private string _tag;

    [ClientName("row")]
    public double Row {
        get { return this._row; }
        set
        {
            this._row = value;
            this.MarkDirty("Row");
        }
    }

    [ClientName("column")]
    public double Column {
        get { return this._column; }
        set
        {
            this._column = value;
            this.MarkDirty("Column");
        }
    }

    [ClientName("level")]
    public double Level {
        get { return this._level; }
        set
        {
            this._level = value;
            this.MarkDirty("Level");
        }
    }

    /// <summary>
    /// A free string here; the metadata attaches a list of six names to it.
    /// </summary>
    [ClientName("tag")]
    public string Tag {
        get { return this._tag; }
        set
        {
            this._tag = value;
            this.MarkDirty("Tag");
        }
    }

    [DontObfuscate]
    private static bool __marshalByValue = true;

    [DontObfuscate]
    private static string __marshalByValueAlias = "ActiveNodeChangeEventArgsDetail";
    public override string Type { get { return "WebActiveNodeChangeEventArgsDetail"; }}
}}

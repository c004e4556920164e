using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public class IgbColumnExchanger: BaseRendererElement{
    override public string Type{ 
get { return "ColumnExchanger"; }}
private int _targetIndex;

public IgbColumnExchanger():base()
        {
        }

[Parameter]
public int TargetIndex
        {
            get { return this._targetIndex; }
            set
            {
// The flag is set for an equal value too if it is not already dirty. The field is always assigned.
if (this._targetIndex != value || !IsPropDirty("TargetIndex"))
{
this.MarkPropDirty("TargetIndex");
}
this._targetIndex = value;            }
        }

        public override object FindByName(string name)
        {
            object res = base.FindByName(name);
            if (res != null)
                return res;

            return null;
        }        

        
internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
// targetIndex is sent as a number, and only while dirty.
if(IsPropDirty("TargetIndex")){
	ser.AddNumberProp("targetIndex", this._targetIndex);
}
        }
    }
}

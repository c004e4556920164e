using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public class IgbColumnCustomFilterCondition: IgbColumnFilterCondition{
    override public string Type{ 
get { return "ColumnCustomFilterCondition"; }}

private string _valueRef;
private object _value;
private string _valueScript;
private string _id;
private int _index;

public IgbColumnCustomFilterCondition():base()
        {
        }

[Parameter]
public object Value
        {
            get { return this._value; }
            set
            {
object old = this._value;
// object != compares references. An equal value is still marked dirty whenever the "Value" flag is
// not already set.
if (old != value|| !IsPropDirty("Value"))
{
this.MarkPropDirty("Value");
this._value = value;
	// The callback receives a reference name. It is kept in _valueRef, and ValueRef is flagged so
	// it is sent.
	this.OnRefChanged("Value", old, value, false, false,(refName, old_, newValue) =>
	{
		this._valueRef = refName;
		MarkPropDirty("ValueRef");
	});
}
            }
        }
[Parameter]
public string ValueScript
        {
            get { return this._valueScript; }
            set
            {
string old = this._valueScript;
// Uses the same "Value" dirty flag and ValueRef slot as the Value property.
if (old != value|| !IsPropDirty("Value"))
{
this.MarkPropDirty("Value");
this._valueScript = value;
	this.OnRefChanged("Value", old, value, true, false,(refName, old_, newValue) =>
	{
		this._valueRef = refName;
		MarkPropDirty("ValueRef");
	});
}
            }
        }
[Parameter]
public string Id
        {
            get { return this._id; }
            set
            {
if (this._id != value || !IsPropDirty("Id"))
{
this.MarkPropDirty("Id");
}
this._id = value;            }
        }
[Parameter]
public int Index
        {
            get { return this._index; }
            set
            {
if (this._index != value || !IsPropDirty("Index"))
{
this.MarkPropDirty("Index");
}
this._index = value;            }
        }

        public override object FindByName(string name)
        {
            object res = base.FindByName(name);
            if (res != null)
                return res;

            return null;
        }        

        
/// <summary>
/// Id, Index and ValueRef are written only when dirty, after the base properties.
/// </summary>
internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
if(IsPropDirty("Id")){
	ser.AddStringProp("id", this._id);
}
if(IsPropDirty("Index")){
	ser.AddNumberProp("index", this._index);
}
if(IsPropDirty("ValueRef")){
	ser.AddStringProp("valueRef", this._valueRef);
}
        }
    }
}

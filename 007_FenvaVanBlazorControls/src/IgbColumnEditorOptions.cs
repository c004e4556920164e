using Microsoft.AspNetCore.Components;
using System;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public class IgbColumnEditorOptions: IgbFieldEditorOptions{
    override public string Type{ 
// The renderer identifies this element by this string, which differs from the class name.
get { return "WebColumnEditorOptions"; }}

public IgbColumnEditorOptions():base()
        {
        }

        public override object FindByName(string name)
        {
            object res = base.FindByName(name);
            if (res != null)
                return res;

            return null;
        }        

        
/// <summary>
/// Adds no properties beyond those the base writes.
/// </summary>
internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}

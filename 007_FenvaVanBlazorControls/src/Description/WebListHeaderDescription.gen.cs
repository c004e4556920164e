using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description{

    /// <summary>
    /// Has no properties. Only its Type name tells it apart from a bare Description.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class WebListHeaderDescription : Description
    {
        public virtual string Type{get{return "WebListHeader";}}
        
    }

}

using IgbAttributes = FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A fragment that represents a column.
    /// </summary>
    public class IgbColumnFragment: IgbFragmentBase
    {

                /// <summary>
                /// Backing fields for the corner radii, sent only when dirty.
                /// </summary>
                private double _radiusX;
        private double _radiusY;

        /// <summary>
        /// Creates a new instance of the IgbColumnFragment class.
        /// </summary>
        public IgbColumnFragment()
        {

        }

        /// <summary>
        /// Registers the browser module only if no load has been requested for this runtime, so
        /// repeated calls do not register it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbColumnFragmentModule.IsLoadRequested(IgBlazor)) 
            {
                IgbColumnFragmentModule.Register(IgBlazor);
            }
        }
        

        [Parameter]
        public double RadiusX
        {
            get { return _radiusX; }
            set
            {
                // Exact double comparison. The first assignment is always marked dirty, so RadiusX
                // = 0 on a new fragment still sends radiusX.
                if(_radiusX != value || !IsPropDirty("RadiusX"))
                {
                    MarkPropDirty("RadiusX");
                }
                _radiusX = value; 
            }
        }
	

        [Parameter]
        public double RadiusY
        {
            get { return _radiusY; }
            set
            {
                if(_radiusY != value || !IsPropDirty("RadiusY"))
                {
                    MarkPropDirty("RadiusY");
                }
                _radiusY = value; 
            }
        }
	

        /// <summary>
        /// For internal use of the API. Used to find child objects by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            
            object? obj0 = default;

            
            if (obj0 != null)
            {
                return obj0;
            }
            return null;
        }
        
        /// <summary>
        /// The world point is passed as a JSON string with a "String" hint, and the reply is parsed
        /// with JsonToRect.
        /// </summary>
        public override async  System.Threading.Tasks.Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            var method = await InvokeMethod("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[]{"String"});
            
            return JsonToRect(method);
        }

        
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            var method = InvokeMethodSync("getSeriesValueBoundingBox", new object[] { PointToJson(world) }, new string[]{"String"});
            
            return JsonToRect(method);
        }

        
        /// <summary>
        /// Returns null both when the browser returns nothing and when the conversion yields null.
        /// </summary>
        public override async  System.Threading.Tasks.Task<object?> GetItemAsync(Point world)
        {
            var method = await InvokeMethod("getItem", new object[] { PointToJson(world) }, new string[]{"String"});
            if (method == null)
            {
                return null;
            }
            
            var castMethodResult = ReturnToObject<object?>(method);
            if (castMethodResult == null)
            {
                return null;
            }
            return castMethodResult;
        }

        
        public override object? GetItem(Point world)
        {
            var method = InvokeMethodSync("getItem", new object[] { PointToJson(world) }, new string[]{"String"});
            if (method == null)
            {
                return null;
            }
            
            var castMethodResult = ReturnToObject<object?>(method);
            if (castMethodResult == null)
            {
                return null;
            }
            return castMethodResult;
        }

        
        /// <summary>
        /// The reply is converted with ReturnToInt. The value returned when no item matches is
        /// decided by the browser side.
        /// </summary>
        public override async  System.Threading.Tasks.Task<int> GetItemIndexAsync(Point world)
        {
            var method = await InvokeMethod("getItemIndex", new object[] { PointToJson(world) }, new string[]{"String"});
            
            return ReturnToInt(method);
        }

        
        public override int GetItemIndex(Point world)
        {
            var method = InvokeMethodSync("getItemIndex", new object[] { PointToJson(world) }, new string[]{"String"});
            
            return ReturnToInt(method);
        }

        /// <summary>
        /// Specifies the type (class) name used for serialization to JSON.
        /// </summary>
        public override string Type => "ColumnFragment";
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

                    
            // Radii are written only when dirty, in the order radiusX, then radiusY.
            if(IsPropDirty("RadiusX"))
            {
                ser.AddNumberProp("radiusX", _radiusX);
            }
                    
            if(IsPropDirty("RadiusY"))
            {
                ser.AddNumberProp("radiusY", _radiusY);
            }
        }
    }
}

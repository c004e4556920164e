using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Custom map imagery.
    /// </summary>
    public class IgbCustomMapImagery 
            : IgbGeographicMapImagery
    {
        /// <summary>
        /// This fixed type name replaces the base imagery's type name.
        /// </summary>
        public override string Type 
        {
            get
            {
                return "CustomMapImagery";
            }
        }
        /// <summary>
        /// The load is skipped when the runtime already reports this module as requested, so
        /// repeated calls do not register it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            
            if (!IgbCustomMapImageryModule.IsLoadRequested(IgBlazor))
                IgbCustomMapImageryModule.Register(IgBlazor);
            
        }




        public IgbCustomMapImagery()
        {
        }



        /// <summary>
        /// This class adds no named children of its own, so only the base lookup can find a match;
        /// otherwise the result is null.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            return null;
        }




        [Parameter]        public string GetTileImageUriScript
        {
            get
            {
                return _getTileImageUriScript;
            }
            set
            {
                _getTileImageUriScript = value;
                // The script name and the delegate share the "GetTileImageUri" ref, so setting
                // either one replaces the ref left by the other.
                OnRefChanged("GetTileImageUri", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _getTileImageUriRef = refName;
                    MarkPropDirty("GetTileImageUriRef");
                });                
            }
        }
        private string _getTileImageUriRef;
        private string _getTileImageUriScript;

        /// <summary>
        /// Provides the URI for a single tile.
        /// </summary>
        [Parameter]        public System.Action<IgbGetTileImageUriArgs> GetTileImageUri
        {
            get
            {
                 return _getTileImageUri;
            }
            set
            {
                // A non-null delegate is registered only when it differs from the current one;
                // assigning the same delegate again does nothing.
                if (value != null)
                {
                    if (value != _getTileImageUri)
                    {
                        _getTileImageUri = value;

                        SetActionHandler(Name, "GetTileImageUri", value, (args) =>
                        {
                        });

                        // The "event:::" value ties the ref to the handler registered just above
                        // rather than to a script name.
                        OnRefChanged("GetTileImageUri", null, "event:::GetTileImageUri", true, false, (refName, oldValue, newValue) =>
                        {
                            _getTileImageUriRef = refName;
                            MarkPropDirty("GetTileImageUriRef");
                        });
                    }
                }
                else
                {
                    // Null clears the delegate, its handler and the ref, and still marks the ref
                    // dirty so that the cleared value is serialized.
                    _getTileImageUri = null;
                    SetActionHandler<IgbGetTileImageUriArgs>(Name, "GetTileImageUri", null, null);

                    OnRefChanged("GetTileImageUri", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _getTileImageUriRef = null;
                        MarkPropDirty("GetTileImageUriRef");
                    });
                }
            }
        }
        private System.Action<IgbGetTileImageUriArgs> _getTileImageUri;


                internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                        
            // The ref is written only after one of the setters has marked it dirty.
            if (IsPropDirty("GetTileImageUriRef"))
                ser.AddStringProp("getTileImageUriRef", _getTileImageUriRef);
        }

    }
}

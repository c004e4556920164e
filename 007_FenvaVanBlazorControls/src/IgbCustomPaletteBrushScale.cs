using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Custom brush palette.
    /// </summary>
    public class IgbCustomPaletteBrushScale 
            : IgbBrushScale
    {
        /// <summary>
        /// This fixed type name replaces the base brush scale's type name.
        /// </summary>
        public override string Type 
        {
            get
            {
                return "CustomPaletteBrushScale";
            }
        }
        /// <summary>
        /// The load is skipped when the runtime already reports this module as requested.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            
            if (!IgbCustomPaletteBrushScaleModule.IsLoadRequested(IgBlazor))
                IgbCustomPaletteBrushScaleModule.Register(IgBlazor);
            
        }




        public IgbCustomPaletteBrushScale()
        {
        }



        /// <summary>
        /// Specifies the brush selection mode.
        /// </summary>
        [Parameter]        public BrushSelectionMode BrushSelectionMode
        {
            get
            {
                return _brushSelectionMode;
            }
            set
            {
                // The first assignment always marks the property dirty, even when it equals the
                // default, so an explicit default is still serialized.
                if (_brushSelectionMode != value || !IsPropDirty("BrushSelectionMode"))
                    MarkPropDirty("BrushSelectionMode");

                _brushSelectionMode = value;
            }
        }
        private BrushSelectionMode _brushSelectionMode;




        /// <summary>
        /// Only the base lookup can find a match here; otherwise the result is null.
        /// </summary>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            return null;
        }

        /// <summary>
        /// Returns the brush for the requested value.
        /// Parameters: index, total
        /// </summary>
        public virtual async Task<string> GetBrush1Async(int index, int total)
        {
            // Both arguments are sent as script numbers, and the result is converted with
            // StringToString.
            object result = await InvokeMethod("getBrush1", new object[] { index, total }, new string[] { "Number", "Number" });
            return StringToString(result);
        }
        /// <summary>
        /// This is the blocking form of GetBrush1Async and uses the same method name and argument
        /// types.
        /// </summary>
        public virtual string GetBrush1(int index, int total)
        {
            object result = InvokeMethodSync("getBrush1", new object[] { index, total }, new string[] { "Number", "Number" });
            return StringToString(result);
        }



        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                        
            // The mode is written only once the setter has marked it dirty.
            if (IsPropDirty("BrushSelectionMode"))
                ser.AddEnumProp("brushSelectionMode", _brushSelectionMode);
        }
    }
}

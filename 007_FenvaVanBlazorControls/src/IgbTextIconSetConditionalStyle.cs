using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Conditional style that picks a built-in icon set through IconType.
    /// </summary>
    public class IgbTextIconSetConditionalStyle : IgbGridCompoundConditionalStyle
    {

        #region Members

        private TextIconSetBuiltInTypes _iconType;

        #endregion

        public override string Type { get { return "TextIconSetConditionalStyle"; } }

        /// <summary>
        /// The module is registered only if no load was requested yet on this runtime, so many
        /// instances share one load.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbTextIconSetConditionalStyleModule.IsLoadRequested(IgBlazor))
                IgbTextIconSetConditionalStyleModule.Register(IgBlazor);
        }
        public IgbTextIconSetConditionalStyle() { }


        [Parameter]
        public  TextIconSetBuiltInTypes IconType {
            get { return _iconType; }
            set { 
                // The first assignment is marked dirty even if it equals the default.
                if (_iconType != value || !IsPropDirty("IconType")) MarkPropDirty("IconType");
                _iconType = value;
            }
        }

        public override object? FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) return res;
            return null;
        }

        /// <summary>
        /// Gets the sub styles.
        /// </summary>
        public async override Task<IgbGridConditionalStyleCollection?> GetSubStylesAsync()
        {
            // A null reply gives null, not an empty collection.
            var result = await InvokeMethod("getSubStyles", new object[0], new string[0]);
			if (result == null) return null;
            IgbGridConditionalStyleCollection? __result_;
			// The collection is created with this style as its owner and filled from the returned
			// array.
			var __result = new IgbGridConditionalStyleCollection(this).Fill(ReturnToObjectArray<IgbGridConditionalStyle>(result));
			if (__result == null) return null;
            __result_ = (IgbGridConditionalStyleCollection)__result;
			return __result_;
			
        }

        /// <summary>
        /// Gets the sub styles.
        /// </summary>
        public override IgbGridConditionalStyleCollection? GetSubStyles()
        {
            // Same call and mapping as GetSubStylesAsync, but through InvokeMethodSync.
            var result = InvokeMethodSync("getSubStyles", new object[0], new string[0]);
			if (result == null) return null;
            IgbGridConditionalStyleCollection? __result_;
			var __result = new IgbGridConditionalStyleCollection(this).Fill(ReturnToObjectArray<IgbGridConditionalStyle>(result));
			if (__result == null) return null;
            __result_ = (IgbGridConditionalStyleCollection)__result;
			return __result_;
			
        }

        /// <summary>
        /// Serialize component and its properties to ser (RendererSerializer)
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
			if (IsPropDirty("IconType")) ser.AddEnumProp("iconType", _iconType);
        }
    }
}

using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Header cell settings layered on text cell info. Each property here is sent to the renderer
    /// only after it has been marked dirty.
    /// </summary>
    public class IgbTextHeaderCellInfo : IgbTextCellInfo
    {

        #region Members

        private bool _isColumnOptionsEnabled;
        private SortIndicatorStyle _sortIndicatorStyle;
        private ColumnOptionsIconAlignment _columnOptionsIconAlignment;
        private string _columnOptionsIconColor;
        private ColumnOptionsIconBehavior _columnOptionsIconBehavior;

        #endregion

        public override string Type { get { return "TextHeaderCellInfo"; } }

        public IgbTextHeaderCellInfo() { }


        [Parameter]
        public  bool IsColumnOptionsEnabled {
            get { return _isColumnOptionsEnabled; }
            set { 
                // The dirty check reads the old value, so it must run before the store. The "not
                // yet dirty" clause means the first assignment is always sent, even when it equals
                // the default.
                if (_isColumnOptionsEnabled != value || !IsPropDirty("IsColumnOptionsEnabled")) MarkPropDirty("IsColumnOptionsEnabled");
                _isColumnOptionsEnabled = value;
            }
        }


        [Parameter]
        public  SortIndicatorStyle SortIndicatorStyle {
            get { return _sortIndicatorStyle; }
            set { 
                if (_sortIndicatorStyle != value || !IsPropDirty("SortIndicatorStyle")) MarkPropDirty("SortIndicatorStyle");
                _sortIndicatorStyle = value;
            }
        }


        [Parameter]
        public  ColumnOptionsIconAlignment ColumnOptionsIconAlignment {
            get { return _columnOptionsIconAlignment; }
            set { 
                if (_columnOptionsIconAlignment != value || !IsPropDirty("ColumnOptionsIconAlignment")) MarkPropDirty("ColumnOptionsIconAlignment");
                _columnOptionsIconAlignment = value;
            }
        }


        [Parameter]
        public  string ColumnOptionsIconColor {
            get { return _columnOptionsIconColor; }
            set { 
                if (_columnOptionsIconColor != value || !IsPropDirty("ColumnOptionsIconColor")) MarkPropDirty("ColumnOptionsIconColor");
                _columnOptionsIconColor = value;
            }
        }


        [Parameter]
        public  ColumnOptionsIconBehavior ColumnOptionsIconBehavior {
            get { return _columnOptionsIconBehavior; }
            set { 
                if (_columnOptionsIconBehavior != value || !IsPropDirty("ColumnOptionsIconBehavior")) MarkPropDirty("ColumnOptionsIconBehavior");
                _columnOptionsIconBehavior = value;
            }
        }

        /// <summary>
        /// Adds no lookups of its own; returns the base result or null.
        /// </summary>
        public override object? FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) return res;
            return null;
        }

        /// <summary>
        /// Serialize component and its properties to ser (RendererSerializer)
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Inherited properties are written first, then the ones declared here.
            base.SerializeCore(ser);
			// Only dirty properties are written, so a property that was never set is left out
			// rather than sent as its default.
			if (IsPropDirty("IsColumnOptionsEnabled")) ser.AddBooleanProp("isColumnOptionsEnabled", _isColumnOptionsEnabled);
			if (IsPropDirty("SortIndicatorStyle")) ser.AddEnumProp("sortIndicatorStyle", _sortIndicatorStyle);
			if (IsPropDirty("ColumnOptionsIconAlignment")) ser.AddEnumProp("columnOptionsIconAlignment", _columnOptionsIconAlignment);
			if (IsPropDirty("ColumnOptionsIconColor")) ser.AddStringProp("columnOptionsIconColor", _columnOptionsIconColor);
			if (IsPropDirty("ColumnOptionsIconBehavior")) ser.AddEnumProp("columnOptionsIconBehavior", _columnOptionsIconBehavior);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
					// bool.ToString gives "True" or "False". It is lowercased here, so true
					// travels as "true".
					if (IsPropDirty("IsColumnOptionsEnabled")) args["isColumnOptionsEnabled"] = _isColumnOptionsEnabled.ToString().ToLower();
					if (IsPropDirty("SortIndicatorStyle")) args["sortIndicatorStyle"] = EnumToString<SortIndicatorStyle>(_sortIndicatorStyle);
					if (IsPropDirty("ColumnOptionsIconAlignment")) args["columnOptionsIconAlignment"] = EnumToString<ColumnOptionsIconAlignment>(_columnOptionsIconAlignment);
					// The colour goes through BrushToString for event args, while SerializeCore
					// writes the raw string.
					if (IsPropDirty("ColumnOptionsIconColor")) args["columnOptionsIconColor"] = BrushToString(_columnOptionsIconColor);
					if (IsPropDirty("ColumnOptionsIconBehavior")) args["columnOptionsIconBehavior"] = EnumToString<ColumnOptionsIconBehavior>(_columnOptionsIconBehavior);
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Properties are assigned from event args while SuppressParentNotify is raised, and it
            // is lowered after the last one.
            SuppressParentNotify = true;
			// Each key is optional, and a missing key keeps the current value. Any value applied
			// here is left dirty by its setter.
			if(args.ContainsKey("isColumnOptionsEnabled"))				IsColumnOptionsEnabled = ReturnToBoolean(args["isColumnOptionsEnabled"]);
			if(args.ContainsKey("sortIndicatorStyle"))				 SortIndicatorStyle = (SortIndicatorStyle)StringToEnum<SortIndicatorStyle>(args["sortIndicatorStyle"]);
			if(args.ContainsKey("columnOptionsIconAlignment"))				 ColumnOptionsIconAlignment = (ColumnOptionsIconAlignment)StringToEnum<ColumnOptionsIconAlignment>(args["columnOptionsIconAlignment"]);
			if(args.ContainsKey("columnOptionsIconColor"))				ColumnOptionsIconColor = ReturnToString(args["columnOptionsIconColor"]);
			if(args.ContainsKey("columnOptionsIconBehavior"))				 ColumnOptionsIconBehavior = (ColumnOptionsIconBehavior)StringToEnum<ColumnOptionsIconBehavior>(args["columnOptionsIconBehavior"]);
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Search-match state passed to the renderer: the match cache and the active match index.
    /// </summary>
    public class IgbSearchInfo : IgbBaseSearchInfo
    {
        public override string Type        { get { return "WebSearchInfo";        } }

        private string _matchInfoCacheRef;
        private object[] _matchInfoCache;
        private string _matchInfoCacheScript;
        private double _activeMatchIndex;

        [Parameter]
        public object[] MatchInfoCache
        {
            get
            {
                return _matchInfoCache;
            }
            set
            {
                var oldValue = _matchInfoCache;
                // Compared by reference, so edits made inside the same array are not detected.
                // Assign a new array to resend it. Reassigning the same instance marks it only
                // when it is not already dirty.
                if (oldValue != value || !IsPropDirty("MatchInfoCache"))
                {
                    MarkPropDirty("MatchInfoCache");
                    _matchInfoCache = value;

                    // Unlike the series references, the array itself is serialized under
                    // "MatchInfoCache". The name kept in _matchInfoCacheRef is not written by this
                    // class.
                    OnRefChanged("MatchInfoCache", oldValue, value, false, false, (refName, old, newValue) => { _matchInfoCacheRef = refName; MarkPropDirty("MatchInfoCacheRef"); });
                }
            }
        }

        [Parameter]
        public string MatchInfoCacheScript
        {
            get
            {
                return _matchInfoCacheScript;
            }
            set
            {
                string oldValue = _matchInfoCacheScript;
                if (oldValue != value || !IsPropDirty("MatchInfoCache"))
                {
                    MarkPropDirty("MatchInfoCache");
                    _matchInfoCacheScript = value;
                    OnRefChanged("MatchInfoCache", oldValue, value, true, false, (refName, old, newValue) => { _matchInfoCacheRef = refName; MarkPropDirty("MatchInfoCacheRef"); });
                }
            }
        }

        /// <summary>
        /// Held as a double and sent as a number. No range or whole-number check is made here.
        /// </summary>
        [Parameter]
        public double ActiveMatchIndex
        {
            get
            {
                return _activeMatchIndex;
            }
            set
            {
                if (_activeMatchIndex != value || !IsPropDirty("ActiveMatchIndex"))
                {
                    MarkPropDirty("ActiveMatchIndex");
                }
                _activeMatchIndex = value;
            }
        }

        public override object FindByName(string name)
        {
            var found = base.FindByName(name);
            if (found != null)
            {
                return found;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("MatchInfoCache"))
            {
                ser.AddArrayProp("matchInfoCache", _matchInfoCache);
            }
            if (IsPropDirty("ActiveMatchIndex"))
            {
                ser.AddNumberProp("activeMatchIndex", _activeMatchIndex);
            }
        }
    }
}

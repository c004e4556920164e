using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Search settings pushed to the browser. Each property is sent only after it has been marked
    /// dirty.
    /// </summary>
    public class IgbBaseSearchInfo : BaseRendererElement
    {
        public override string Type { get { return "WebBaseSearchInfo";  } }

        public IgbBaseSearchInfo(): base()
        {
            
        }

        private  string _searchText;
        [Parameter]
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            // Any assignment leaves SearchText dirty, so even an unchanged value is sent on the
            // next serialize.
            set
            {
                if (_searchText != value || !IsPropDirty("SearchText"))
                {
                    MarkPropDirty("SearchText");
                }
                _searchText = value;
            }
        }

        private  bool _caseSensitive;
        [Parameter]
        public bool CaseSensitive
        {
            get
            {
                return _caseSensitive;
            }
            set
            {
                if (_caseSensitive != value || !IsPropDirty("CaseSensitive"))
                {
                    MarkPropDirty("CaseSensitive");
                }
                _caseSensitive = value;
            }
        }

        private  bool _exactMatch;
        [Parameter]
        public bool ExactMatch
        {
            get
            {
                return _exactMatch;
            }
            set
            {
                if (_exactMatch != value || !IsPropDirty("ExactMatch"))
                {
                    MarkPropDirty("ExactMatch");
                }
                _exactMatch = value;
            }
        }

        /// <summary>
        /// Stored as a double so it can go through AddNumberProp. As with the other properties, any
        /// assignment leaves it dirty.
        /// </summary>
        private  double _matchCount;
        [Parameter]
        public double MatchCount
        {
            get
            {
                return _matchCount;
            }
            set
            {
                if (_matchCount != value || !IsPropDirty("MatchCount"))
                {
                    MarkPropDirty("MatchCount");
                }
                _matchCount = value;
            }
        }

        private  string _content;
        [Parameter]
        public string Content
        {
            get
            {
                return _content;
            }
            set
            {
                if (_content != value || !IsPropDirty("Content"))
                {
                    MarkPropDirty("Content");
                }
                _content = value;
            }
        }

        /// <summary>
        /// There are no child collections here, so only names from the base can match.
        /// </summary>
        public override object FindByName(string name)
        {
            var directiveFound = base.FindByName(name);
            if (directiveFound != null) return directiveFound;

            return null;
        }

        /// <summary>
        /// The element is converted by ObjectToParam and passed with the Json type tag.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Writes only the dirty properties, in a fixed order, under camelCase keys read by the
        /// browser side. A false flag or a zero count is still written once it is dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            
            if (IsPropDirty("SearchText"))
            {
                var val = _searchText;
                ser.AddStringProp("searchText", val);
            }
            if (IsPropDirty("CaseSensitive"))
            {
                var val = _caseSensitive;
                ser.AddBooleanProp("caseSensitive", val);
            }
            if (IsPropDirty("ExactMatch"))
            {
                var val = _exactMatch;
                ser.AddBooleanProp("exactMatch", val);
            }
            if (IsPropDirty("MatchCount"))
            {
                var val = _matchCount;
                ser.AddNumberProp("matchCount", val);
            }
            if (IsPropDirty("Content"))
            {
                var val = _content;
                ser.AddStringProp("content", val);
            }
        }
    }
}

#pragma warning disable 1591
namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Channels;
    
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using Microsoft.JSInterop;


    /// <summary>
    /// Describes search state. It is not abstract, so unlike the base types above it has a
    /// registered constructor. Its metadata also marks it as a plain object.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebBaseSearchInfoDescription : Description
    {
        /// <summary>
        /// Returns the type name for the description.
        /// </summary>
        public virtual string Type { get { return "WebBaseSearchInfo"; } }
        
        private string _searchText;
        private bool _caseSensitive;
        private bool _exactMatch;
        private double _matchCount;
        private string _content;
        
        public WebBaseSearchInfoDescription() {}
        
        [ClientName("searchText")]
        public string SearchText
        {
            get
            {
                return _searchText;
            }

            set
            {
                _searchText = value;
                MarkDirty("SearchText");
            }
        }
        
        /// <summary>
        /// CaseSensitive and ExactMatch are independent flags, and both stay false until set.
        /// </summary>
        [ClientName("caseSensitive")]
        public bool CaseSensitive
        {
            get
            {
                return _caseSensitive;
            }

            set
            {
                _caseSensitive = value;
                MarkDirty("CaseSensitive");
            }
        }
        
        [ClientName("exactMatch")]
        public bool ExactMatch
        {
            get
            {
                return _exactMatch;
            }

            set
            {
                _exactMatch = value;
                MarkDirty("ExactMatch");
            }
        }
        
        /// <summary>
        /// Stored as a double to match "Number:double", so a count of 3 is held as 3.0. Negative or
        /// fractional values are not rejected here.
        /// </summary>
        [ClientName("matchCount")]
        public double MatchCount
        {
            get
            {
                return _matchCount;
            }

            set
            {
                _matchCount = value;
                MarkDirty("MatchCount");
            }
        }
        
        [ClientName("content")]
        public string Content
        {
            get
            {
                return _content;
            }

            set
            {
                _content = value;
                MarkDirty("Content");
            }
        }
    }
}
#pragma warning restore 1591

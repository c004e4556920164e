namespace FenvaVan.Blazor.Controls.Description
{
    using System.ComponentModel;
    using FenvaVan.Blazor.Controls;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class WebFilteringEventArgsDetailDescription: Description
    {
        private WebFilteringExpressionsTreeDescription _filteringExpressions;
        private object _owner;
        private bool _cancel;
        
        public virtual string Type { get { return "WebFilteringEventArgsDetail"; } }
        
        public WebFilteringEventArgsDetailDescription() : base()
        {
            
        }
        
        [ClientName("filteringExpressions")]
        public WebFilteringExpressionsTreeDescription FilteringExpressions
        {
            get
            {
                return _filteringExpressions;
            }
            set
            {
                _filteringExpressions = value;
                MarkDirty("FilteringExpressions");
            }
        }
        
        [ClientName("owner")]
        public object Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
                MarkDirty("Owner");
            }
        }
        
        [ClientName("cancel")]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }
        
        [DontObfuscate]
        static bool __marshalByValue = true;

        [DontObfuscate]
        static string __marshalByValueAlias = "FilteringEventArgsDetail";
    }
}

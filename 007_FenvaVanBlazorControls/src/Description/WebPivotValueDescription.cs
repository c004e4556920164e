using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.Extensions.DependencyInjection;
namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Description of a pivot value. Enabled defaults to false, and the reference members stay null
    /// until set.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class WebPivotValueDescription : Description 
    {
        private String _member;
        private String _displayName;
        private WebPivotAggregatorDescription _aggregate;
        private WebPivotAggregatorDescription[] _aggregateList;
        private Boolean _enabled;
        private Object _styles;
        private String _dataType;
        private String _formatter;
        public virtual String Type => "WebPivotValue";
        public WebPivotValueDescription()
        {
        }
        [ClientName("member")]
        public String Member { get { return _member; } set { _member = value; MarkDirty("Member"); } }
        [ClientName("displayName")]
        public String DisplayName { get { return _displayName; } set { _displayName = value; MarkDirty("DisplayName"); } }
        [ClientName("aggregate")]
        public WebPivotAggregatorDescription Aggregate { get { return _aggregate; } set { _aggregate = value; MarkDirty("Aggregate"); } }
        /// <summary>
        /// The array is kept by reference. Editing its elements in place does not pass through this
        /// setter, so it does not mark AggregateList dirty.
        /// </summary>
        [ClientName("aggregateList")]
        public WebPivotAggregatorDescription[] AggregateList { get { return _aggregateList; } set { _aggregateList = value; MarkDirty("AggregateList"); } }
        [ClientName("enabled")]
        public Boolean Enabled { get { return _enabled; } set { _enabled = value; MarkDirty("Enabled"); } }
        /// <summary>
        /// Typed Object, so any value is accepted and stored as given.
        /// </summary>
        [ClientName("styles")]
        public Object Styles { get { return _styles; } set { _styles = value; MarkDirty("Styles"); } }
        [ClientName("dataType")]
        public String DataType { get { return _dataType; } set { _dataType = value; MarkDirty("DataType"); } }
        /// <summary>
        /// Native reference property. The client name is formatterRef, while the backing field is
        /// _formatter.
        /// </summary>
        [NativeProperty]
        [ClientName("formatterRef")]
        public String FormatterRef { get { return _formatter; } set { _formatter = value; MarkDirty("FormatterRef"); } }
        [DontObfuscate]
        private static Boolean __marshalByValue = true;
        [DontObfuscate]
        private static String __marshalByValueAlias = "PivotValue";
    }
}

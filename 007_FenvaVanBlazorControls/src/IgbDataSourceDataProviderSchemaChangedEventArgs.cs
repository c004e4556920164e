using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Dynamic;
using System.Collections.Immutable;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event args for a schema change. The setters are protected, so values come from within the
    /// class hierarchy, for example from FromEventJson.
    /// </summary>
    public class IgbDataSourceDataProviderSchemaChangedEventArgs : BaseRendererElement
    {
        private DataSourceSchema _schema;
        private int _count;

        public override string Type
        {
            get { return "DataSourceDataProviderSchemaChangedEventArgs"; }
        }

        public IgbDataSourceDataProviderSchemaChangedEventArgs(): base()
        {}

        public DataSourceSchema Schema
        {
            get { return _schema; }
            protected set {
                // Casting both sides to object forces a reference comparison, even if
                // DataSourceSchema defines its own equality operator.
                if ((object)_schema != (object)value || !IsPropDirty("Schema") )
                {
                    MarkPropDirty("Schema");
                }
            
                _schema = value;
            
            }
        }

        public int Count
        {
            get { return _count; }
            protected set {
                if (_count != value || !IsPropDirty("Count") )
                {
                    MarkPropDirty("Count");
                }
            
                _count = value;
            
            }
        }

        /// <summary>
        /// Finds by name a sub-element in the data tree of the control.
        /// This is meant to be used only at design time.
        /// </summary>
        public override object FindByName(string name)
        {
            
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;
            
            
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("Schema"))
            {
                // The double cast always compiles. At run time, a non-null schema that is not a
                // JsonSerializable throws InvalidCastException.
                ser.AddSerializableProp("schema", (JsonSerializable)(object)_schema);
            }
            
            if(IsPropDirty("Count"))
            {
                ser.AddNumberProp("count", _count);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            
            if(IsPropDirty("Count"))
            {
                // Count is sent as its decimal string, for example 42 becomes "42".
                args["count"] = Count.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            
            if (args.ContainsKey("count"))
            {
                // Going through the protected setter marks Count dirty, like any other assignment.
                Count = ReturnToInt(args["count"]);
            }
            SuppressParentNotify = false;
        }
    }
}

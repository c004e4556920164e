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
    /// Data object for data-source events. ToEventJson and FromEventJson move its dirty properties
    /// into and out of the browser argument dictionary.
    /// </summary>
    public class IgbDataSourceAggregatedResult : BaseRendererElement
    {
        private string _itemRef;
        private object _item;
        private string _itemScript;
        private TransactionType _transactionType;
        private string[] _keys;
        private string _valuesRef;
        private object[] _values;
        private string _valuesScript;

        public override string Type
        {
            get { return "DataSourceAggregatedResult"; }
        }

        public IgbDataSourceAggregatedResult(): base()
        {}

        /// <summary>
        /// Gets the result item, which can be either existing or newly created
        /// </summary>
        [Parameter]
        public object Item
        {
            get { return _item; }
            set {
                
            object old = _item;
            
                // Objects are compared by reference, so a new instance with equal content still
                // counts as a change.
                if (old != value || !IsPropDirty("Item") )
                {
                    MarkPropDirty("Item");
                _item = value;
            OnRefChanged("Item", old, value, false, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); });
                }
            
            }
        }

        /// <summary>
        /// Gets the result item, which can be either existing or newly created
        /// </summary>
        [Parameter]
        public string ItemScript
        {
            get { return _itemScript; }
            set {
                
            string old = _itemScript;
            
                // This shares the "Item" dirty key and _itemRef with Item, so the last setter to
                // run decides the ref.
                if (old != value || !IsPropDirty("Item") )
                {
                    MarkPropDirty("Item");
                _itemScript = value;
            OnRefChanged("Item", old, value, true, false, (refName, old, newValue) => { _itemRef = refName; MarkPropDirty("ItemRef"); });
                }
            
            }
        }

        /// <summary>
        /// Gets the transaction type
        /// </summary>
        [Parameter]
        public TransactionType TransactionType
        {
            get { return _transactionType; }
            set {
                if (_transactionType != value || !IsPropDirty("TransactionType") )
                {
                    MarkPropDirty("TransactionType");
                }
            
                _transactionType = value;
            
            }
        }

        /// <summary>
        /// Gets the keys, i.e. the property names, used to aggregate the result item
        /// </summary>
        [Parameter]
        public string[] Keys
        {
            get { return _keys; }
            set {
                // Arrays are compared by reference. Changing elements in place does not mark Keys
                // dirty.
                if (_keys != value || !IsPropDirty("Keys") )
                {
                    MarkPropDirty("Keys");
                }
            
                _keys = value;
            
            }
        }

        /// <summary>
        /// Gets the values of the `Keys` used to aggregate the result item
        /// </summary>
        [Parameter]
        public object[] Values
        {
            get { return _values; }
            set {
                
            object[] old = _values;
            
                // This is a reference comparison, as for Keys. Editing the existing array in place
                // is not detected.
                if (old != value || !IsPropDirty("Values") )
                {
                    MarkPropDirty("Values");
                _values = value;
            OnRefChanged("Values", old, value, false, false, (refName, old, newValue) => { _valuesRef = refName; MarkPropDirty("ValuesRef"); });
                }
            
            }
        }

        /// <summary>
        /// Gets the values of the `Keys` used to aggregate the result item
        /// </summary>
        [Parameter]
        public string ValuesScript
        {
            get { return _valuesScript; }
            set {
                
            string old = _valuesScript;
            
                if (old != value || !IsPropDirty("Values") )
                {
                    MarkPropDirty("Values");
                _valuesScript = value;
            OnRefChanged("Values", old, value, true, false, (refName, old, newValue) => { _valuesRef = refName; MarkPropDirty("ValuesRef"); });
                }
            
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

        /// <summary>
        /// Item is not written by the serializer. It reaches the browser only through ToEventJson.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("TransactionType"))
            {
                ser.AddEnumProp("transactionType", _transactionType);
            }
            
            if(IsPropDirty("Keys"))
            {
                ser.AddArrayProp("keys", _keys);
            }
            
            if(IsPropDirty("Values"))
            {
                ser.AddArrayProp("values", _values);
            }
        }

        private static bool _marshalByValue = true;
        /// <summary>
        /// Only dirty properties get an entry. A property that was never set leaves no key in args.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty("Item"))
            {
                args["item"] = ObjectToParam(Item);
            }
            
            
            if(IsPropDirty("TransactionType"))
            {
                // The enum is sent by name rather than as a number.
                args["transactionType"] = EnumToString<TransactionType>(TransactionType);
            }
            
            if(IsPropDirty("Keys"))
            {
                args["keys"] = StringArrayToString(Keys);
            }
            
            if(IsPropDirty("Values"))
            {
                args["values"] = ObjectArrayToParam(Values);
            }
        }

        /// <summary>
        /// Keys missing from args leave the matching property unchanged. Present keys go through
        /// the public setters, so they mark the properties dirty.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // SuppressParentNotify stays true while these setters run and is set back to false
            // after the last one.
            SuppressParentNotify = true;
            if (args.ContainsKey("item"))
            {
                // Assigning through Item also runs OnRefChanged, which can update _itemRef.
                Item = ConvertReturnValue(args["item"], null, false);
            }
            
            if (args.ContainsKey("transactionType"))
            {
                TransactionType = StringToEnum<TransactionType>(args["transactionType"]);
            }
            
            if (args.ContainsKey("keys"))
            {
                Keys = ReturnToStringArray(args["keys"]);
            }
            
            if (args.ContainsKey("values"))
            {
                Values = ReturnToObjectArray(args["values"]);
            }
            SuppressParentNotify = false;
        }
    }
}

using IgbAttributes = FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Group condition, which can contain child single conditions or child groups.
    /// </summary>
    public class IgbColumnFilterConditionGroup: IgbColumnFilterCondition
    {

                /// <summary>
                /// Only these two fields are serialized. Conditions added through Add are not part
                /// of this object's serialized state.
                /// </summary>
                private bool _usesOrOperator;
        private IgbColumnFilterCondition _item;

        /// <summary>
        /// Creates a new instance of the IgbColumnFilterConditionGroup class.
        /// </summary>
        public IgbColumnFilterConditionGroup()
        {

        }

        

        [Parameter]
        public bool UsesOrOperator
        {
            get { return _usesOrOperator; }
            set
            {
                // Marks dirty on change or on the first assignment, so assigning false to a new
                // group still sends usesOrOperator.
                if(_usesOrOperator != value || !IsPropDirty("UsesOrOperator"))
                {
                    MarkPropDirty("UsesOrOperator");
                }
                _usesOrOperator = value; 
            }
        }
	

        [Parameter]
        public IgbColumnFilterCondition Item
        {
            get { return _item; }
            set
            {
                // Always marks dirty, then detaches the previous item before attaching the new
                // one, so only the current item stays attached.
                MarkPropDirty("Item");
                
                if(_item != null) { DetachChild(_item); }

                if(value != null) { AttachChild(value); }
                _item = value; }
        }
	

        /// <summary>
        /// For internal use of the API. Used to find child objects by name.
        /// </summary>
        public override object? FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            
            object? obj0 = default;

            
            if (obj0 != null)
            {
                return obj0;
            }
            return null;
        }

        /// <summary>
        /// Calls the same browser-side method as the base class, so the answer comes from the
        /// browser-side object's type.
        /// </summary>
        public override async  System.Threading.Tasks.Task<bool> IsGroupAsync()
        {
            var method = await InvokeMethod("isGroup", new object[0]);
            
            return ReturnToBoolean(method);
        }

        
        public override bool IsGroup()
        {
            var method = InvokeMethodSync("isGroup", new object[0]);
            
            return ReturnToBoolean(method);
        }

        
        /// <summary>
        /// The condition is converted with ObjectToParam. The "Json" hint matches it by position in
        /// the argument array.
        /// </summary>
        public async  System.Threading.Tasks.Task AddAsync(IgbColumnFilterCondition condition)
        {
            var method = await InvokeMethod("add", new object[] { ObjectToParam(condition) }, new string[]{"Json"});
            
        }

        
        /// <summary>
        /// The condition is added on the browser side only. Nothing is stored in this .NET object.
        /// </summary>
        public void Add(IgbColumnFilterCondition condition)
        {
            var method = InvokeMethodSync("add", new object[] { ObjectToParam(condition) }, new string[]{"Json"});
            
        }

        
        public async  System.Threading.Tasks.Task RemoveAsync(IgbColumnFilterCondition condition)
        {
            var method = await InvokeMethod("remove", new object[] { ObjectToParam(condition) }, new string[]{"Json"});
            
        }

        
        public void Remove(IgbColumnFilterCondition condition)
        {
            var method = InvokeMethodSync("remove", new object[] { ObjectToParam(condition) }, new string[]{"Json"});
            
        }

        
        /// <summary>
        /// The index is sent with a "Number" hint. What happens when it is out of range is decided
        /// by the browser side.
        /// </summary>
        public async  System.Threading.Tasks.Task RemoveAtAsync(int index)
        {
            var method = await InvokeMethod("removeAt", new object[] { index }, new string[]{"Number"});
            
        }

        
        public void RemoveAt(int index)
        {
            var method = InvokeMethodSync("removeAt", new object[] { index }, new string[]{"Number"});
            
        }

        
        /// <summary>
        /// Clears the browser-side group. UsesOrOperator and Item on this object are left
        /// unchanged.
        /// </summary>
        public async  System.Threading.Tasks.Task ClearAsync()
        {
            var method = await InvokeMethod("clear", new object[0]);
            
        }

        
        public void Clear()
        {
            var method = InvokeMethodSync("clear", new object[0]);
            
        }

        
        /// <summary>
        /// Returns null when the browser returns nothing or the conversion yields null. Otherwise
        /// the array may still hold null entries.
        /// </summary>
        public async  System.Threading.Tasks.Task<IgbColumnFilterCondition?[]?> ToArrayAsync()
        {
            var method = await InvokeMethod("toArray", new object[0]);
            if (method == null)
            {
                return null;
            }
            
            var castMethodResult = ReturnToObjectArray<IgbColumnFilterCondition?>(method);
            if (castMethodResult == null)
            {
                return null;
            }
            return castMethodResult;
        }

        
        /// <summary>
        /// Blocking form of ToArrayAsync with the same null handling.
        /// </summary>
        public IgbColumnFilterCondition?[]? ToArray()
        {
            var method = InvokeMethodSync("toArray", new object[0]);
            if (method == null)
            {
                return null;
            }
            
            var castMethodResult = ReturnToObjectArray<IgbColumnFilterCondition?>(method);
            if (castMethodResult == null)
            {
                return null;
            }
            return castMethodResult;
        }

        /// <summary>
        /// Specifies the type (class) name used for serialization to JSON.
        /// </summary>
        public override string Type => "ColumnFilterConditionGroup";
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

                    
            if(IsPropDirty("UsesOrOperator"))
            {
                ser.AddBooleanProp("usesOrOperator", _usesOrOperator);
            }
                    
            if(IsPropDirty("Item"))
            {
				ser.AddSerializableProp("item", _item);
            }
        }
    }
}

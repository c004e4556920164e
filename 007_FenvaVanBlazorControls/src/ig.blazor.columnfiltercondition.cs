using IgbAttributes = FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base filter condition. It can be either group, or single condition.
    /// </summary>
    public class IgbColumnFilterCondition: BaseRendererElement
    {
        /// <summary>
        /// Creates a new instance of the IgbColumnFilterCondition class.
        /// </summary>
        public IgbColumnFilterCondition()
        {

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
        /// Asks the browser-side object whether it is a group. The answer is converted with
        /// ReturnToBoolean.
        /// </summary>
        public virtual async  System.Threading.Tasks.Task<bool> IsGroupAsync()
        {
            var method = await InvokeMethod("isGroup", new object[0]);
            
            return ReturnToBoolean(method);
        }

        
        /// <summary>
        /// Blocking form of the same query through InvokeMethodSync. IgbColumnFilterConditionGroup
        /// overrides both forms.
        /// </summary>
        public virtual bool IsGroup()
        {
            var method = InvokeMethodSync("isGroup", new object[0]);
            
            return ReturnToBoolean(method);
        }

        /// <summary>
        /// Specifies the type (class) name used for serialization to JSON.
        /// </summary>
        public override string Type => "ColumnFilterCondition";
        /// <summary>
        /// This type has no properties of its own, so only the base state is written.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        }
    }
}

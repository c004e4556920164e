using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;
namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// A description of OthersCategoryContext
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public  class OthersCategoryContextDescription : Description
    {

        /// <summary>
        /// Holds a reference string to the grouped items, not the items themselves. The metadata
        /// types it as a DataRef.
        /// </summary>
        private string _itemsRef;

        /// <summary>
        /// The type of this component.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "OthersCategoryContext";
            }
        }
        
        public OthersCategoryContextDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the IItemsCollection instance which represents the currently grouped data items, the context of the Callout Template.
        /// </summary>
        [ClientName("itemsRef")]
        public string ItemsRef
        {
            get
            {
                return _itemsRef;
            }
            set
            {
                _itemsRef = value;
                MarkDirty("ItemsRef");
            }
        }

        /// <summary>
        /// This field name matches the "__marshalByValue" metadata key, and the alias matches Type.
        /// Rename all three together.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "OthersCategoryContext";
    }
}

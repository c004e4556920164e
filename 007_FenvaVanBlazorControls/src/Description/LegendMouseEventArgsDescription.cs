using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Property bag for the client type named by Type. Each setter stores the value and marks the
    /// C# property name dirty. It does not compare with the old value, so assigning the same
    /// reference again still marks it.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class LegendMouseEventArgsDescription : Description
    {
        #region Members

        private string _itemRef;

        private string _legendItemRef;


        #endregion Members

        /// <summary>
        /// EXCLUDE
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must match the name that LegendMouseEventArgsDescriptionMetadata passes to
                // RegisterDescriptionConstructor and Register. Otherwise a description created by
                // name will not map to this class.
                return "LegendMouseEventArgs";
            }
        }

        /// <summary>Members</summary>
        public LegendMouseEventArgsDescription()
        {
        }

        /// <summary>Members</summary>
        [ClientName("itemRef")]
        public string ItemRef
        {
            get
            {
                return _itemRef;
            }
            set
            {
                _itemRef = value;
				// The dirty name is the C# name "ItemRef", which is also the metadata key, not the
				// client name "itemRef".
				MarkDirty("ItemRef");
            }
        }

        /// <summary>Members</summary>
        [ClientName("legendItemRef")]
        public string LegendItemRef
        {
            get
            {
                return _legendItemRef;
            }
            set
            {
                _legendItemRef = value;
				MarkDirty("LegendItemRef");
            }
        }
    
    }
}

using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;
using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Inherits the base resolver's members. Type overrides the base name so that creating
    /// "LinearContourValueResolver" by name yields this subclass.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class LinearContourValueResolverDescription : ContourValueResolverDescription
    {
        #region Members

        private int _valueCount;


        #endregion Members

        /// <inheritdoc/>
        public override string Type
        {
            get
            {
                return "LinearContourValueResolver";
            }
        }

        /// <summary>Members</summary>
        public LinearContourValueResolverDescription()
        {
        }

        /// <summary>Members</summary>
        [ClientName("valueCount")]
        public int ValueCount
        {
            get
            {
                return _valueCount;
            }
            set
            {
                _valueCount = value;
				// Any int, including zero or a negative count, is stored unchanged and marked
				// dirty. No range is enforced here.
				MarkDirty("ValueCount");
            }
        }
    
    }
}

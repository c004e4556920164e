using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Filter row layout built on DefinitionBaseDescription, adding four padding values.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FilterRowDefinitionDescription : DefinitionBaseDescription
    {
        public override string Type
        {
            get
            {
                return "FilterRowDefinition";
            }
        }
        public FilterRowDefinitionDescription()
        {
        }
        /// <summary>
        /// The paddings are ints that default to 0. Negative values are not rejected here.
        /// </summary>
        private int _paddingLeft;
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return _paddingLeft;
            }
            set
            {
                _paddingLeft = value;
                MarkDirty("PaddingLeft");
            }
        }
        private int _paddingTop;
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return _paddingTop;
            }
            set
            {
                _paddingTop = value;
                MarkDirty("PaddingTop");
            }
        }
        private int _paddingRight;
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return _paddingRight;
            }
            set
            {
                _paddingRight = value;
                MarkDirty("PaddingRight");
            }
        }
        private int _paddingBottom;
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }
            set
            {
                _paddingBottom = value;
                MarkDirty("PaddingBottom");
            }
        }
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "FilterRowDefinition";
    }
}

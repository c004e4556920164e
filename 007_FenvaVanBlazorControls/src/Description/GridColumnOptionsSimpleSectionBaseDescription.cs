using System.Runtime.CompilerServices;
using System;
using FenvaVan.Blazor.Controls.Description;





namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Base for sections that carry a single caption. Subclasses such as the move section add their
    /// own captions on top.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class GridColumnOptionsSimpleSectionBaseDescription 
        : GridColumnOptionsSectionBaseDescription
    {
        private string _caption;
        private bool _showCaption;

        public override string Type
        {
            get
            {
                return "GridColumnOptionsSimpleSectionBase";
            }
        }

        public GridColumnOptionsSimpleSectionBaseDescription()
        {
        } 

        [ClientName("caption")]
        public string Caption
        {
            get
            {
                var value = _caption;
                return value;
            }

            set
            {
                _caption = value;
                MarkDirty("Caption");            
            }
        }
        
        /// <summary>
        /// Starts false. Caption and ShowCaption are stored and marked dirty independently of each
        /// other.
        /// </summary>
        [ClientName("showCaption")]
        public bool ShowCaption
        {
            get
            {
                var value = _showCaption;
                return value;
            }

            set
            {
                _showCaption = value;
                MarkDirty("ShowCaption");            
            }
        }        
    }
}

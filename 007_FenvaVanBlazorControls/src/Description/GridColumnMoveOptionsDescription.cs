using System.Runtime.CompilerServices;
using System;





namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// The move section of the menu: the simple-section caption settings plus captions for moving
    /// left and right.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class GridColumnMoveOptionsDescription 
        : GridColumnOptionsSimpleSectionBaseDescription
    {
        private string _moveLeftCaption;
        private string _moveRightCaption;

        public override string Type
        {
            get
            {
                return "GridColumnMoveOptions";
            }
        }

        public GridColumnMoveOptionsDescription()
        {
        } 


        /// <summary>
        /// Kept in its own field, apart from GridColumnOptionsDescription.MoveLeftCaption. Setting
        /// either one leaves the other unchanged.
        /// </summary>
        [ClientName("moveLeftCaption")]
        public string MoveLeftCaption
        {
            get
            {
                var value = _moveLeftCaption;
                return value;
            }

            set
            {
                _moveLeftCaption = value;
                MarkDirty("MoveLeftCaption");            
            }
        }
        
        [ClientName("moveRightCaption")]
        public string MoveRightCaption
        {
            get
            {
                var value = _moveRightCaption;
                return value;
            }

            set
            {
                _moveRightCaption = value;
                MarkDirty("MoveRightCaption");            
            }
        }        
    }
}

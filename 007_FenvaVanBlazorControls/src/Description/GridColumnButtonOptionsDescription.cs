namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridColumnButtonOptionsDescription : GridColumnOptionsSectionBaseDescription
    {
        string _applyButtonCaption;
        string _cancelButtonCaption;
        string _applyButtonClick;
        string _cancelButtonClick;


        /// <summary>
        /// Overrides the base Type so that the name matches "GridColumnButtonOptions" in the
        /// metadata.
        /// </summary>
        public override String Type
        {
            get
            {
                return "GridColumnButtonOptions";
            }
        }

        public GridColumnButtonOptionsDescription()
        {

        }



        [ClientName("applyButtonCaption")]
        public string ApplyButtonCaption
        {
            get
            {
                return _applyButtonCaption;
            }

            set
            {
                _applyButtonCaption = value;
                MarkDirty("ApplyButtonCaption");
            }
        }

        [ClientName("cancelButtonCaption")]
        public string CancelButtonCaption
        {
            get
            {
                return _cancelButtonCaption;
            }

            set
            {
                _cancelButtonCaption = value;
                MarkDirty("CancelButtonCaption");
            }
        }

        /// <summary>
        /// The backing field is _applyButtonClick, but MarkDirty and the metadata key use
        /// ApplyButtonClickRef. The client key is applyButtonClickRef.
        /// </summary>
        [NativeProperty]
        [ClientName("applyButtonClickRef")]
        public string ApplyButtonClickRef
        {
            get
            {
                return _applyButtonClick;
            }

            set
            {
                _applyButtonClick = value;
                MarkDirty("ApplyButtonClickRef");
            }
        }

        /// <summary>
        /// Follows the same naming split as ApplyButtonClickRef. Only the property name is used as
        /// the metadata key.
        /// </summary>
        [NativeProperty]
        [ClientName("cancelButtonClickRef")]
        public string CancelButtonClickRef
        {
            get
            {
                return _cancelButtonClick;
            }

            set
            {
                _cancelButtonClick = value;
                MarkDirty("CancelButtonClickRef");
            }
        }
    }
}

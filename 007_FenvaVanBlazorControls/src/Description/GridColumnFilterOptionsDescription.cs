namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    [DontHide]
    [DontObfuscate]
    public class GridColumnFilterOptionsDescription : GridColumnOptionsSectionBaseDescription
    {
        string _clearColumnFiltersCaption;
        string _filterListPlaceholderText;
        string _filterListDensity;
        string _actualFilterListDensity;
        string _textFilterCaption;


        public override String Type
        {
            get
            {
                return "GridColumnFilterOptions";
            }
        }

        public GridColumnFilterOptionsDescription()
        {

        }



        [ClientName("clearColumnFiltersCaption")]
        public string ClearColumnFiltersCaption
        {
            get
            {
                return _clearColumnFiltersCaption;
            }

            set
            {
                _clearColumnFiltersCaption = value;
                MarkDirty("ClearColumnFiltersCaption");
            }
        }

        [ClientName("filterListPlaceholderText")]
        public string FilterListPlaceholderText
        {
            get
            {
                return _filterListPlaceholderText;
            }

            set
            {
                _filterListPlaceholderText = value;
                MarkDirty("FilterListPlaceholderText");
            }
        }

        /// <summary>
        /// Holds a ControlDisplayDensity name, one of Auto, Comfortable, Cosy, Compact or Minimal.
        /// The setter does not validate it.
        /// </summary>
        [ClientName("filterListDensity")]
        public string FilterListDensity
        {
            get
            {
                return _filterListDensity;
            }

            set
            {
                _filterListDensity = value;
                MarkDirty("FilterListDensity");
            }
        }

        /// <summary>
        /// Uses the same allowed names as FilterListDensity. Setting it marks only
        /// ActualFilterListDensity dirty.
        /// </summary>
        [ClientName("actualFilterListDensity")]
        public string ActualFilterListDensity
        {
            get
            {
                return _actualFilterListDensity;
            }

            set
            {
                _actualFilterListDensity = value;
                MarkDirty("ActualFilterListDensity");
            }
        }

        [ClientName("textFilterCaption")]
        public string TextFilterCaption
        {
            get
            {
                return _textFilterCaption;
            }

            set
            {
                _textFilterCaption = value;
                MarkDirty("TextFilterCaption");
            }
        }
    }
}

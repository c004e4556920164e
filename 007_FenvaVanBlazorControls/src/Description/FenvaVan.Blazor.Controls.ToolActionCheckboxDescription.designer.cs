namespace FenvaVan.Blazor.Controls.Description
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Text.Json.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    

    /// <summary>
    /// Represents the description that describes how the object ToolActionCheckbox is serialized and deserialized.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ToolActionCheckboxDescription : ToolActionDescription
    {
        /// <summary>
        /// Gets the type of the object that this description represents.
        /// </summary>
        public override string Type { get => "ToolActionCheckbox"; }

        /// <summary>
        /// Creates a new instance of the <see cref="ToolActionCheckboxDescription"/> class.
        /// </summary>
        public ToolActionCheckboxDescription()
            : base()
        {
        }
        private bool _isChecked;

        /// <summary>
        /// Returns or sets the IsChecked of this ToolActionCheckbox
        /// </summary>
        [ClientName("isChecked")]
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                MarkDirty("IsChecked");
            }
        }
        private string _uncheckedBackgroundColor;

        /// <summary>
        /// Returns or sets the UncheckedBackgroundColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("uncheckedBackgroundColor")]
        public string UncheckedBackgroundColor
        {
            get
            {
                return _uncheckedBackgroundColor;
            }
            set
            {
                _uncheckedBackgroundColor = value;
                MarkDirty("UncheckedBackgroundColor");
            }
        }
        private string _actualUncheckedBackgroundColor;

        /// <summary>
        /// Returns or sets the ActualUncheckedBackgroundColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("actualUncheckedBackgroundColor")]
        public string ActualUncheckedBackgroundColor
        {
            get
            {
                return _actualUncheckedBackgroundColor;
            }
            set
            {
                _actualUncheckedBackgroundColor = value;
                MarkDirty("ActualUncheckedBackgroundColor");
            }
        }
        private string _checkedBackgroundColor;

        /// <summary>
        /// Returns or sets the CheckedBackgroundColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("checkedBackgroundColor")]
        public string CheckedBackgroundColor
        {
            get
            {
                return _checkedBackgroundColor;
            }
            set
            {
                _checkedBackgroundColor = value;
                MarkDirty("CheckedBackgroundColor");
            }
        }
        private string _actualCheckedBackgroundColor;

        /// <summary>
        /// Returns or sets the ActualCheckedBackgroundColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("actualCheckedBackgroundColor")]
        public string ActualCheckedBackgroundColor
        {
            get
            {
                return _actualCheckedBackgroundColor;
            }
            set
            {
                _actualCheckedBackgroundColor = value;
                MarkDirty("ActualCheckedBackgroundColor");
            }
        }
        private string _uncheckedBorderColor;

        /// <summary>
        /// Returns or sets the UncheckedBorderColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("uncheckedBorderColor")]
        public string UncheckedBorderColor
        {
            get
            {
                return _uncheckedBorderColor;
            }
            set
            {
                _uncheckedBorderColor = value;
                MarkDirty("UncheckedBorderColor");
            }
        }
        private string _actualUncheckedBorderColor;

        /// <summary>
        /// Returns or sets the ActualUncheckedBorderColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("actualUncheckedBorderColor")]
        public string ActualUncheckedBorderColor
        {
            get
            {
                return _actualUncheckedBorderColor;
            }
            set
            {
                _actualUncheckedBorderColor = value;
                MarkDirty("ActualUncheckedBorderColor");
            }
        }
        private string _checkedBorderColor;

        /// <summary>
        /// Returns or sets the CheckedBorderColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("checkedBorderColor")]
        public string CheckedBorderColor
        {
            get
            {
                return _checkedBorderColor;
            }
            set
            {
                _checkedBorderColor = value;
                MarkDirty("CheckedBorderColor");
            }
        }
        private string _actualCheckedBorderColor;

        /// <summary>
        /// Returns or sets the ActualCheckedBorderColor of this ToolActionCheckbox
        /// </summary>
        [ClientName("actualCheckedBorderColor")]
        public string ActualCheckedBorderColor
        {
            get
            {
                return _actualCheckedBorderColor;
            }
            set
            {
                _actualCheckedBorderColor = value;
                MarkDirty("ActualCheckedBorderColor");
            }
        }
    }
}

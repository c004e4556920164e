using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Category angle axis that adds a value member path and settings for an "others" category.
    /// Type gives the key used by its metadata and module.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ProportionalCategoryAngleAxisDescription : CategoryAngleAxisDescription
    {
        private string _valueMemberPath;
        private double _othersCategoryThreshold;
        private string _othersCategoryType;
        private string _othersCategoryText;

        public override string Type
        {
            get
            {
                return "ProportionalCategoryAngleAxis";
            }
        }
        public ProportionalCategoryAngleAxisDescription()
        {
        }

        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                _valueMemberPath = value;
                MarkDirty("ValueMemberPath");
            }
        }
        [ClientName("othersCategoryThreshold")]
        public double OthersCategoryThreshold
        {
            get
            {
                return _othersCategoryThreshold;
            }
            set
            {
                // There is no range check: any double, including NaN or a negative value, is
                // stored and marked dirty.
                _othersCategoryThreshold = value;
                MarkDirty("OthersCategoryThreshold");
            }
        }
        [ClientName("othersCategoryType")]
        public string OthersCategoryType
        {
            get
            {
                return _othersCategoryType;
            }
            set
            {
                // Kept as a plain string; the metadata lists Number and Percent as its allowed
                // names.
                _othersCategoryType = value;
                MarkDirty("OthersCategoryType");
            }
        }
        [ClientName("othersCategoryText")]
        public string OthersCategoryText
        {
            get
            {
                return _othersCategoryText;
            }
            set
            {
                _othersCategoryText = value;
                MarkDirty("OthersCategoryText");
            }
        }
    }
}

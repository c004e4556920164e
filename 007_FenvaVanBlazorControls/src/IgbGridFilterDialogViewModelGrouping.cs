using System;
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One grouping, described by a start index, an end index and an OR flag. Nothing here checks
    /// that StartIndex is at most EndIndex.
    /// </summary>
    public class IgbGridFilterDialogViewModelGrouping : BaseRendererElement
    {
        public override string Type => "GridFilterDialogViewModelGrouping";

        int _startIndex;

        int _endIndex;

        bool _isOrGrouping;

        [Parameter]
        public int StartIndex
        {
            get
            {
                return _startIndex;
            }
            // Marks dirty on a change or on first assignment, so an index of 0 is still sent once
            // it has been set.
            set
            {
                if (_startIndex != value || !IsPropDirty(nameof(StartIndex)))
                {
                    MarkPropDirty(nameof(StartIndex));
                }
                _startIndex = value;
            }
        }

        [Parameter]
        public int EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                if (_endIndex != value || !IsPropDirty(nameof(EndIndex)))
                {
                    MarkPropDirty(nameof(EndIndex));
                }
                _endIndex = value;
            }
        }

        [Parameter]
        public bool IsOrGrouping
        {
            get
            {
                return _isOrGrouping;
            }
            set
            {
                if (_isOrGrouping != value || !IsPropDirty(nameof(IsOrGrouping)))
                {
                    MarkPropDirty(nameof(IsOrGrouping));
                }
                _isOrGrouping = value;
            }
        }  

        public IgbGridFilterDialogViewModelGrouping() : base()
        {
        }

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
                return baseFound;

            object found = null;
            if (found != null)
                return found;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Each field is written only if dirty. An unset EndIndex is left out rather than sent
            // as 0.
            if (IsPropDirty(nameof(StartIndex)))
            {
                ser.AddNumberProp("startIndex", _startIndex);
            }
            if (IsPropDirty(nameof(EndIndex)))
            {
                ser.AddNumberProp("endIndex", _endIndex);
            }
            if (IsPropDirty(nameof(IsOrGrouping)))
            {
                ser.AddBooleanProp("isOrGrouping", _isOrGrouping);
            }
        }
    }
}

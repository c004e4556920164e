using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Model of the filter dialog. It holds scalar settings, a row list created on first read, and
    /// range operations run on the browser side by index.
    /// </summary>
    public class IgbGridFilterDialogViewModel : BaseRendererElement
    {
        public override string Type => "GridFilterDialogViewModel";

        DataSourceSchemaPropertyType _propertyType;

        bool _isTopLevelOr;

        int _maxGroupingLevels;

        IgbGridFilterDialogViewModelRowCollection _rows;

        [Parameter]
        public DataSourceSchemaPropertyType PropertyType
        {
            get
            {
                return _propertyType;
            }
            // Marks dirty on a change or on first assignment, so the default enum value is still
            // sent once it has been set.
            set
            {
                if (_propertyType != value || !IsPropDirty(nameof(PropertyType)))
                {
                    MarkPropDirty(nameof(PropertyType));
                }
                _propertyType = value;
            }
        }

        [Parameter]
        public bool IsTopLevelOr
        {
            get
            {
                return _isTopLevelOr;
            }
            set
            {
                if (_isTopLevelOr != value || !IsPropDirty(nameof(IsTopLevelOr)))
                {
                    MarkPropDirty(nameof(IsTopLevelOr));
                }
                _isTopLevelOr = value;
            }
        }

        [Parameter]
        public int MaxGroupingLevels
        {
            get
            {
                return _maxGroupingLevels;
            }
            // No range check here. Any int assigned, zero or negative included, is sent as a
            // number.
            set
            {
                if (_maxGroupingLevels != value || !IsPropDirty(nameof(MaxGroupingLevels)))
                {
                    MarkPropDirty(nameof(MaxGroupingLevels));
                }
                _maxGroupingLevels = value;
            }
        }

        public IgbGridFilterDialogViewModelRowCollection Rows
        {
            // Reading Rows creates an empty collection bound to this model under "Rows" but does
            // not mark it dirty. Only the setter does that.
            get
            {
                if (_rows == null)
                {
                    _rows = new IgbGridFilterDialogViewModelRowCollection(this, "Rows");
                }
                return _rows;
            }
            // Assigning the same instance again marks dirty only the first time. Changes made
            // inside the collection do not pass through this setter.
            set
            {
                if (_rows != value || !IsPropDirty(nameof(Rows)))
                {
                    MarkPropDirty(nameof(Rows));
                }
                _rows = value;
            }
        }  

        public IgbGridFilterDialogViewModel() : base()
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

            // Rows are searched only after the base lookup fails, and only when the collection
            // exists and reports the name.
            if (_rows != null && _rows.HasName(name))
            {
                return _rows.FindByName(name);
            }
            return null;
        }

        public async Task AddNewRowAsync()
        {

            await InvokeMethod("addNewRow", new object[] {  }, new string[] {  });
        }

        public void AddNewRow()
        {

            InvokeMethodSync("addNewRow", new object[] {  }, new string[] {  });
        }

        /// <summary>
        /// Indices go as "Number" arguments in the order start, end. The reply is turned into a
        /// bool by ReturnToBoolean.
        /// </summary>
        public async Task<bool> CanGroupRangeAsync(int startIndex, int endIndex)
        {

            object result = await InvokeMethod("canGroupRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });


            return (bool)ReturnToBoolean(result);
        }

        public bool CanGroupRange(int startIndex, int endIndex)
        {

            object result = InvokeMethodSync("canGroupRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });


            return (bool)ReturnToBoolean(result);
        }

        public async Task UngroupRangeAsync(int startIndex, int endIndex)
        {

            await InvokeMethod("ungroupRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });
        }

        public void UngroupRange(int startIndex, int endIndex)
        {

            InvokeMethodSync("ungroupRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });
        }

        public async Task<bool> TargetingRangeAsync(int startIndex, int endIndex)
        {

            object result = await InvokeMethod("targetingRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });


            return (bool)ReturnToBoolean(result);
        }

        public bool TargetingRange(int startIndex, int endIndex)
        {

            object result = InvokeMethodSync("targetingRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });


            return (bool)ReturnToBoolean(result);
        }

        public async Task ToggleRangeAsync(int startIndex, int endIndex)
        {

            await InvokeMethod("toggleRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });
        }

        public void ToggleRange(int startIndex, int endIndex)
        {

            InvokeMethodSync("toggleRange", new object[] { startIndex, endIndex }, new string[] { "Number", "Number" });
        }

        /// <summary>
        /// isOrGrouping is converted by BooleanToString and tagged "bool". The argument and tag
        /// arrays must stay aligned position by position.
        /// </summary>
        public async Task GroupRangeAsync(int startIndex, int endIndex, bool isOrGrouping)
        {

            await InvokeMethod("groupRange", new object[] { startIndex, endIndex, BooleanToString(isOrGrouping) }, new string[] { "Number", "Number", "bool" });
        }

        public void GroupRange(int startIndex, int endIndex, bool isOrGrouping)
        {

            InvokeMethodSync("groupRange", new object[] { startIndex, endIndex, BooleanToString(isOrGrouping) }, new string[] { "Number", "Number", "bool" });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(PropertyType)))
            {
                ser.AddEnumProp("propertyType", _propertyType);
            }
            if (IsPropDirty(nameof(IsTopLevelOr)))
            {
                ser.AddBooleanProp("isTopLevelOr", _isTopLevelOr);
            }
            if (IsPropDirty(nameof(MaxGroupingLevels)))
            {
                ser.AddNumberProp("maxGroupingLevels", _maxGroupingLevels);
            }
            // When Rows is dirty, the whole row list is written, not only the rows that changed.
            if (IsPropDirty(nameof(Rows)))
            {
                    var list = _rows;
                    ser.AddCollectionProp<IgbGridFilterDialogViewModelRow>("rows", list);
            }
        }
    }
}

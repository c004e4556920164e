using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Dynamic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Toolbar action with a drop-down list. Only dirty properties are sent to the renderer.
    /// </summary>
    public class IgbToolActionCombo : IgbToolAction
    {

        public override string Type
        {
            get
            {
                return "ToolActionCombo";
            }
        }

        /// <summary>
        /// Registers the module only when this runtime has not requested it yet.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbToolActionComboModule.IsLoadRequested(IgBlazor))
            {
                IgbToolActionComboModule.Register(IgBlazor);
            }
                
        }

        /// <summary>
        /// The data source reaches the renderer as a reference name held in _dataSourceRef, not as
        /// a value.
        /// </summary>
        private string _dataSourceRef;
        private Object _dataSource;
        /// <summary>
        /// Gets or sets the data souce.
        /// </summary>
        [Parameter]
        public Object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var __oldValue = _dataSource;
                // The first set always marks the property dirty. After that, only a different
                // object reference marks it again.
                if (__oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    // Marking DataSourceRef dirty in the callback is what makes SerializeCore
                    // write the new name.
                    OnRefChanged("DataSource", __oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string _dataSourceScript;
        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set
            {
                var __oldValue = _dataSourceScript;
                // Shares the DataSource flag and reference name. The true argument marks the value
                // as a script.
                if (__oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    OnRefChanged("DataSource", __oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string _displayMemberPath;
        /// <summary>
        /// Gets or sets the data member path.
        /// </summary>
        [Parameter]
        public string DisplayMemberPath
        {
            get
            {
                return _displayMemberPath;
            }
            set
            {
                if (_displayMemberPath != value || !IsPropDirty("DisplayMemberPath"))
                {
                    MarkPropDirty("DisplayMemberPath");
                }
                _displayMemberPath = value;
            }
        }

        private string _valueMemberPath;
        /// <summary>
        /// Gets or sets the data member path.
        /// </summary>
        [Parameter]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                if (_valueMemberPath != value || !IsPropDirty("ValueMemberPath"))
                {
                    MarkPropDirty("ValueMemberPath");
                }
                _valueMemberPath = value;
            }
        }

        /// <summary>
        /// Gets the current selection.
        /// </summary>
        private IgbLayoutSelectedItemsCollection _selectedValues;
        
        public IgbLayoutSelectedItemsCollection SelectedValues
        {
            get
            {
                // Created on first read without being marked dirty, so reading alone never sends
                // it.
                if (_selectedValues == null)
                {
                    _selectedValues = new IgbLayoutSelectedItemsCollection(this, "SelectedValues");
                }
                return _selectedValues;
            }
            set
            {
                if (_selectedValues != value || !IsPropDirty("SelectedValues"))
                {
                    MarkPropDirty("SelectedValues");
                }
                _selectedValues = value;
            }
        }

        /// <summary>
        /// Only the base lookup is used here. The selection collection is not searched.
        /// </summary>
        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only the reference name is written for the data source.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty("DisplayMemberPath"))
            {
                ser.AddStringProp("displayMemberPath", _displayMemberPath);
            }
            if (IsPropDirty("ValueMemberPath"))
            {
                ser.AddStringProp("valueMemberPath", _valueMemberPath);
            }
            // The whole collection is sent whenever the flag is set.
            if (IsPropDirty("SelectedValues"))
            {
                var collection = _selectedValues;
                ser.AddCollectionProp("selectedValues", collection);
            }
        }
    }

}

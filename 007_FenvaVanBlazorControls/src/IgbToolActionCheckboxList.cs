using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Dynamic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Toolbar action that shows a checkbox list. Setters only record which properties changed, and
    /// SerializeCore then sends just those to the renderer.
    /// </summary>
    public class IgbToolActionCheckboxList : IgbToolAction
    {

        public override string Type
        {
            get
            {
                return "ToolActionCheckboxList";
            }
        }

        /// <summary>
        /// Registers the browser-side module only when this runtime has not requested it yet, so
        /// later instances skip registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbToolActionCheckboxListModule.IsLoadRequested(IgBlazor))
            {
                IgbToolActionCheckboxListModule.Register(IgBlazor);
            }
                
        }

        /// <summary>
        /// The data source reaches the renderer as a reference name rather than as a value.
        /// _dataSourceRef holds the name that OnRefChanged reports.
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
                // The first assignment marks the property dirty even when the value is unchanged,
                // so an explicit default is still sent. Objects compare by reference, so a
                // different object with equal contents counts as a change.
                if (__oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    // The callback receives the name the new value is referenced by. Marking
                    // DataSourceRef dirty is what makes SerializeCore write it.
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
                // Shares the DataSource dirty flag and reference name with DataSource. The true
                // argument tells OnRefChanged that the value is a script and not an object.
                if (__oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSourceScript = value;
                    OnRefChanged("DataSource", __oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string _selectedMemberPath;
        /// <summary>
        /// Gets or sets the selectd member path.
        /// </summary>
        [Parameter]
        public string SelectedMemberPath
        {
            get
            {
                return _selectedMemberPath;
            }
            set
            {
                // Strings compare by value, so after the first set, reassigning an equal string
                // does not mark the property again.
                if (_selectedMemberPath != value || !IsPropDirty("SelectedMemberPath"))
                {
                    MarkPropDirty("SelectedMemberPath");
                }
                _selectedMemberPath = value;
            }
        }

        private bool _showSelectAll;
        /// <summary>
        /// Gets or sets whether the Sekect All option is shown.
        /// </summary>
        [Parameter]
        public bool ShowSelectAll
        {
            get
            {
                return _showSelectAll;
            }
            set
            {
                if (_showSelectAll != value || !IsPropDirty("ShowSelectAll"))
                {
                    MarkPropDirty("ShowSelectAll");
                }
                _showSelectAll = value;
            }
        }

        private string _dataMemberPath;
        /// <summary>
        /// Gets or sets the data member path.
        /// </summary>
        [Parameter]
        public string DataMemberPath
        {
            get
            {
                return _dataMemberPath;
            }
            set
            {
                if (_dataMemberPath != value || !IsPropDirty("DataMemberPath"))
                {
                    MarkPropDirty("DataMemberPath");
                }
                _dataMemberPath = value;
            }
        }

        private string[] _primaryKey;
        [Parameter]
        public string[] PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                // Arrays compare by reference, so changing elements of the current array in place
                // is not detected.
                if (_primaryKey != value || !IsPropDirty("PrimaryKey"))
                {
                    MarkPropDirty("PrimaryKey");
                }
                _primaryKey = value;
            }
        }

        private IgbLayoutSelectedKeysCollection _selectedKeys;
        public IgbLayoutSelectedKeysCollection SelectedKeys
        {
            get
            {
                // Created on first read without being marked dirty, so reading it alone never
                // sends an empty collection.
                if (_selectedKeys == null)
                {
                    _selectedKeys = new IgbLayoutSelectedKeysCollection(this, "SelectedKeys");
                }
                return _selectedKeys;
            }
            set
            {
                if (_selectedKeys != value || !IsPropDirty("SelectedKeys"))
                {
                    MarkPropDirty("SelectedKeys");
                }
                _selectedKeys = value;
            }
        }

        private ToolActionCheckboxListIndexType _indexType;
        [Parameter]
        public ToolActionCheckboxListIndexType IndexType
        {
            get
            {
                return _indexType;
            }
            set
            {
                if (_indexType != value || !IsPropDirty("IndexType"))
                {
                    MarkPropDirty("IndexType");
                }
                _indexType = value;
            }
        }

        /// <summary>
        /// Base lookup wins, and selected keys are searched only when it finds nothing.
        /// </summary>
        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

            // Checks the field rather than the property so that a lookup never creates the
            // collection.
            if (_selectedKeys != null && _selectedKeys.HasName(name))
            {
                return _selectedKeys.FindByName(name);    
            }            

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only the reference name is written here. A dirty DataSource flag on its own produces
            // nothing in this method.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty("SelectedMemberPath"))
            {
                ser.AddStringProp("selectedMemberPath", _selectedMemberPath);
            }
            if (IsPropDirty("ShowSelectAll"))
            {
                ser.AddBooleanProp("showSelectAll", _showSelectAll);
            }
            if (IsPropDirty("DataMemberPath"))
            {
                ser.AddStringProp("dataMemberPath", _dataMemberPath);
            }
            if (IsPropDirty("PrimaryKey"))
            {
                ser.AddArrayProp("primaryKey", _primaryKey);
            }
            if (IsPropDirty("SelectedKeys"))
            {
                var collection = _selectedKeys;
                ser.AddCollectionProp("selectedKeys", collection);
            }
            if (IsPropDirty("IndexType"))
            {
                ser.AddEnumProp("indexType", _indexType);
            }
        }
    }

}

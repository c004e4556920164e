using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// group by record interface
    /// </summary>
    public partial class IgbGroupByRecord : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByRecord";

        private IgbSortingExpression _expression = default;
        private double _level = default;
        /// <summary>
        /// _recordsRef holds the reference name passed to the OnRefChanged callbacks below. Only
        /// those callbacks write it.
        /// </summary>
        private string _recordsRef = default;
        private object[] _records = default;
        private string _recordsScript = default;
        private object _value = default;
        private IgbGroupByRecord _groupParent = default;
        private IgbGroupByRecord[] _groups = default;
        private double _height = default;
        private IgbColumn _column = default;

        /// <inheritdoc/>
        [Parameter]
        public IgbSortingExpression Expression
        {
            get => _expression;
            set
            {
                // Expression is marked dirty on every assignment. The old expression is detached
                // before the new one is attached, and null only detaches.
                MarkPropDirty("Expression");
                if (_expression != null)
                {
                    DetachChild(_expression);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                _expression = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public double Level
        {
            get => _level;
            set
            {
                // Either branch leaves Level dirty. With a double, NaN never equals itself, so
                // assigning NaN always takes the mark branch.
                if (_level != value || !IsPropDirty("Level"))
                {
                    MarkPropDirty("Level");
                }
                _level = value;
            }
        }

        /// <inheritdoc/>
        [Parameter]
        public object[] Records
        {
            get => _records;
            set
            {
                var oldValue = _records;
                // Unlike the plain properties, the assignment and OnRefChanged sit inside this
                // check. Setting the same array again while Records is dirty does nothing at all.
                if (oldValue != value || !IsPropDirty("Records"))
                {
                    MarkPropDirty("Records");
                    _records = value;
                    // When the callback runs, it stores the reference name and marks RecordsRef
                    // dirty. This is a separate flag from Records.
                    this.OnRefChanged("Records", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _recordsRef = refName;
                        MarkPropDirty("RecordsRef");
                    });
                }
            }
        }

        /// <inheritdoc/>
        [Parameter]
        public string RecordsScript
        {
            get => _recordsScript;
            set
            {
                var oldValue = _recordsScript;
                // RecordsScript shares the "Records" dirty flag and the same ref callback with
                // Records. It differs only in passing true as the fourth OnRefChanged argument.
                if (oldValue != value || !IsPropDirty("Records"))
                {
                    MarkPropDirty("Records");
                    _recordsScript = value;
                    this.OnRefChanged("Records", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _recordsRef = refName;
                        MarkPropDirty("RecordsRef");
                    });
                }
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public object Value
        {
            get => _value;
            set
            {
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByRecord GroupParent
        {
            get => _groupParent;
            set
            {
                // The parent record is attached as a child of this record, using the same
                // detach-then-attach order as Expression. It is marked dirty on every set.
                MarkPropDirty("GroupParent");
                if (_groupParent != null)
                {
                    DetachChild(_groupParent);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                _groupParent = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByRecord[] Groups
        {
            get => _groups;
            set
            {
                // Arrays compare by reference. Every non-null nested record is attached as a child
                // below, null entries are skipped, and this runs on each set.
                if (_groups != value || !IsPropDirty("Groups"))
                {
                    MarkPropDirty("Groups");
                }
                _groups = value;
                foreach (var item in value ?? Array.Empty<IgbGroupByRecord>())
                {
                    if (item != null) 
                    {
                        AttachChild(item);
                    }
                }
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public double Height
        {
            get => _height;
            set
            {
                if (_height != value || !IsPropDirty("Height"))
                {
                    MarkPropDirty("Height");
                }
                _height = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbColumn Column
        {
            get => _column;
            set
            {
                // Column is marked dirty on every assignment. The old column is detached before
                // the new one is attached, and null only detaches.
                MarkPropDirty("Column");
                if (_column != null)
                {
                    DetachChild(_column);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                _column = value;
            }
        }

        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;

            object? directiveResult = null;
            if (directiveResult != null) return directiveResult;
            return null;
        }

        /// <inheritdoc/>
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }

        /// <inheritdoc/>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }

        /// <inheritdoc/>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Expression")) ser.AddSerializableProp("expression", _expression);
            if (IsPropDirty("Level")) ser.AddNumberProp("level", _level);
            // Records goes out as a plain array through AddArrayProp. Groups uses
            // AddSerializableArrayProp, so each nested record is serialized as an object.
            if (IsPropDirty("Records")) ser.AddArrayProp("records", _records);
            if (IsPropDirty("Value")) ser.AddPrimitiveProp("value", _value);
            if (IsPropDirty("GroupParent")) ser.AddSerializableProp("groupParent", _groupParent);
            if (IsPropDirty("Groups")) ser.AddSerializableArrayProp("groups", _groups);
            if (IsPropDirty("Height")) ser.AddNumberProp("height", _height);
            if (IsPropDirty("Column")) ser.AddSerializableProp("column", _column);
        }
    }
}

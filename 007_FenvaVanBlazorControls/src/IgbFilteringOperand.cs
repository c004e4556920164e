using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Operand holding a set of filtering operations. Each non-null entry of Operations is attached
    /// as a child element.
    /// </summary>
    public class IgbFilteringOperand : BaseRendererElement
    {

        public override string Type { get { return "WebFilteringOperand"; } }

        public IgbFilteringOperand() : base()
        {

        }

        IgbFilteringOperation[] _operations;
        [Parameter]
        public IgbFilteringOperation[] Operations
        {
            get
            {
                return this._operations;
            }
            set
            {
                // Marked when the array reference changes or when it is not yet dirty. In-place
                // edits to the array are not detected.
                if (_operations != value || !IsPropDirty("Operations")) {
                    MarkPropDirty("Operations");
                }
                this._operations = value;
                // A null array attaches nothing, and null entries inside the array are skipped.
                if (value != null) {
                    foreach (var child in value) {
                        if (child != null) this.AttachChild(child);
                    }
                }
            }
        } //IgbFilteringOperation

        public override object FindByName(string name)
        {
            {
                var result = base.FindByName(name);
                if (result != null) return result;
            }

            {
                object result = null;
                if (false || result != null) return result;
            }


            return null;
        }


        public async Task SetNativeElementAsync(Object element) {
            await InvokeMethod("setNativeElement", new Object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }

        public void SetNativeElement(object element) {
            InvokeMethodSync("setNativeElement", new Object[] {
                ObjectToParam(element)
            }, new string[] {
                "Json"
            });
        }

        /// <summary>
        /// Fetches the browser-side instance and converts it with no type name. The result is null
        /// when the call returns nothing or the conversion yields null.
        /// </summary>
        public async Task<IgbFilteringOperand> InstanceAsync() {
            var result = await InvokeMethod("instance", new Object[] {
            }, new string[] {
            });
            if (result == null) return null;
            var instance = (IgbFilteringOperand)ConvertReturnValue(result, null, false);;
            if (instance == null) return null;
            return instance;
        }
        public IgbFilteringOperand Instance() {
            var result = InvokeMethodSync("instance", new Object[] {
            }, new string[] {
            });
            if (result == null) return null;
            var instance = (IgbFilteringOperand)ConvertReturnValue(result, null, false);;
            if (instance == null) return null;
            return instance;
        }
        /// <summary>
        /// Condition names come back as whatever the string-array converter makes of the result.
        /// </summary>
        public async Task<string[]> ConditionListAsync() {
            var result = await InvokeMethod("conditionList", new Object[] {
            }, new string[] {
            });
            return ReturnToStringArray(result);;
        }
        public string[] ConditionList() {
            var result = InvokeMethodSync("conditionList", new Object[] {
            }, new string[] {
            });
            return ReturnToStringArray(result);;
        }
        /// <summary>
        /// The name is sent with a String hint. The result is null when the call returns nothing or
        /// the conversion yields null.
        /// </summary>
        public async Task<IgbFilteringOperation> ConditionAsync(string name) {
            var result = await InvokeMethod("condition", new Object[] {
                StringToString(name)
            }, new string[] {
                "String"
            });
            if (result == null) return null;
            var instance = (IgbFilteringOperation)ConvertReturnValue(result, null, false);;
            if (instance == null) return null;
            return instance;
        }
        public IgbFilteringOperation Condition(string name) {
            var result = InvokeMethodSync("condition", new Object[] {
                StringToString(name)
            }, new string[] {
                "String"
            });
            if (result == null) return null;
            var instance = (IgbFilteringOperation)ConvertReturnValue(result, null, false);;
            if (instance == null) return null;
            return instance;
        }
        /// <summary>
        /// The operation is sent as Json. It is not added to Operations, so that property stays as
        /// it was.
        /// </summary>
        public async Task AppendAsync(IgbFilteringOperation operation) {
            await InvokeMethod("append", new Object[] {
                ObjectToParam(operation)
            }, new string[] {
                "Json"
            });
        }

        public void Append(IgbFilteringOperation operation) {
            InvokeMethodSync("append", new Object[] {
                ObjectToParam(operation)
            }, new string[] {
                "Json"
            });
        }

        /// <summary>
        /// Operations are written only when dirty, as a serializable array.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Operations")) {
                ser.AddSerializableArrayProp<IgbFilteringOperation>("operations", _operations);
            }

        }


    }

}

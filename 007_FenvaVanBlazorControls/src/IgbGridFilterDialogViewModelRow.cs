using System;
using System.Collections.Concurrent;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One condition row of the filter dialog: the operator choices, the chosen operator, and two
    /// operand slots.
    /// </summary>
    public partial class IgbGridFilterDialogViewModelRow : BaseRendererElement
    {
        public override string Type => "GridFilterDialogViewModelRow";

        string[] _operators;

        string _currentOperator;

        int[] _operandNumber;

        string _operand1Ref;

        object _operand1;

        string _operand1Script;

        string _operand2Ref;

        object _operand2;

        string _operand2Script;

        public IgbGridFilterDialogViewModelRow() : base()
        {
        }

        [Parameter]
        public string[] Operators
        {
            get
            {
                return _operators;
            }
            // Arrays compare by reference. A new array with equal contents still counts as a
            // change, while editing the current array in place marks nothing.
            set
            {
                if (_operators != value || !IsPropDirty(nameof(Operators)))
                {
                    MarkPropDirty(nameof(Operators));
                }
                _operators = value;
            }
        }

        [Parameter]
        public string CurrentOperator
        {
            get
            {
                return _currentOperator;
            }
            // Strings compare by value, so assigning an equal string after the first time does not
            // mark it again.
            set
            {
                if (_currentOperator != value || !IsPropDirty(nameof(CurrentOperator)))
                {
                    MarkPropDirty(nameof(CurrentOperator));
                }
                _currentOperator = value;
            }
        }

        [Parameter]
        public int[] OperandNumber
        {
            get
            {
                return _operandNumber;
            }
            set
            {
                if (_operandNumber != value || !IsPropDirty(nameof(OperandNumber)))
                {
                    MarkPropDirty(nameof(OperandNumber));
                }
                _operandNumber = value;
            }
        }

        [Parameter]
        public object Operand1
        {
            get
            {
                return _operand1;
            }
            // The field is stored only inside the check. When OnRefChanged reports a reference
            // name, it is kept in _operand1Ref and Operand1Ref is marked dirty.
            set
            {
                var old = _operand1;
                if (old != value || !IsPropDirty(nameof(Operand1)))
                {
                    MarkPropDirty(nameof(Operand1));
                    _operand1 = value;
                    OnRefChanged(nameof(Operand1), old, value, false, false, (refName, old, newValue) =>
                    {
                        _operand1Ref = refName;
                        MarkPropDirty(nameof(Operand1Ref));
                    });
                }
            }
        }

        [Parameter]
        public string Operand1Script
        {
            get
            {
                return _operand1Script;
            }
            // Uses the Operand1 dirty key and passes true as the fourth argument to OnRefChanged.
            // Setting either property marks Operand1.
            set
            {
                var old = _operand1Script;
                if (old != value || !IsPropDirty(nameof(Operand1)))
                {
                    MarkPropDirty(nameof(Operand1));
                    _operand1Script = value;
                    OnRefChanged(nameof(Operand1), old, value, true, false, (refName, old, newValue) =>
                    {
                        _operand1Ref = refName;
                        MarkPropDirty(nameof(Operand1Ref));
                    });
                }
            }
        }

        [Parameter]
        public object Operand2
        {
            get
            {
                return _operand2;
            }
            // Same flow as Operand1, reporting into _operand2Ref and marking Operand2Ref.
            set
            {
                var old = _operand2;
                if (old != value || !IsPropDirty(nameof(Operand2)))
                {
                    MarkPropDirty(nameof(Operand2));
                    _operand2 = value;
                    OnRefChanged(nameof(Operand2), old, value, false, false, (refName, old, newValue) =>
                    {
                        _operand2Ref = refName;
                        MarkPropDirty(nameof(Operand2Ref));
                    });
                }
            }
        }

        [Parameter]
        public string Operand2Script
        {
            get
            {
                return _operand2Script;
            }
            // Shares the Operand2 dirty key with Operand2, passing true as the fourth argument to
            // OnRefChanged.
            set
            {
                var old = _operand2Script;
                if (old != value || !IsPropDirty(nameof(Operand2)))
                {
                    MarkPropDirty(nameof(Operand2));
                    _operand2Script = value;
                    OnRefChanged(nameof(Operand2), old, value, true, false, (refName, old, newValue) =>
                    {
                        _operand2Ref = refName;
                        MarkPropDirty(nameof(Operand2Ref));
                    });
                }
            }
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
            // Operators are written as a string array and OperandNumber as an int array, each only
            // when dirty.
            if (IsPropDirty(nameof(Operators)))
            {
                ser.AddArrayProp("operators", _operators);
            }
            if (IsPropDirty(nameof(CurrentOperator)))
            {
                ser.AddStringProp("currentOperator", _currentOperator);
            }
            if (IsPropDirty(nameof(OperandNumber)))
            {
                ser.AddIntArrayProp("operandNumber", _operandNumber);
            }
            // An operand, value or script, goes by the ref name its setter recorded.
            if (IsPropDirty(nameof(Operand1Ref)))
            {
                ser.AddStringProp("operand1Ref", _operand1Ref);
            }
            if (IsPropDirty(nameof(Operand2Ref)))
            {
                ser.AddStringProp("operand2Ref", _operand2Ref);
            }
        }
    }
}

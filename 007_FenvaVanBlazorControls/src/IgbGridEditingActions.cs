using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Editing-actions element. Each flag is sent only after it has been assigned, because
    /// SerializeCore writes dirty properties alone.
    /// </summary>
    public class IgbGridEditingActions : IgbGridActionsBaseDirective
    {
        public override string Type => "WebGridEditingActions";

        bool _addRow;

        bool _editRow;

        bool _deleteRow;

        bool _addChild;

        /// <summary>
        /// Registers the module only when no load has been requested for this runtime, so repeated
        /// calls do not load it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbGridEditingActionsModule.IsLoadRequested(IgBlazor))
            {
                IgbGridEditingActionsModule.Register(IgBlazor);
            }
        }

        [Parameter]
        public bool AddRow
        {
            get
            {
                return _addRow;
            }
            // Marks dirty on a change or on the first assignment even of the current value, so
            // AddRow = false is still sent once it has been set.
            set
            {
                if (_addRow != value || !IsPropDirty(nameof(AddRow)))
                {
                    MarkPropDirty(nameof(AddRow));
                }
                _addRow = value;
            }
        }

        [Parameter]
        public bool EditRow
        {
            get
            {
                return _editRow;
            }
            // Same dirty rule as AddRow. The other two flags follow it too.
            set
            {
                if (_editRow != value || !IsPropDirty(nameof(EditRow)))
                {
                    MarkPropDirty(nameof(EditRow));
                }
                _editRow = value;
            }
        }

        [Parameter]
        public bool DeleteRow
        {
            get
            {
                return _deleteRow;
            }
            set
            {
                if (_deleteRow != value || !IsPropDirty(nameof(DeleteRow)))
                {
                    MarkPropDirty(nameof(DeleteRow));
                }
                _deleteRow = value;
            }
        }

        [Parameter]
        public bool AddChild
        {
            get
            {
                return _addChild;
            }
            set
            {
                if (_addChild != value || !IsPropDirty(nameof(AddChild)))
                {
                    MarkPropDirty(nameof(AddChild));
                }
                _addChild = value;
            }
        }

        public IgbGridEditingActions() : base()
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

        /// <summary>
        /// Passes evt as one argument tagged "Json". The tag array must keep the same length and
        /// order as the argument array.
        /// </summary>
        public async Task StartEditAsync(object evt)
        {

            await InvokeMethod("startEdit", new object[] { ObjectToParam(evt) }, new string[] { "Json" });
        }

        /// <summary>
        /// Blocking form of StartEditAsync, with the same argument and tag.
        /// </summary>
        public void StartEdit(object evt)
        {

            InvokeMethodSync("startEdit", new object[] { ObjectToParam(evt) }, new string[] { "Json" });
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. Each flag follows only if dirty, so an unassigned
            // flag is left out of the output.
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(AddRow)))
            {
                ser.AddBooleanProp("addRow", _addRow);
            }
            if (IsPropDirty(nameof(EditRow)))
            {
                ser.AddBooleanProp("editRow", _editRow);
            }
            if (IsPropDirty(nameof(DeleteRow)))
            {
                ser.AddBooleanProp("deleteRow", _deleteRow);
            }
            if (IsPropDirty(nameof(AddChild)))
            {
                ser.AddBooleanProp("addChild", _addChild);
            }
        }
    }
}

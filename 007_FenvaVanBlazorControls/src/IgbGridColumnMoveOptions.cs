#nullable enable

using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Move section that adds captions for moving a column left and right. Only captions marked
    /// dirty are sent to the client.
    /// </summary>
    public class IgbGridColumnMoveOptions: IgbGridColumnOptionsSimpleSectionBase
    {
        private String? _moveLeftCaption;
        private String? _moveRightCaption;

        /// <inheritdoc />
        public override string Type => "GridColumnMoveOptions";

        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only when no load has been requested yet for this runtime.
            if (!IgbGridColumnMoveOptionsModule.IsLoadRequested(this.IgBlazor))
            {
                IgbGridColumnMoveOptionsModule.Register(this.IgBlazor);
            }
        }

        [Parameter]
        public String? MoveLeftCaption
        {
            get
            {
                return this._moveLeftCaption;
            }
            set
            {
                // The property is marked dirty on a change or on its first assignment, so even a
                // first value equal to the current one is serialized. The field is stored in both
                // cases.
                if (this._moveLeftCaption != value || !this.IsPropDirty("MoveLeftCaption"))
                {
                    this.MarkPropDirty("MoveLeftCaption");
                }

                this._moveLeftCaption = value;
            }
        }

        [Parameter]
        public String? MoveRightCaption
        {
            get
            {
                return this._moveRightCaption;
            }
            set
            {
                if (this._moveRightCaption != value || !this.IsPropDirty("MoveRightCaption"))
                {
                    this.MarkPropDirty("MoveRightCaption");
                }

                this._moveRightCaption = value;
            }
        }

        /// <inheritdoc />
        public override Object? FindByName(String name)
        {
            // A name the base does not resolve returns null.
            var item = base.FindByName(name);

            if (item is not null)
            {
                return item;
            }



            return null;
        }

		/// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base state is written first. A caption that was never assigned is left out of the
            // payload.
            base.SerializeCore(ser);

            if (this.IsPropDirty("MoveLeftCaption"))
            {
                ser.AddStringProp("moveLeftCaption", this._moveLeftCaption);
            }

            if (this.IsPropDirty("MoveRightCaption"))
            {
                ser.AddStringProp("moveRightCaption", this._moveRightCaption);
            }

        }
    }
}

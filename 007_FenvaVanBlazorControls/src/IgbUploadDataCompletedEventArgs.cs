using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Completion arguments with no fields beyond IgbAsyncCompletedEventArgs. Serialization and
    /// event marshalling pass straight to the base.
    /// </summary>
    public class IgbUploadDataCompletedEventArgs : IgbAsyncCompletedEventArgs
    {

        public override string Type { get { return "UploadDataCompletedEventArgs"; } }

        public IgbUploadDataCompletedEventArgs() : base()
        {
        }
        /// <summary>
        /// This type adds no named children, so a miss in the base lookup yields null.
        /// </summary>
        public override object? FindByName(string name)
        {
            var foundCore = base.FindByName(name);
            if (foundCore != null)
            {
                return foundCore;
            }

            return null;
        }

        #region serialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        #endregion
        #region events marshaling
        /// @hidden
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        /// @hidden
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
        #endregion
    }
}

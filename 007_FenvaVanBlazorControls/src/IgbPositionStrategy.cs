using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// 
	/// This is a base class used for the positioning of a <see cref="IgbPopup"/> or <see cref="IgbToast"/>and automatic flipping of the content to fit the available space on the screen.
    /// </summary>
	public  class IgbPositionStrategy : BaseRendererElement
    {
		private IgbPositionSettings _settings;

        /// <summary>
        /// Name the browser side uses to match this element; it differs from the class name, so
        /// changing it breaks that match.
        /// </summary>
        public override string Type
        {
            get { return "WebPositionStrategy"; }
        }
		
		public IgbPositionStrategy() : base()
        {
		
        }
	

		/// <summary>
		/// Gets/Sets the value for the settings.
		/// </summary>
        [Parameter]
        public IgbPositionSettings Settings 
        {
			get { return _settings; }
			set 
			{ 
				// Marks dirty on every assignment, even of the same instance, then moves ownership
				// from the old settings to the new. A null value detaches the old settings and
				// attaches nothing.
				MarkPropDirty("Settings");
				if(_settings != null)
				{
					DetachChild(_settings);
				}
				if(value != null)
				{
					AttachChild(value);
				}
				this._settings = value; 
			}
		}

        public override object FindByName(string name)
        {
            object ret = base.FindByName(name);
            if (ret != null)
                return ret;
                
            return null;
        }

        public async Task SetNativeElementAsync(object element)
        {
            // The type tags array runs parallel to the arguments array and must keep the same
            // length and order.
            await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }

        public async Task<IgbPositionStrategy> CloneAsync()
        {
            object __rval = await InvokeMethod("clone", new object[]{}, new string[]{}, null);
            // A null result passes through as null; anything else is converted into a position
            // strategy wrapper.
            return __rval == null ? null : (IgbPositionStrategy)ConvertReturnValue(__rval, null, false);
		}

        public IgbPositionStrategy Clone()
        {
            object __rval = InvokeMethodSync("clone", new object[]{}, new string[]{}, null);
            return __rval == null ? null : (IgbPositionStrategy)ConvertReturnValue(__rval, null, false);
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
			if(IsPropDirty("Settings"))
			{
				// Settings are sent only while dirty.
				ser.AddSerializableProp("settings", _settings);
			}
		}
    }
}

using System;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace FenvaVan.Blazor.Controls
{
    public class IgbNumericXAxis : IgbStraightNumericAxisBase
    {
        override public string Type
        {
            get
            {
                return "NumericXAxis";
            }
        }
        /// <summary>
        /// Requests the module only once per runtime, no matter how many axes are created.
        /// </summary>
        override protected void EnsureModulesLoaded()
        {
            if (!IgbNumericXAxisModule.IsLoadRequested(IgBlazor))
                IgbNumericXAxisModule.Register(IgBlazor);
        }
        public IgbNumericXAxis() : base()
        {
        }

        override public object FindByName(string name)
        {
            // call base implementation
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            object propResult = null;
            if (propResult != null)
                return propResult;

            return null;
        }
        /// <summary>
        /// Scrolls a given range into the visible viewport.
        /// </summary>
        public async Task ScrollRangeIntoViewAsync(double minimum, double maximum)
        {
            // Minimum and maximum are passed in that order, each with the type name "Number".
            await InvokeMethod("scrollRangeIntoView", new object[] { 
                 minimum
                 , maximum
                }, new string[] { 
                 "Number"
                 , "Number"
                }, null);
        }
        
        /// <summary>
        /// Scrolls a given range into the visible viewport.
        /// </summary>
        public void ScrollRangeIntoView(double minimum, double maximum)
        {
            // Makes the same "scrollRangeIntoView" call as ScrollRangeIntoViewAsync, but through
            // InvokeMethodSync.
            InvokeMethodSync("scrollRangeIntoView", new object[] { 
                 minimum
                 , maximum
                }, new string[] { 
                 "Number"
                 , "Number"
                }, null);
         }


        /// <summary>
        /// This axis has no properties of its own, so only base state is written.
        /// </summary>
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
       }
    }

}

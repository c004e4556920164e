using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebNumberEventArgsDescription : Description
    {
        /// <summary>
        /// Detail is a single double, and it reads 0 until it is set.
        /// </summary>
        private double _detail;
        public virtual string Type { get { return "WebNumberEventArgs"; } }
        public WebNumberEventArgsDescription()
            : base()
        {
        }

        [ClientName("detail")]
        public double Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias equals the __qualifiedNameTS value, NumberEventArgs. The metadata also carries
        /// a __marshalByValue entry.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "NumberEventArgs";
    }
}

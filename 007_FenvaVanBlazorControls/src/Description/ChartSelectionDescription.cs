using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes a chart selection. Item is object, so its metadata type is "Unknown", while
    /// Matcher holds a SeriesMatcherDescription.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ChartSelectionDescription : Description
    {
        public virtual string Type
        {
            get { return "ChartSelection"; }

        }


        private object _item;

        private string _seriesRef;

        private SeriesMatcherDescription _matcher;

        public ChartSelectionDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartSelection}} descrption.
        /// </para>
        /// </summary>
        [ClientName("item")]
        public object Item
        {
            get { return _item; }
            set
            {
                _item = value; MarkDirty("Item");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartSelection}} descrption.
        /// </para>
        /// </summary>
        [ClientName("seriesRef")]
        public string SeriesRef
        {
            get { return _seriesRef; }
            set
            {
                // Each setter calls MarkDirty with the C# property name, which equals the metadata
                // key.
                _seriesRef = value; MarkDirty("SeriesRef");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{ChartSelection}} descrption.
        /// </para>
        /// </summary>
        [ClientName("matcher")]
        public SeriesMatcherDescription Matcher
        {
            get { return _matcher; }
            set
            {
                _matcher = value; MarkDirty("Matcher");
            }
        }

        /// <summary>
        /// Paired with the "__marshalByValue" Boolean entry in the metadata. The alias repeats
        /// "ChartSelection".
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "ChartSelection";

    }
}

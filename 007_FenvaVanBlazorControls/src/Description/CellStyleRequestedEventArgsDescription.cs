using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Unlike CellKey and CellRange, this class declares no marshal-by-value fields, and its
    /// metadata has no "__marshalByValue" entry.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class CellStyleRequestedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get { return "CellStyleRequestedEventArgs"; }

        }


        private string _styleKey;

        private string _resolvedValueRef;

        private int _rowNumber;

        public CellStyleRequestedEventArgsDescription()
        {
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellStyleRequestedEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("styleKey")]
        public string StyleKey
        {
            get { return _styleKey; }
            set
            {
                _styleKey = value; MarkDirty("StyleKey");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellStyleRequestedEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("resolvedValueRef")]
        public string ResolvedValueRef
        {
            get { return _resolvedValueRef; }
            set
            {
                // The C# type is string, but the metadata types it as a DataRef over ResolvedValue
                // for the w and wf tags.
                _resolvedValueRef = value; MarkDirty("ResolvedValueRef");
            }
        }

        /// <summary>
        /// <para class="DocsSummary">
        /// prorerty to type for {{CellStyleRequestedEventArgs}} descrption.
        /// </para>
        /// </summary>
        [ClientName("rowNumber")]
        public int RowNumber
        {
            get { return _rowNumber; }
            set
            {
                _rowNumber = value; MarkDirty("RowNumber");
            }
        }

    }
}

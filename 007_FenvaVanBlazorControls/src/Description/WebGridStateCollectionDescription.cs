using FenvaVan.Blazor.Controls;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Defines the properties and events available for a TS type.
    /// </summary> 
    [DontObfuscate]
    [DontHide]
    public class WebGridStateCollectionDescription : Description {
        string _id;
        /// <summary>
        /// Held as object and listed as Unknown in the metadata, so the key value is passed without
        /// a described type.
        /// </summary>
        object _parentRowID;
        /// <summary>
        /// Holds the child grid's state info description, so registering this type also registers
        /// the GridStateInfo metadata and everything that registers.
        /// </summary>
        WebGridStateInfoDescription _state;

        [DontObfuscate]
        static bool __marshalByValue = true;
        /// <summary>
        /// The alias matches the __qualifiedNameTS "GridStateCollection" and the element name that
        /// RowIslands uses in the grid state info metadata.
        /// </summary>
        [DontObfuscate]
        static string __marshalByValueAlias = "GridStateCollection";

        /// <inheritdoc/>
        public virtual string Type => "WebGridStateCollection";

        /// <summary>
        /// Initializes an instance of the <see cref="WebGridStateCollectionDescription"/> class.
        /// </summary>
        public WebGridStateCollectionDescription() { }
        /// <summary>
        /// Gets or sets the uniqueIdentifier for the collection.
        /// Should match the foreignKey property as defined in the Exportable directive
        /// </summary>
        [ClientName("id")]
        public string Id {
            get {
                return _id;
            }
            set {
                _id = value;
                MarkDirty("Id");
            }
        }

        /// <summary>
        /// The primary key value of the parent row.
        /// </summary>
        [ClientName("parentRowID")]
        public object ParentRowID {
            get {
                return _parentRowID;
            }
            set {
                _parentRowID = value;
                MarkDirty("ParentRowID");
            }
        }

        /// <summary>
        /// Sets or gets the state of the collection.
        /// </summary>
        [ClientName("state")]
        public WebGridStateInfoDescription State {
            get {
                return _state;
            }
            set {
                _state = value;
                MarkDirty("State");
            }
        }
    }
}

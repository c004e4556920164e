using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// A data source that triangulates a scatter plot of source points (x, y, value) into an interpolated triangulation.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class TriangulationDataSourceDescription : Description
	{
        /// <summary>
        /// A reference to an event invoked when the import is completed.
        /// </summary>
        private string _importCompleted;
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public virtual string Type => "TriangulationDataSource";
        /// <summary>
        /// This type is registered as "TriangulationDataSource" through this parameterless
        /// constructor. Registering it also registers the async completed event args metadata used
        /// by its event.
        /// </summary>
        public TriangulationDataSourceDescription() { }
        
        /// <summary>
        /// A reference to an event invoked when the import is completed.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("importCompletedRef")]
        [global::System.Runtime.CompilerServices.NativeProperty]
        public string ImportCompletedRef
        {
            get
            {
                return _importCompleted;
            }
            set
            {
                _importCompleted = value;
                // The backing field is named _importCompleted, but the dirty key must stay
                // "ImportCompletedRef" to match the metadata key. That key maps to the client
                // event importCompleted.
                MarkDirty("ImportCompletedRef");
            }
        }
    }
}

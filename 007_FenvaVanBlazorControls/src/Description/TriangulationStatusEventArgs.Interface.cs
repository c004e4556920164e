using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// Provides arguments for the TriangulationDataSource.TriangulationStatusChanged event.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class TriangulationStatusEventArgsDescription : Description
	{
        /// <summary>
        /// Gets or sets the current status of the triangulation operation.
        /// </summary>
        private int _currentStatus;
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public virtual string Type => "TriangulationStatusEventArgs";
        /// <summary>
        /// This type is registered as "TriangulationStatusEventArgs" through this parameterless
        /// constructor.
        /// </summary>
        public TriangulationStatusEventArgsDescription() { }
        
        /// <summary>
        /// Gets or sets the current status of the triangulation operation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("currentStatus")]
        public int CurrentStatus
        {
            get
            {
                return _currentStatus;
            }
            set
            {
                _currentStatus = value;
                // The status is a plain int with no enum or range check. Its default of 0 is an
                // ordinary value and is flagged only once assigned.
                MarkDirty("CurrentStatus");
            }
        }
    }
}

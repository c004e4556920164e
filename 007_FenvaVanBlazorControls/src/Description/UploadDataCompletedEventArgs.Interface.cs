using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// Provides data that is sent by a WebClient.UploadDataCompleted event.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class UploadDataCompletedEventArgsDescription : AsyncCompletedEventArgsDescription
	{
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public override string Type => "UploadDataCompletedEventArgs";
        /// <summary>
        /// This type adds no fields to AsyncCompletedEventArgsDescription. Its metadata is a copy
        /// of that base's, registered under "UploadDataCompletedEventArgs".
        /// </summary>
        public UploadDataCompletedEventArgsDescription() { }
    }
}

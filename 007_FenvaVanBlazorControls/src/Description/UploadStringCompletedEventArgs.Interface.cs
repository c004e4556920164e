using System;
namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
    /// Provides data that is sent by a WebClient.UploadStringCompleted event.
	/// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
	public partial class UploadStringCompletedEventArgsDescription : AsyncCompletedEventArgsDescription
	{
		/// <summary>
		/// Gets the String value that will be passed during construction
		/// to represent the type of the associated client component.
		/// </summary>
		public override string Type => "UploadStringCompletedEventArgs";
        /// <summary>
        /// This type adds no fields to AsyncCompletedEventArgsDescription. Its metadata is a copy
        /// of that base's, registered under "UploadStringCompletedEventArgs".
        /// </summary>
        public UploadStringCompletedEventArgsDescription() { }
    }
}

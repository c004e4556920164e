namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class WebGridValidationStateDescription : Description
	{
		public virtual string Type
		{
			get {
				return "WebGridValidationState";
			}
		}
		
		public WebGridValidationStateDescription()
		{
		}
		
		/// <summary>
		/// Status is a plain string. The setter does not check it against the VALID and INVALID
		/// names the metadata lists.
		/// </summary>
		string _status;
		[ClientName("status")]
		public string Status
		{
			get { return this._status; }
			set {
				this._status = value;
				MarkDirty("Status");
			}
		}
		
		WebValidationErrorsDescription _errors;
		[ClientName("errors")]
		public WebValidationErrorsDescription Errors
		{
			get { return this._errors; }
			set {
				this._errors = value;
				MarkDirty("Errors");
			}
		}
	}
}

namespace FenvaVan.Blazor.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;

	[DontHide]
	[DontObfuscate]
	public class WebGridValidationStatusEventArgsDetailDescription : Description
	{
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "GridValidationStatusEventArgsDetail";
		public virtual string Type
		{
			get {
				return "WebGridValidationStatusEventArgsDetail";
			}
		}
		
		public WebGridValidationStatusEventArgsDetailDescription()
		{
		}
		
		/// <summary>
		/// Status is stored as given. The VALID and INVALID names appear only in the metadata, not
		/// in any check here.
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
		
		/// <summary>
		/// Owner is typed as a grid directive description, and its metadata is registered along
		/// with this type.
		/// </summary>
		WebGridBaseDirectiveDescription _owner;
		[ClientName("owner")]
		public WebGridBaseDirectiveDescription Owner
		{
			get { return this._owner; }
			set {
				this._owner = value;
				MarkDirty("Owner");
			}
		}
	}
}

using FenvaVan.Blazor.Controls.Description;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Description of a pie slice data context; each setter records its property as changed.
/// </summary>
[DontHide]
[DontObfuscate]
public class PieSliceDataContextDescription : DataContextDescription
{
	/// <summary>
	/// Same string as the registration key in PieSliceDataContextDescriptionMetadata.
	/// </summary>
	public override string Type => "PieSliceDataContext";

	[ClientName("percentValue")]
	public double PercentValue
	{
		get { return _percentValue;}
		
		// Marks the property dirty even when the value is unchanged; the name passed matches the
		// metadata key.
		set 
		{ 
			_percentValue = value;
			MarkDirty("PercentValue");
		}
	}
	double _percentValue = default(double);
	
	[ClientName("isOthersSlice")]
	public bool IsOthersSlice
	{
		get { return _isOthersSlice;}
		
		set 
		{ 
			_isOthersSlice = value;
			MarkDirty("IsOthersSlice");
		}
	}
	bool _isOthersSlice = default(bool);
	
	/// <summary>
	/// Listed in the metadata as "__marshalByValue", typed Boolean.
	/// </summary>
	[DontObfuscate]
	private static bool __marshalByValue = true;
	[DontObfuscate]
	private static string __marshalByValueAlias = "PieSliceDataContext";
}

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// One row of the data monitor: the occupied axis with its input and output data types.
/// </summary>
internal class NetworkDataMonitorRow
{
	internal string OccupiedAxisName { get; set; } = string.Empty;
	internal TypeDataNetwork Input { get; set; }
	internal TypeDataNetwork Output { get; set; }
	/// <summary>
	/// Null when the output needs no suffix.
	/// </summary>
	internal string? OutputSuffix { get; set; }

	internal NetworkDataMonitorRow(string occupiedAxisName, TypeDataNetwork input, TypeDataNetwork output, string? outputSuffix = null)
	{
		OccupiedAxisName = occupiedAxisName;
		Input = input;
		Output = output;
		OutputSuffix = outputSuffix;
	}
}

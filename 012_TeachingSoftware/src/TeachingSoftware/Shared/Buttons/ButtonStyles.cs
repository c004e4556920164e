namespace TeachingSoftware.Shared.Buttons;

/// <summary>
/// Declaration strings for ButtonApp StyleBase, so each entry must be a complete CSS declaration
/// ending in a semicolon.
/// </summary>
public class ButtonStyles
{
	/// <summary>
	/// Positive系スタイル
	/// </summary>
	/// <returns>スタイル</returns>
	public static string GetStylePositive()
	{
		var styleList = new List<string>
		{
			"background-color: rgb(235,244,255);",
			"color: rgb(53,82,126);",
			"border-color: rgb(169,185,247);"
		};

		// Newline joining suits the multi-line ::part rule body that ButtonApp writes these into.
		return string.Join(Environment.NewLine, styleList);
	}

	/// <summary>
	/// Cancel系スタイル
	/// </summary>
	/// <returns>スタイル</returns>
	public static string GetStyleCancel()
	{
		var styleList = new List<string>
		{
			"border: none;"
		};

		return string.Join(Environment.NewLine, styleList);
	}

	/// <summary>
	/// Circle系スタイル
	/// </summary>
	/// <returns>スタイル</returns>
	public static string GetStyleCircle()
	{
		var styleList = new List<string>
		{
			"border-radius: 50%;",
			"padding: 8px;"
		};

		return string.Join(Environment.NewLine, styleList);
	}
}

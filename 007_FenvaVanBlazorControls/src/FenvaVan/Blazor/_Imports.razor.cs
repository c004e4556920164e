namespace FenvaVan.Blazor
{
	/// <summary>
	/// Has no members. ComponentBase renders nothing by default, so this component produces empty
	/// output.
	/// </summary>
	public class _Imports : ComponentBase
	{
	}
}

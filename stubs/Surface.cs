// Stand-in for the Surface SDK's controls (Microsoft.Surface.Presentation): plain classes that the till's views hold.
namespace Microsoft.Surface.Presentation.Controls
{
	/// <summary>
	/// Empty here, unlike the Surface SDK, where it derives from Button.
	/// </summary>
	public class SurfaceButton
	{
	}

	public class SurfaceCheckBox
	{
	}

	public class SurfaceRadioButton
	{
	}
}

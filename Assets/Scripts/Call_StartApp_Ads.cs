// Whether the screen open now has called its banner, so that it is closed when the screen is left.
public class Call_StartApp_Ads {

	/// <summary>
	/// Set when a screen calls its banner, and cleared when that screen closes it.
	/// </summary>
	public static bool ad_called;
}

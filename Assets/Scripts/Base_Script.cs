// The scenes that the app goes back to, by their build index.
public class Base_Script {

	/// <summary>
	/// The values are build indices, so Lesson is scene 0 and Menu is scene 1.
	/// </summary>
	public enum Scenes {
		Menu = 1,	// Categories, the screen before a lesson
		Lesson = 0	// Home_Screen, the main menu of practice, test, writing and speak fluently
	}
}

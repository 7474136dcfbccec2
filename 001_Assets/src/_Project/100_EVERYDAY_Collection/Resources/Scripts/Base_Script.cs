// The scenes that the app goes back to, by their build index.
public class Base_Script {

	public enum Scenes {
		Menu = 0,	// Home_Screen
		Lesson = 1	// Categories
	}
}

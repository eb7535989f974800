/// <summary>
/// A static LevelOver flag, shared process-wide rather than held per instance.
/// </summary>
public class Constants {
	public static bool LevelOver;
}

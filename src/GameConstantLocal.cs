/// <summary>
/// Static turn and game-over state, shared by the whole process and kept between calls.
/// </summary>
public class GameConstantLocal {
	public static string TurnTime, GoTo;
	public static bool gameOver;
}

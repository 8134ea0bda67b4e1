/// <summary>
/// Game-state flags shared by the scripts and tests; each starts false.
/// </summary>
public static class Global {
	public static bool useTimer, isPause, isGameOver, isSuccess;
}

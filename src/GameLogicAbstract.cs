/// <summary>
/// The running level's state.
/// </summary>
public class GameLogicAbstract
{
	public int TimeLimit;
	public int TimeLeft;
	public bool gameFinished;
	public bool gameEnded;
}

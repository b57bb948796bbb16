/// <summary>
/// Holds the current game state in a static field that any code overwrites.
/// </summary>
public enum GameState
{
    Running,
    Pause
}

public static class GameStateManager
{
    public static GameState currentState;

    public static void EnterGameState(GameState state)
    {
        currentState = state;
    }
}

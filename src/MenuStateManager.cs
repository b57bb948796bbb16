/// <summary>
/// Holds the current menu state in a static field that any code overwrites.
/// </summary>
public enum MenuState
{
    None,
    PauseMenu
}

public static class MenuStateManager
{
    public static MenuState currentState;

    public static void EnterMenuState(MenuState state)
    {
        currentState = state;
    }
}

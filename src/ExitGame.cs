/*
 * Pressing Escape shows a native quit alert, and first pauses the game and opens the pause menu
 * when the state is the default. The alert's button label arrives through an event hooked in Start
 * and unhooked in OnDestroy, and a label of Yes or 是 quits.
 */
using UnityEngine;

public class ExitGame : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        EtceteraAndroidManager.alertButtonClickedEvent += GetButtonClick;
    }

    void OnDestroy()
    {
        // Unhooking stops the static event from calling back into a destroyed object.
        EtceteraAndroidManager.alertButtonClickedEvent -= GetButtonClick;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (GameStateManager.currentState == default(GameState))
            {
                GameStateManager.EnterGameState(GameState.Pause);
                MenuStateManager.EnterMenuState(MenuState.PauseMenu);
            }
            EtceteraAndroid.showAlert("Quit Game", "Do you want to quit Game?", "Yes", "No");
            
            print("Exit Game");
        }
    }

    void GetButtonClick(string button)
    {
        if (button == "Yes"||button=="是")
        {
            Application.Quit();
        }

    }
}

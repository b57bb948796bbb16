/*
 * Runs the game scripts in a console loop. One object carries four behaviours and gets Start once.
 * After that, each input line can show or hide a panel and drives one Update, LateUpdate and OnGUI
 * pass. The loop ends when quitting fires or input runs out.
 */
using System;
using UnityEngine;

// The start: does the engine's part.
public class Example
{
    static void Main()
    {
        GameObject game = new GameObject();
        game.AddComponent<DoNotDestroy>();
        game.AddComponent<AskForRate>();
        game.AddComponent<ExitGame>();
        game.AddComponent<ShowFPS>();
        PanelControl panel = new GameObject().AddComponent<PanelControl>();
        panel.elements = new[] { new GameObject().AddComponent<UIElementControl>() };
        bool quit = false;
        Application.quitting += () => quit = true;
        game.SendMessage("Start");
        Time.deltaTime = 1 / 64f;
        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            if (line == "show")
            {
                panel.Show();
            }
            if (line == "hide")
            {
                panel.Hide();
            }
            // Only the exact line Escape counts as a key press, and it lasts for that one pass.
            Input.keyDown = line == "Escape" ? KeyCode.Escape : null;
            game.SendMessage("Update");
            game.SendMessage("LateUpdate");
            game.SendMessage("OnGUI");
        }
    }
}

/*
 * Checks each script against the stubs, reading results from captured console output and from
 * static state. That static state is never reset between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    readonly StringWriter output = new();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with an empty output buffer.
    /// </summary>
    public GameTests()
    {
        Console.SetOut(output);
    }

    [Fact]
    public void DoNotDestroyKeepsItsObject()
    {
        GameObject kept = new();
        // No Start is sent, so the object must already be kept by the end of AddComponent.
        kept.AddComponent<DoNotDestroy>();
        Assert.Contains(kept, UnityEngine.Object.kept);
    }

    [Fact]
    public void AskForRateAsksForAnAmazonReview()
    {
        AD.adVersion = Version.Amazon;
        new GameObject().AddComponent<AskForRate>().gameObject.SendMessage("Start");
        // The stub prints its arguments, so this text means 3 launches, 12 hours first, 12 hours
        // between, and the Amazon flag set.
        Assert.Contains("after 3 plays, 12 h, then every 12 h; Amazon store: True", output.ToString());
    }

    [Fact]
    public void EscapePausesFromTheDefaultStateAndYesQuits()
    {
        int quits = 0;
        Application.quitting += () => quits++;
        // The alert stub reads one line per alert, so a first alert gets No and a second gets Yes.
        Console.SetIn(new StringReader("No\nYes\n"));
        GameObject game = new();
        game.AddComponent<ExitGame>();
        game.SendMessage("Start");
        Input.keyDown = KeyCode.Escape;
        game.SendMessage("Update");
        Assert.Equal(GameState.Pause, GameStateManager.currentState);
        Assert.Equal(MenuState.PauseMenu, MenuStateManager.currentState);
        MenuStateManager.EnterMenuState(MenuState.None);
        // Input.keyDown is still Escape, so this is a second press with the menu closed.
        game.SendMessage("Update");
        Assert.Equal(MenuState.None, MenuStateManager.currentState);
        Assert.Equal(1, quits);
    }

    [Fact]
    public void PanelHidesItsElementsWithASoundOnlyOnAChange()
    {
        PanelControl panel = new GameObject().AddComponent<PanelControl>();
        UIElementControl element = new GameObject().AddComponent<UIElementControl>();
        panel.elements = new[] { element };
        panel.Show();
        panel.Show();
        panel.Hide();
        Assert.False(element.gameObject.activeSelf);
        Assert.False(panel.Showed);
        // Splitting gives one more piece than matches, so 3 pieces means two sounds and the
        // repeated Show played none.
        Assert.Equal(3, output.ToString().Split("a sound plays").Length);
    }

    [Fact]
    public void ShowFPSDividesTheFramesByTheirTime()
    {
        GameObject counter = new();
        counter.AddComponent<ShowFPS>();
        Time.deltaTime = 0.25f;
        for (int frame = 0; frame < 3; frame++)
        {
            counter.SendMessage("LateUpdate");
            counter.SendMessage("OnGUI");
        }
        // At 0.25 s a frame, the expected rate is 1 / 0.25 = 4.
        Assert.EndsWith("FPS: 4", output.ToString().TrimEnd());
    }
}

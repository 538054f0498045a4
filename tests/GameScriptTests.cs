/*
 * Checks the game scripts through the scene helpers. Each test builds its scripts, calls the
 * static methods that a player's actions would reach, and asserts the resulting state. Because
 * that state is reached through static members, tests reset what they read, such as the quit flag,
 * and run one at a time.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Scene;

public class GameScriptTests
{
    [Fact]
    public void SlidePuzzlePlaysToSolved()
    {
        var blocks = SlidePuzzle();
        // Block 0 at slot 1 sits beside the empty slot 0, so the two swap, but block 1 is still at
        // slot 3.
        SlidePuzzleManager.SwapBlocks(blocks[0]);
        Assert.False(SlidePuzzleManager.GetSolved());
        // Block 1 at slot 3 sits below the empty slot 1 and swaps with it, which puts every block
        // in its own slot.
        SlidePuzzleManager.SwapBlocks(blocks[1]);
        Assert.True(SlidePuzzleManager.GetSolved());
    }

    [Fact]
    public void SlidePuzzleIgnoresClicksAwayFromTheEmptySlot()
    {
        var blocks = SlidePuzzle();
        SlidePuzzleManager.SwapBlocks(blocks[1]);   // diagonal
        SlidePuzzleManager.SwapBlocks(blocks[0]);
        // Slots 1 and 2 are consecutive numbers but lie on different rows of a two-wide grid, so
        // this click is ignored.
        SlidePuzzleManager.SwapBlocks(blocks[2]);   // across the end of a row
        Assert.Equal(new[] { 0, 3, 2, 1 }, blocks.Select(b => b.GetIndex()));
    }

    [Fact]
    public void LightPuzzleIsSolvedOnceEveryLightIsOn()
    {
        var lights = LightPuzzle(2);
        foreach (var light in lights.Take(3))
            LightPuzzleManager.FlipLights(light);
        Assert.False(LightPuzzleManager.GetSolved());
        LightPuzzleManager.FlipLights(lights[3]);
        Assert.True(LightPuzzleManager.GetSolved());
    }

    [Fact]
    public void FlipTogglesTheLightAndItsNeighboursOnTheGrid()
    {
        var lights = LightPuzzle(3);
        LightPuzzleManager.FlipLights(lights[0]);
        // Flipping 0 lights 0, 1 and 3. Flipping 4 toggles 1, 3, 4, 5 and 7, which turns 1 and 3
        // back off.
        LightPuzzleManager.FlipLights(lights[4]);
        Assert.Equal(new[] { 0, 4, 5, 7 }, Enumerable.Range(0, 9).Where(i => lights[i].GetActive()));
    }

    [Fact]
    public void ProcessTextShowsTheTextAndOpensTheBox()
    {
        var text = new TMPro.TMP_Text();
        Make<Chatbox>(c => c.textField = text);
        Chatbox.SetActive(false);
        ChatManager.ProcessText("Hello.");
        Assert.Equal(("Hello.", true), (text.text, Chatbox.IsActive()));
    }

    [Fact]
    public void CheckInRangeMeasuresFromThePlayerToThePointer()
    {
        Make<ChatManager>(c => c.player = new Transform { position = new Vector3(2, 1, 0) });
        // The pointer is 1.5 above the player, and its z of 9 is expected to play no part. A range
        // equal to the distance counts as in range.
        Input.mousePosition = new Vector3(2, 2.5f, 9);
        Assert.True(ChatManager.CheckInRange(1.5f));
        Assert.False(ChatManager.CheckInRange(1.4f));
    }

    [Fact]
    public void ScreensShowAndHide()
    {
        GameObject desktop = new(), hackingScreen = new();
        var plug = new SpriteRenderer();
        Make<ComputerUIManager>(c => c.desktopUI = desktop);
        Make<Hacking>(h => h.hackingScreen = hackingScreen);
        Make<PlugSwap>(p => { p.plug = plug; p.unpluggedSprite = new Sprite(); });
        ComputerUIManager.FlipDesktopUI(false);
        Hacking.FlipHackingScreen(false);
        PlugSwap.UnplugPlugSprite();
        Assert.Equal((false, false, false, true), (desktop.activeSelf, ComputerUIManager.activeUI, hackingScreen.activeSelf, plug.sprite != null));
    }

    [Fact]
    public void LetterMovesThatWay()
    {
        var letter = Make<HackingLetters>(l => { l.body = new Rigidbody2D(); l.speed = 2; });
        letter.SetDirection(new Vector2(0, -1));
        Assert.Equal(new Vector2(0, -2), letter.body.velocity);
    }

    [Fact]
    public void MenusLoadUnpauseAndQuit()
    {
        var pauseMenu = new GameObject();
        Make<MainMenuController>(m => m.levelName = "Bedroom").GoToLevel();
        Time.timeScale = 0;
        Make<PauseMenuController>(p => p.pauseMenu = pauseMenu).Unpause();
        new MainMenuController().Quit();
        Assert.Equal(("Bedroom", false, 1f, true), (SceneManager.loadedScene, pauseMenu.activeSelf, Time.timeScale, Application.quitRequested));
        // Cleared so that the next assertion sees only what CloseGame sets.
        Application.quitRequested = false;
        new PauseMenuController().CloseGame();
        Assert.True(Application.quitRequested);
    }
}

/*
 * Drives a shader-graph blackboard through an edit, an undo, an action for an unknown guid and a
 * disposed entry, printing Handle's report after each step. It then plays both puzzles and calls
 * each game script once, printing the state that results. Handle clears what it reports, so each
 * line shows only the latest step.
 */
using System;
using System.Linq;
using UnityEditor.ShaderGraph.Drawing;
using UnityEngine;
using UnityEngine.SceneManagement;
using static Scene;
using static System.Console;

var board = new Blackboard();
// The view writes Tint into Color and passes the action to its controller. The tests expect only
// Color's view and its two nodes to change.
board.views[0].Rename("Tint");
WriteLine($"rename: {board.Handle()}");
board.color.displayName = "Color";   // the undo restores the name, then replays the edit
board.store.Dispatch(new ModifyPropertyAction { fromUndoRedo = true });
WriteLine($"undo: {board.Handle()}");
// This guid names no input, so nothing refreshes and the report reads "Color Mode | - - - - | ".
board.store.Dispatch(new GraphDataAction { affectedObjectGuid = Guid.NewGuid() });
WriteLine($"unknown guid: {board.Handle()}");
// Entry 1 stops listening, so the redo below refreshes only Color. Mode's view keeps showing Mode
// although its input is now Variant.
board.entries[1].Dispose();
board.mode.displayName = "Variant";
board.store.Dispatch(new ModifyPropertyAction { fromUndoRedo = true });
WriteLine($"redo, Mode's entry disposed: {board.Handle()}");

var blocks = SlidePuzzle();
// Click 1 is diagonal to the empty slot 0 and is ignored. Click 0 moves block 0 into slot 0. Click
// 1 then lifts block 1 from slot 3 to slot 1, which gives 0 1 2 3 and solves the puzzle.
foreach (var click in new[] { 1, 0, 1 })
{
    SlidePuzzleManager.SwapBlocks(blocks[click]);
    WriteLine($"slide: click {click}, slots {string.Join(" ", blocks.Select(b => b.GetIndex()))}, solved {SlidePuzzleManager.GetSolved()}");
}
var lights = LightPuzzle(2);
// Each flip toggles a light and its row and column neighbours, giving 1110, 0011, 1000 and then
// 1111.
foreach (var light in lights)
{
    LightPuzzleManager.FlipLights(light);
    WriteLine($"lights: flip {light.GetIndex()}, on {string.Join(" ", lights.Select(l => l.GetActive() ? 1 : 0))}, solved {LightPuzzleManager.GetSolved()}");
}
var chatText = new TMPro.TMP_Text();
Make<Chatbox>(c => c.textField = chatText);
Make<ChatManager>(c => c.player = new Transform());
foreach (var text in new[] { "Hello.", "Check the plug.", null })
{
    if (text == null) Chatbox.SetActive(false); else ChatManager.ProcessText(text);
    WriteLine($"chat: '{chatText.text}', active {Chatbox.IsActive()}");
}
// With the player at the origin, 1,1 is about 1.41 away and inside 2, while 3,0 is 3 away and
// outside.
Input.mousePosition = new Vector3(1, 1, 0);
Write($"chat: in range 2, pointer at 1,1 {ChatManager.CheckInRange(2)}");
Input.mousePosition = new Vector3(3, 0, 0);
WriteLine($", at 3,0 {ChatManager.CheckInRange(2)}");

GameObject desktop = new(), hackingScreen = new(), pauseMenu = new();
var plug = new SpriteRenderer();
Make<ComputerUIManager>(c => c.desktopUI = desktop);
Make<Hacking>(h => h.hackingScreen = hackingScreen);
Make<PlugSwap>(p => { p.plug = plug; p.unpluggedSprite = new Sprite { name = "unplugged" }; });
var letter = Make<HackingLetters>(l => { l.body = new Rigidbody2D(); l.speed = 3; });
ComputerUIManager.FlipDesktopUI(false);
Hacking.FlipHackingScreen(false);
PlugSwap.UnplugPlugSprite();
letter.SetDirection(new Vector2(-1, 0));
WriteLine($"desktop {desktop.activeSelf}, activeUI {ComputerUIManager.activeUI}, hacking screen {hackingScreen.activeSelf}, plug {plug.sprite.name}");
WriteLine($"letter velocity {letter.body.velocity}");
Make<MainMenuController>(m => m.levelName = "Bedroom").GoToLevel();
new MainMenuController().Quit();
WriteLine($"main menu: scene {SceneManager.loadedScene}, quit {Application.quitRequested}");
Application.quitRequested = false;
// Zero here lets the output show Unpause putting time back to 1.
Time.timeScale = 0;
var pause = Make<PauseMenuController>(p => p.pauseMenu = pauseMenu);
pause.Unpause();
pause.CloseGame();
WriteLine($"pause menu {pauseMenu.activeSelf}, time scale {Time.timeScale}, quit {Application.quitRequested}");

/*
 * Releasing over this button while the pause screen is active restarts the game, hides the pause
 * screen and sets the game state back to Play.
 */
using UnityEngine;

public class PauseScreenRestartButton : PauseScreenButton {
	void OnMouseUp() {
		if (PauseScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
      CubistryGame.Instance.RestartGame();
      PauseScreen.Instance.TurnOff();
      CubistryGame.Instance.GameState = CubistryGame.gameStates.Play;
		}
	}
}

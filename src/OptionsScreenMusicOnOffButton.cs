/*
 * Switches background music on or off from the options screen and keeps the label text in step
 * with SoundManager.PlayBgMusic.
 */
using UnityEngine;

public class OptionsScreenMusicOnOffButton : OptionsScreenButton {
  void Start() {
    // Sets the label at startup so it matches the current music setting.
    ChangeButtonText();
  }
  void OnMouseUp() {
    if (OptionsScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
      SoundManager.Instance.TogglePlayBgMusic();
      SoundManager.Instance.PlayMouseUp();
      // Relabels after the toggle, so the text always names the action the next click performs.
      ChangeButtonText();
    }
  }
  void ChangeButtonText() {
    if (SoundManager.Instance.PlayBgMusic == true) {
      guiText.text = "Turn Music Off";
    } else {
      guiText.text = "Turn Music On";
    }
  }
}

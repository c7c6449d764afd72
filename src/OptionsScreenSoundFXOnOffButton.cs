/*
 * Switches sound effects on or off from the options screen and keeps the label text in step with
 * SoundManager.PlaySoundFX.
 */
using UnityEngine;

public class OptionsScreenSoundFXOnOffButton : OptionsScreenButton {
  void Start() {
    // Sets the label at startup so it matches the current sound effects setting.
    ChangeButtonText();
  }
  void OnMouseUp() {
    if (OptionsScreen.Instance.ButtonsActive && isMouseOver == true) {
      Reset();
      SoundManager.Instance.TogglePlaySoundFX();
      SoundManager.Instance.PlayMouseUp();
      // Relabels after the toggle, so the text always names the action the next click performs.
      ChangeButtonText();
    }
  }
  void ChangeButtonText() {
    if (SoundManager.Instance.PlaySoundFX == true) {
      guiText.text = "Turn Sound FX Off";
    } else {
      guiText.text = "Turn Sound FX On";
    }
  }
}

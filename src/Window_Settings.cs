/*
 * Settings dialog that mirrors the sound, mouse sensitivity and language values held in PlayerInfo
 * and writes them to the PlayerPrefs keys that GameEngine.StartEngine reads at launch. Init binds
 * the child widgets by path once and wires their listeners. OpenWindow copies PlayerInfo into the
 * widgets each time the dialog is shown. Volume, sensitivity and language are saved as soon as
 * their controls change, while the two sound toggles and the listener volume are applied only when
 * Ok is pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class Window_Settings : WindowBase
{
    private Text tHead;
    private Text tOk;
    private Toggle backgroundSound;
    private Toggle effectSound;
    private Text tBackSound;
    private Text tEffectSound;
    private Slider mousesSensitivity;
    private Dropdown dropdown;
    private Slider soundVolume;
    private Text tSoundVolume;
    private Text tSoundVolumeValue;
    private Text tMousesSensitivity;
    private Text tMousesSensitivityValue;
    private Image allBack;

    /// <summary>
    /// Every widget is found by a fixed path under this window, so these paths must match the
    /// prefab hierarchy. The texts are filled once at the end and again whenever GUIController
    /// refreshes localization.
    /// </summary>
    public override void Init(Transform parent)
    {
        base.Init(parent);
        allBack = FindChildByTreePath(transform, "AllBack").GetComponent<Image>();
        tHead = FindChildByTreePath(transform, "Bg", "Head", "Name").GetComponent<Text>();
        tOk = FindChildByTreePath(transform, "Bg", "Ok", "Text").GetComponent<Text>();
        tSoundVolume = FindChildByTreePath(transform, "Bg", "SoundVolume", "Text").GetComponent<Text>();
        tMousesSensitivity = FindChildByTreePath(transform, "Bg", "MousesSensitivity", "Text").GetComponent<Text>();
        tBackSound = FindChildByTreePath(transform, "Bg", "BackSound", "Text").GetComponent<Text>();
        tEffectSound = FindChildByTreePath(transform, "Bg", "EffectSound", "Text").GetComponent<Text>();
        tSoundVolumeValue = FindChildByTreePath(transform, "Bg", "SoundVolume", "Percents").GetComponent<Text>();
        tMousesSensitivityValue = FindChildByTreePath(transform, "Bg", "MousesSensitivity", "Percents").GetComponent<Text>();
        FindChildByTreePath(transform, "Bg", "Head", "Close").GetComponent<Button>().onClick.AddListener(() => { OnClose(); });
        // The AllBack image also works as a button that closes the window, like the Close button.
        FindChildByTreePath(transform, "AllBack").GetComponent<Button>().onClick.AddListener(() => { OnClose(); });
        FindChildByTreePath(transform, "Bg", "Ok").GetComponent<Button>().onClick.AddListener(() => { OnOk(); });
        backgroundSound = FindChildByTreePath(transform, "Bg", "BackSound").GetComponent<Toggle>();
        backgroundSound.onValueChanged.AddListener((value) => { OnBackgroundSound(value); });
        effectSound = FindChildByTreePath(transform, "Bg", "EffectSound").GetComponent<Toggle>();
        effectSound.onValueChanged.AddListener((value) => { OnEffectSound(value); });
        soundVolume = FindChildByTreePath(transform, "Bg", "SoundVolume", "Controller").GetComponent<Slider>();
        soundVolume.onValueChanged.AddListener((value) => { OnSoundVolume(value); });
        mousesSensitivity = FindChildByTreePath(transform, "Bg", "MousesSensitivity", "Controller").GetComponent<Slider>();
        mousesSensitivity.onValueChanged.AddListener((value) => { OnMousesSensitivity(value); });
        dropdown = FindChildByTreePath(transform, "Bg", "Languages").GetComponent<Dropdown>();

        dropdown.onValueChanged.AddListener((value) => { OnLanguages(value); });

        UpdateLocalize();
    }
    public override void OpenWindow()
    {
        base.OpenWindow();
        backgroundSound.isOn = PlayerInfo.IsBackgroundSound;
        effectSound.isOn = PlayerInfo.IsEffectSound;
        // The dropdown option index is used as the LanguageKey value, so options must be listed in
        // enum order. Assigning these values fires the change listeners when they differ, and
        // those listeners store the same values again.
        dropdown.value = (int)PlayerInfo.CurrLanguage;
        soundVolume.value = PlayerInfo.SoundVolume;
        // The slider shows sensitivity as a percentage of 2. A stored 1.0 becomes 1 / 2 * 100 =
        // 50, and OnMousesSensitivity maps 50 back to 1.0.
        mousesSensitivity.value = PlayerInfo.MousesSensitivity / 2 * 100;

        tSoundVolumeValue.text = PlayerInfo.SoundVolume.ToString() + "%";
        tMousesSensitivityValue.text = mousesSensitivity.value.ToString() + "%";

    }
    public override void UpdateLocalize()
    {
        tHead.text = Localize_Base.Word(LocalizeKey.Setting);
        tOk.text = Localize_Base.Word(LocalizeKey.Ok);
        tBackSound.text = Localize_Base.Word(LocalizeKey.BackgroundSound);
        tEffectSound.text = Localize_Base.Word(LocalizeKey.SoundEffect);
        tSoundVolume.text = Localize_Base.Word(LocalizeKey.SoundVolume);
        tMousesSensitivity.text = Localize_Base.Word(LocalizeKey.MouseSensitivity);
    }
    public void OnClose()
    {
        Singleton<SoundManager>.Instance.PlayFX("Click", 1);
        Singleton<GUIController>.Instance.CloseWindow(WindowKey.Settings);
    }
    /// <summary>
    /// Commits every control to PlayerInfo and PlayerPrefs. The booleans are stored as 0 or 1 ints,
    /// matching the Convert.ToBoolean reads in StartEngine.
    /// </summary>
    private void OnOk()
    {
        Singleton<SoundManager>.Instance.PlayFX("Click", 1);
        Singleton<GUIController>.Instance.CloseWindow(WindowKey.Settings);

        // Localized text across the GUI is refreshed only when the chosen language differs from
        // the current one.
        if ((int)PlayerInfo.CurrLanguage != dropdown.value)
        {
            PlayerInfo.CurrLanguage = (LanguageKey)dropdown.value;
            Singleton<GUIController>.Instance.UpdateLocalize();
        }
        PlayerInfo.IsBackgroundSound = backgroundSound.isOn;
        PlayerInfo.IsEffectSound = effectSound.isOn;
        PlayerInfo.CurrLanguage = (LanguageKey)dropdown.value;
        PlayerInfo.SoundVolume = soundVolume.value;
        PlayerInfo.MousesSensitivity = mousesSensitivity.value / 100 * 2;

        PlayerPrefs.SetFloat("SoundVolume", PlayerInfo.SoundVolume);
        PlayerPrefs.SetFloat("MousesSensitivity", PlayerInfo.MousesSensitivity);
        PlayerPrefs.SetInt("LanguageKey", (int)PlayerInfo.CurrLanguage);
        PlayerPrefs.SetInt("BackgroundSound", System.Convert.ToInt32(PlayerInfo.IsBackgroundSound));
        PlayerPrefs.SetInt("EffectSound", System.Convert.ToInt32(PlayerInfo.IsEffectSound));

        // Volume is kept on a 0 to 100 scale and the listener takes 0 to 1, so 50 becomes 0.5.
        AudioListener.volume = PlayerInfo.SoundVolume / 100;

    }
    private void OnBackgroundSound(bool value)
    {
    }
    private void OnEffectSound(bool value)
    {
    }
    /// <summary>
    /// Runs on every slider move. It updates the percent label and saves the value, but the
    /// listener volume changes only in OnOk.
    /// </summary>
    private void OnSoundVolume(float value)
    {
        tSoundVolumeValue.text = value.ToString() + "%";
        PlayerInfo.SoundVolume = value;
        PlayerPrefs.SetFloat("SoundVolume", PlayerInfo.SoundVolume);
    }
    private void OnMousesSensitivity(float value)
    {
        tMousesSensitivityValue.text = value.ToString() + "%";
        PlayerInfo.MousesSensitivity = (value / 100) * 2;
        PlayerPrefs.SetFloat("MousesSensitivity", PlayerInfo.MousesSensitivity);
    }
    /// <summary>
    /// Applies the language at once and redraws all localized windows, so the change persists even
    /// if the dialog is then closed without Ok.
    /// </summary>
    private void OnLanguages(int value)
    {
        PlayerInfo.CurrLanguage = (LanguageKey)value;
        PlayerPrefs.SetInt("LanguageKey", (int)PlayerInfo.CurrLanguage);
        Singleton<GUIController>.Instance.UpdateLocalize();
    }
}

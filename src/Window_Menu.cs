/*
 * Pauses the game while the in-game menu is open and offers continue, settings, return-to-lobby
 * and quit actions, plus language and sound-volume controls. OpenWindow copies the stored language
 * and volume into the controls and starts MenuUpdate, which checks for Escape each frame.
 * CloseWindow stops that coroutine and resumes play. Volume and language changes take effect at
 * once and are written to PlayerPrefs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Window_Menu : WindowBase
{
	private Text tHead;
	private Text tExit;
	private Text tBackGame;
	private Text tLobby;
    private Text tSettings;
    private Coroutine updateCoroutine;
    private Dropdown dropdown;
    private Slider soundVolume;
    private Text tSoundVolume;
    private Text tSoundVolumeValue;

	public override void Init(Transform parent)
	{
		base.Init(parent);

        tHead = FindChildByTreePath(this.transform, "Bg", "Head", "Name").GetComponent<Text>();
        tExit = FindChildByTreePath(this.transform, "Bg", "Exit", "Text").GetComponent<Text>();
        tLobby = FindChildByTreePath(this.transform, "Bg", "Lobby", "Text").GetComponent<Text>();
        tBackGame = FindChildByTreePath(this.transform, "Bg", "Continue", "Text").GetComponent<Text>();
        tSettings = FindChildByTreePath(this.transform, "Bg", "Settings", "Text").GetComponent<Text>();

        // Clicking the backdrop behind the panel closes the menu, just as Continue does.
        FindChildByTreePath(this.transform, "AllBack").GetComponent<Button>().onClick.AddListener(delegate()
        {
            OnClose();
        });
        
        FindChildByTreePath(this.transform, "Bg", "Continue").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            OnClose();
        });

        FindChildByTreePath(this.transform, "Bg", "Lobby").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            OnLobby();
        });

        FindChildByTreePath(this.transform, "Bg", "Exit").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            OnExit();
        });

        FindChildByTreePath(this.transform, "Bg", "Settings").GetComponent<Button>().onClick.AddListener(delegate ()
        {
            OnSettings();
        });

        tSoundVolume = FindChildByTreePath(this.transform, "Bg", "SoundVolume", "Text").GetComponent<Text>();
        tSoundVolumeValue = FindChildByTreePath(this.transform, "Bg", "SoundVolume", "Percents").GetComponent<Text>();

        soundVolume = FindChildByTreePath(this.transform, "Bg", "SoundVolume", "Controller").GetComponent<Slider>();
        dropdown = FindChildByTreePath(this.transform, "Bg", "Languages").GetComponent<Dropdown>();

        dropdown.onValueChanged.AddListener(delegate(int value)
        {
            OnLanguages(value);
        });

        soundVolume.onValueChanged.AddListener(delegate (float value)
        {
            OnSoundVolume(value);
        });

        UpdateLocalize();
    }

    public override void OpenWindow()
	{
		base.OpenWindow();

        PlayerInfo.Pause(true);

        // The dropdown index is the LanguageKey value. If these assignments change a control's
        // value, its onValueChanged listener runs, so OnLanguages or OnSoundVolume write the same
        // settings back.
        dropdown.value = (int)PlayerInfo.CurrLanguage;
        soundVolume.value = PlayerInfo.SoundVolume;

        tSoundVolumeValue.text = PlayerInfo.SoundVolume.ToString() + "%";

        updateCoroutine = StartCoroutine(MenuUpdate());

        UpdateLocalize();
    }

	public override void CloseWindow()
	{
		base.CloseWindow();

        // updateCoroutine is set only by OpenWindow, so this expects the window to have been
        // opened first.
        StopCoroutine(updateCoroutine);

        PlayerInfo.Pause(false);
    }

    IEnumerator MenuUpdate()
    {
        // Skipping the first frame keeps an Escape release in the same frame the menu opened from
        // closing it again at once.
        yield return null;

        while (true)
        {
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                // Escape closes the Settings window when it is open and the menu itself otherwise,
                // so it backs out one layer at a time.
                if (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Settings) == null)
                {
                    OnClose();
                }
                else
                {
                    (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Settings) as Window_Settings).OnClose();
                }
            }

            yield return null;
        }
    }

	public override void UpdateLocalize()
	{
		tHead.text = Localize_Base.Word (LocalizeKey.Menu);
		tLobby.text = Localize_Base.Word (LocalizeKey.ExitGame);
		tExit.text = Localize_Base.Word (LocalizeKey.Logout);
		tBackGame.text = Localize_Base.Word (LocalizeKey.ReturnToGame);
        tSettings.text = Localize_Base.Word(LocalizeKey.Setting);
        tSoundVolume.text = Localize_Base.Word(LocalizeKey.SoundVolume);
    }

	void OnClose()
	{
        Singleton<SoundManager>.Instance.PlayFX("Click", 1);

        Singleton<GUIController> .Instance.CloseWindow (WindowKey.Menu);
	}

    void OnSettings()
    {
        Singleton<SoundManager>.Instance.PlayFX("Click", 1);

        Singleton<GUIController>.Instance.OpenWindow(WindowKey.Settings);
    }

	void OnLobby()
	{
        Singleton<SoundManager>.Instance.PlayFX("Click", 1);

        Singleton<GUIController>.Instance.CloseWindow(WindowKey.Menu);

        // In-game data is saved before the scene change, just as OnExit saves it before quitting.
        Singleton<PlayerInfo>.Instance.SaveData(SaveDataKey.IngameData);
        Singleton<GameEngine>.Instance.ChangedScene(SceneKey.Lobby);
    }

	void OnExit()
	{
        Singleton<SoundManager>.Instance.PlayFX("Click", 1);

        Singleton<GUIController>.Instance.CloseWindow(WindowKey.Menu);

        Singleton<PlayerInfo>.Instance.SaveData(SaveDataKey.IngameData);
        Application.Quit ();
	}

    void OnSoundVolume(float value)
    {
        tSoundVolumeValue.text = value.ToString() + "%";

        PlayerInfo.SoundVolume = value;
        // The value is a percentage while AudioListener.volume runs from 0 to 1, so 75 becomes
        // 0.75.
        AudioListener.volume = PlayerInfo.SoundVolume / 100.0f;

        PlayerPrefs.SetFloat("SoundVolume", PlayerInfo.SoundVolume);
    }

    void OnLanguages(int value)
    {
        // The dropdown index is cast straight to LanguageKey, so the order of the options must
        // match the enum values.
        PlayerInfo.CurrLanguage = (LanguageKey)value;
        PlayerPrefs.SetInt("LanguageKey", (int)PlayerInfo.CurrLanguage);

        // Localized text is refreshed through GUIController right away, with no OK step like the
        // one in the language window.
        Singleton<GUIController>.Instance.UpdateLocalize();
    }
}

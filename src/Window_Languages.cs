/*
 * Shows a language picker with ten toggles that act as a single-choice group. Init binds each
 * toggle to one LanguageKey and sends its changes to OnClick, and OpenWindow checks the toggle for
 * the current language. OnClick switches PlayerInfo.CurrLanguage at once. OnOK stores that choice
 * in PlayerPrefs, refreshes localized text across the GUI and closes the window. The isInit flag
 * lets the code set toggles itself without its own listeners reacting.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Window_Languages : WindowBase
{
    private LanguageKey startKey;
	/// <summary>
	/// False while the code itself is changing toggles. OnClick ignores events while it is false,
	/// because setting isOn raises onValueChanged and would otherwise re-enter OnClick.
	/// </summary>
	private bool isInit = false;
	Dictionary<LanguageKey, Toggle> languages = new Dictionary<LanguageKey, Toggle> ();
	public override void Init(Transform parent)
	{
		base.Init(parent);

		languages[LanguageKey.English] = FindChildByTreePath(this.transform, "Bg", "Item1").GetComponent<Toggle> ();
		// The listener ignores the new bool, so turning a toggle off also calls OnClick, which
		// turns it back on. Clicking the language that is already chosen therefore leaves it
		// selected.
		languages[LanguageKey.English].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.English);
		});

		languages[LanguageKey.ChinaSimplified] = FindChildByTreePath(this.transform, "Bg", "Item2").GetComponent<Toggle> ();
		languages[LanguageKey.ChinaSimplified].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.ChinaSimplified);
		});

		languages[LanguageKey.ChinaTraditional] = FindChildByTreePath(this.transform, "Bg", "Item3").GetComponent<Toggle> ();
		languages[LanguageKey.ChinaTraditional].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.ChinaTraditional);
		});

		languages[LanguageKey.Deutsch] = FindChildByTreePath(this.transform, "Bg", "Item4").GetComponent<Toggle> ();
		languages[LanguageKey.Deutsch].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.Deutsch);
		});

		languages[LanguageKey.Japanese] = FindChildByTreePath(this.transform, "Bg", "Item5").GetComponent<Toggle> ();
		languages[LanguageKey.Japanese].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.Japanese);
		});

		languages[LanguageKey.Espanol] = FindChildByTreePath(this.transform, "Bg", "Item6").GetComponent<Toggle> ();
		languages[LanguageKey.Espanol].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.Espanol);
		});

		languages[LanguageKey.Francais] = FindChildByTreePath(this.transform, "Bg", "Item7").GetComponent<Toggle> ();
		languages[LanguageKey.Francais].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.Francais);
		});

		languages[LanguageKey.Italiano] = FindChildByTreePath(this.transform, "Bg", "Item8").GetComponent<Toggle> ();
		languages[LanguageKey.Italiano].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.Italiano);
		});

		languages[LanguageKey.Russian] = FindChildByTreePath(this.transform, "Bg", "Item9").GetComponent<Toggle> ();
		languages[LanguageKey.Russian].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.Russian);
		});

		languages[LanguageKey.Korean] = FindChildByTreePath(this.transform, "Bg", "Item10").GetComponent<Toggle> ();
		languages[LanguageKey.Korean].onValueChanged.AddListener (delegate(bool a) {
			OnClick (LanguageKey.Korean);
		});

		FindChildByTreePath(this.transform, "Bg", "Ok").GetComponent<Button>().onClick.AddListener(delegate() {
			OnOK ();
		});
	}

	public override void OpenWindow()
	{
		base.OpenWindow();

		startKey = PlayerInfo.CurrLanguage;
		isInit = false;
		foreach (var v in languages) {
			v.Value.isOn = false;
		}
		// CurrLanguage must be one of the ten keys added in Init, or this lookup throws
		// KeyNotFoundException.
		languages [startKey].isOn = true;

		isInit = true;
	}

	void OnClick(LanguageKey key)
	{
		if (isInit == false)
			return;

		Singleton<SoundManager>.Instance.Play("Click", 1, false);

		isInit = false;

		foreach (var v in languages) {
			v.Value.isOn = false;
		}
		// The language changes here, before OK is pressed; only OnOK saves it and refreshes the
		// other windows' text.
		PlayerInfo.CurrLanguage = key;
		languages [key].isOn = true;

		isInit = true;
	}

	void OnOK()
	{
		Singleton<SoundManager>.Instance.Play("Click", 1, false);

		// Stored as the enum's integer value under the key LanguageKey.
		PlayerPrefs.SetInt ("LanguageKey", (int)PlayerInfo.CurrLanguage);
		PlayerPrefs.Save ();

		Singleton<GUIController>.Instance.UpdateLocalize ();
		Singleton<GUIController>.Instance.CloseWindow (WindowKey.Languages);
	}
}

/*
 * Drives the in-game HUD. Init wires the scene's UI children once, OpenWindow resets what is
 * visible for the current scene and mode, and UpdateUI refreshes everything from the PlayerInfo
 * singleton, advancing its timers by Time.deltaTime on each call. Floating damage, miss and
 * resource numbers, enemy HP bars and minimap markers are pooled or tracked in lists. UpdateUI
 * advances them, and CloseWindow returns them to their pools or destroys them. A skill panel lists
 * up to 36 skills, filtered by grade tabs, and shows the selected skill's details. Upgrade and
 * reset clicks go to PlayerInfo, then the hotkeys, marks and resource counters are redrawn, and
 * each successful upgrade posts a score to a Steam leaderboard through a coroutine.
 */
using AssetBundles;
using Steamworks;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class Window_Ingame : WindowBase
{
	private Transform playerHPBars;
	private Transform fontParent;
	private GameObject main;
	private GameObject skills;
	private GameObject minimap;
	private GameObject skillTooltip;
	private GameObject inventoryTooltip;
	private Image mapImage;
	private GameObject skillBut;
	private GameObject menuBut;
	/// <summary>
	/// One entry per skill key 0..35, filled in Init from GameData.SkillBases. OpenWindow,
	/// UpdateLocalize and UpdateMark walk all 36, so every slot must be filled.
	/// </summary>
	private SkillItem[] skillItems = new SkillItem[36];
	/// <summary>
	/// The "Disable" child of each of the seven grade tabs. It carries the tab's Button, and
	/// OnSelectedGrade hides the one for the chosen tab.
	/// </summary>
	private GameObject[] skillGrades = new GameObject[7];
	private Text[] tSkillGrades = new Text[7];
	/// <summary>
	/// Upgrade-available marks for grade tabs 1..6, so index j belongs to tab j+1 and to PriceType
	/// j.
	/// </summary>
	private GameObject[] skillActiveGrades = new GameObject[6];
	private Text tHP;
	private Text tMP;
	private Slider hp;
	private Slider mp;
	private UISlotSkill[] equipSkills = new UISlotSkill[4];
	private GameObject skillSprint;
	private GameObject equipReceiver;
	private GameObject skillTooltipActive;
	private Text tSkillTooltipName;
	private Text tSkillTooltipDesc;
	private Text tSkillTooltipMP;
	private Text tSkillTooltipReuseTime;
	private Text tWorldTimer;
	/// <summary>
	/// Elapsed seconds in defense mode, raised by 0.1 on each tick of the updateData throttle.
	/// </summary>
	private float worldTimer;
	private Text tSoulFragmentValue;
	private Text tInventoryTooltip;
	private GameObject skillTooltipBG;
	private Text tSkillName;
	private Text tSkillLevel;
	private Image SkillIcon;
	private Text tSkillMP;
	private Text tSkillReuseTime;
	private Text tSkillDesc;
	private GameObject SkillUpgrade;
	private GameObject SkillUpgradeActive;
	private GameObject SkillUpgradeDisable;
	private GameObject SkillInit;
	private GameObject MaxLevel;
	private Image priceType;
	private Text tUpgradePrice;
	private GameObject skillActive;
	/// <summary>
	/// Floating texts that are animating now. Finished ones move to stockFontInfos, and AddDamage,
	/// AddMiss and AddResource reuse them before instantiating a new object.
	/// </summary>
	private List<FontInfo> fontInfos = new List<FontInfo>();
	private List<FontInfo> stockFontInfos = new List<FontInfo>();
	private GameObject font;
	/// <summary>
	/// Idle pool of HP bars. An entry with a null Player is free for AddUnit; one with a Player is
	/// assigned but stays hidden until its unit drops below full health.
	/// </summary>
	private List<HPBarInfo> hpBarInfos = new List<HPBarInfo>();
	/// <summary>
	/// Bars on screen. UpdateUI moves them back to hpBarInfos when the unit dies, heals to full or
	/// hides.
	/// </summary>
	private List<HPBarInfo> activeHPBarInfos = new List<HPBarInfo>();
	private List<FocusInfo> focusInfos = new List<FocusInfo>();
	private List<PointInfo> pointInfos = new List<PointInfo>();
	/// <summary>
	/// Index into skillItems of the skill shown in the detail panel; upgrade and reset act on this
	/// skill.
	/// </summary>
	private int selectedSkillIndex;
	private Camera mainCamera;
	/// <summary>
	/// Seconds accumulated toward the next 0.1-second stat refresh in UpdateUI.
	/// </summary>
	private float updateData;
	private GameObject dodgeDisable;
	private GameObject dodgeCooltimer;
	private Text dodgeTCoolTime;
	private Text tAttackDamage;
	private Text tDefense;
	public override void Init(Transform parent)
	{
		base.Init(parent);
		// Prefab for floating texts, instantiated under fontParent when the stock pool is empty.
		this.font = AssetBundleManager.LoadAsset<GameObject>("gui", "FontItem");
		this.playerHPBars = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"PlayerHPBars"
		});
		this.fontParent = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"FontParent"
		});
		this.main = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"Main"
		}).gameObject;
		this.skills = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"Skills"
		}).gameObject;
		this.minimap = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"Minimap"
		}).gameObject;
		this.equipReceiver = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"EquipReceiver"
		}).gameObject;
		this.skillTooltip = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"SkillTooltip"
		}).gameObject;
		this.inventoryTooltip = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"Inventory",
			"InventoryTooltip"
		}).gameObject;
		this.mapImage = WindowBase.FindChildByTreePath(this.minimap.transform, new string[]
		{
			"Map"
		}).GetComponent<Image>();
		this.skillBut = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"Skills"
		}).gameObject;
		this.menuBut = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"Menu"
		}).gameObject;
		this.skillActive = WindowBase.FindChildByTreePath(this.skillBut.transform, new string[]
		{
			"Active"
		}).gameObject;
		this.hp = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"HP"
		}).GetComponent<Slider>();
		this.mp = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"MP"
		}).GetComponent<Slider>();
		this.tHP = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"HP",
			"Text"
		}).GetComponent<Text>();
		this.tMP = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"MP",
			"Text"
		}).GetComponent<Text>();
		// Hotkey slots Skill1..Skill4 become UISlotSkill components bound to the equipped skills.
		// This reads PlayerInfo's ingameData, so that data must exist before Init runs.
		for (int i = 0; i < 4; i++)
		{
			this.equipSkills[i] = WindowBase.FindChildByTreePath(this.main.transform, new string[]
			{
				"Hotkey",
				"Skill" + (i + 1).ToString()
			}).gameObject.AddComponent<UISlotSkill>();
			this.equipSkills[i].SlotType = SlotType.EquipSkill;
			this.equipSkills[i].Index = i;
			this.equipSkills[i].Icon = WindowBase.FindChildByTreePath(this.equipSkills[i].transform, new string[]
			{
				"Icon"
			}).GetComponent<Image>();
			this.equipSkills[i].Lock = WindowBase.FindChildByTreePath(this.equipSkills[i].transform, new string[]
			{
				"Lock"
			}).gameObject;
			this.equipSkills[i].cooltimer = WindowBase.FindChildByTreePath(this.equipSkills[i].transform, new string[]
			{
				"Cooltime"
			}).gameObject;
			this.equipSkills[i].tCoolTime = WindowBase.FindChildByTreePath(this.equipSkills[i].cooltimer.transform, new string[]
			{
				"Text"
			}).GetComponent<Text>();
			this.equipSkills[i].disable = WindowBase.FindChildByTreePath(this.equipSkills[i].transform, new string[]
			{
				"Disable"
			}).gameObject;
			uint skillIndex = Singleton<PlayerInfo>.Instance.ingameData.EquipSkills[i];
			uint level = Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)skillIndex];
			this.equipSkills[i].SetSkill(skillIndex, level);
		}
		// Skill5 is the dodge slot and gets no UISlotSkill. UpdateUI drives its cooldown and
		// disable overlays directly from the player's skillDelayTimes.
		Transform dodgeSlot = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"Hotkey",
			"Skill5"
		});
		this.dodgeCooltimer = WindowBase.FindChildByTreePath(dodgeSlot, new string[]
		{
			"Cooltime"
		}).gameObject;
		this.dodgeTCoolTime = WindowBase.FindChildByTreePath(dodgeSlot, new string[]
		{
			"Cooltime",
			"Text"
		}).GetComponent<Text>();
		this.dodgeDisable = WindowBase.FindChildByTreePath(dodgeSlot, new string[]
		{
			"Disable"
		}).gameObject;
		// Only the Disable overlay of Skill6 is kept; UpdateUI shows it while MP is below the
		// sprint cost.
		this.skillSprint = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"Hotkey",
			"Skill6",
			"Disable"
		}).gameObject;
		this.skillSprint.SetActive(false);
		this.skillTooltipActive = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"SkillTooltip",
			"Active"
		}).gameObject;
		this.tSkillTooltipName = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"SkillTooltip",
			"Name"
		}).GetComponent<Text>();
		this.tSkillTooltipDesc = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"SkillTooltip",
			"Desc"
		}).GetComponent<Text>();
		this.tSkillTooltipMP = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"SkillTooltip",
			"Active",
			"MP"
		}).GetComponent<Text>();
		this.tSkillTooltipReuseTime = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"SkillTooltip",
			"Active",
			"CooltimeIcon",
			"Text"
		}).GetComponent<Text>();
		WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"Menu"
		}).GetComponent<Button>().onClick.AddListener(delegate
		{
			Singleton<SoundManager>.Instance.Play("Click", 0.5f, false);
			this.OnMenu();
		});
		WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"Skills"
		}).GetComponent<Button>().onClick.AddListener(delegate
		{
			Singleton<SoundManager>.Instance.Play("Click", 0.5f, false);
			this.OnSkills();
		});
		this.tWorldTimer = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"WorldTimer"
		}).GetComponent<Text>();
		this.tSoulFragmentValue = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"Inventory",
			"Soul Fragment",
			"Text"
		}).GetComponent<Text>();
		this.tInventoryTooltip = WindowBase.FindChildByTreePath(base.transform, new string[]
		{
			"Inventory",
			"InventoryTooltip",
			"Text"
		}).GetComponent<Text>();
		// Seven grade tabs: index 0 shows every skill, and 1..6 filter by PriceType, as
		// OnSelectedGrade does.
		for (int j = 0; j < 7; j++)
		{
			this.skillGrades[j] = WindowBase.FindChildByTreePath(this.skills.transform, new string[]
			{
				"Grade" + j.ToString(),
				"Disable"
			}).gameObject;
			this.tSkillGrades[j] = WindowBase.FindChildByTreePath(this.skills.transform, new string[]
			{
				"Grade" + j.ToString(),
				"Text"
			}).GetComponent<Text>();
			// A per-iteration copy. Without it the lambda would capture the shared loop variable
			// j, and every tab would call OnSelectedGrade(7).
			int index = j;
			this.skillGrades[j].GetComponent<Button>().onClick.AddListener(delegate
			{
				Singleton<SoundManager>.Instance.Play("Click", 0.5f, false);
				this.OnSelectedGrade(index);
			});
			// Tab 0 has no upgrade mark, so marks are stored one slot lower.
			if (j > 0)
			{
				this.skillActiveGrades[j - 1] = WindowBase.FindChildByTreePath(WindowBase.FindChildByTreePath(this.skills.transform, new string[]
				{
					"Grade" + j.ToString()
				}).transform, new string[]
				{
					"Active"
				}).gameObject;
			}
		}
		Transform skillContent = WindowBase.FindChildByTreePath(this.skills.transform, new string[]
		{
			"Scroll View",
			"Viewport",
			"Content"
		});
		// Keys serve directly as skillItems indices and as child names Skill1..Skill36 (key plus
		// one). Enumeration stops at the first key above 35, so only entries met before that are
		// wired.
		foreach (KeyValuePair<uint, GameData.SkillBase> keyValuePair in GameData.SkillBases)
		{
			if (keyValuePair.Key > 35u)
			{
				break;
			}
			SkillItem skillItem = new SkillItem();
			skillItem.Obj = WindowBase.FindChildByTreePath(skillContent, new string[]
			{
				"Skill" + (keyValuePair.Key + 1u).ToString()
			}).gameObject;
			skillItem.Selected = WindowBase.FindChildByTreePath(skillItem.Obj.transform, new string[]
			{
				"Mark"
			}).gameObject;
			skillItem.Icon = WindowBase.FindChildByTreePath(skillItem.Obj.transform, new string[]
			{
				"Mask",
				"Icon"
			}).GetComponent<Image>();
			skillItem.Icon.sprite = GameData.Icon(keyValuePair.Value.IconName);
			skillItem.Name = WindowBase.FindChildByTreePath(skillItem.Obj.transform, new string[]
			{
				"Name"
			}).GetComponent<Text>();
			skillItem.Level = WindowBase.FindChildByTreePath(skillItem.Obj.transform, new string[]
			{
				"Level"
			}).GetComponent<Text>();
			skillItem.Lock = WindowBase.FindChildByTreePath(skillItem.Obj.transform, new string[]
			{
				"Lock"
			}).gameObject;
			skillItem.Active = WindowBase.FindChildByTreePath(skillItem.Obj.transform, new string[]
			{
				"Active"
			}).gameObject;
			this.skillItems[(int)keyValuePair.Key] = skillItem;
			int skillIndex = (int)keyValuePair.Key;
			// Both the icon and the background get new Buttons, so clicking anywhere on the row
			// selects the skill.
			skillItem.Icon.gameObject.AddComponent<Button>().onClick.AddListener(delegate
			{
				Singleton<SoundManager>.Instance.Play("Click", 0.5f, false);
				this.OnSelectedSkill(skillIndex);
			});
			WindowBase.FindChildByTreePath(skillItem.Obj.transform, new string[]
			{
				"Bg"
			}).gameObject.AddComponent<Button>().onClick.AddListener(delegate
			{
				Singleton<SoundManager>.Instance.Play("Click", 0.5f, false);
				this.OnSelectedSkill(skillIndex);
			});
		}
		this.skillTooltipBG = WindowBase.FindChildByTreePath(this.skills.transform, new string[]
		{
			"TooltipBg"
		}).gameObject;
		this.tSkillName = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Name"
		}).GetComponent<Text>();
		this.tSkillLevel = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Level"
		}).GetComponent<Text>();
		this.SkillIcon = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Mask",
			"Icon"
		}).GetComponent<Image>();
		this.tSkillMP = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"MP"
		}).GetComponent<Text>();
		this.tSkillReuseTime = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Cooltime"
		}).GetComponent<Text>();
		this.tSkillDesc = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Desc"
		}).GetComponent<Text>();
		this.priceType = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Upgrade",
			"PriceGroup",
			"Icon"
		}).GetComponent<Image>();
		this.tUpgradePrice = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Upgrade",
			"PriceGroup",
			"Value"
		}).GetComponent<Text>();
		this.SkillUpgrade = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Upgrade"
		}).gameObject;
		this.SkillUpgradeActive = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Upgrade",
			"Active"
		}).gameObject;
		this.SkillUpgradeDisable = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"Upgrade",
			"Disable"
		}).gameObject;
		this.SkillInit = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"SkillInit"
		}).gameObject;
		this.MaxLevel = WindowBase.FindChildByTreePath(this.skillTooltipBG.transform, new string[]
		{
			"MaxLevel"
		}).gameObject;
		// These listeners add no click sound; the handlers play their own, the upgrade one only on
		// success.
		this.SkillInit.GetComponent<Button>().onClick.AddListener(delegate
		{
			this.OnSkillInit();
		});
		this.SkillUpgradeActive.GetComponent<Button>().onClick.AddListener(delegate
		{
			this.OnSkillUpgrade();
		});
		WindowBase.FindChildByTreePath(this.skills.transform, new string[]
		{
			"Close"
		}).GetComponent<Button>().onClick.AddListener(delegate
		{
			Singleton<SoundManager>.Instance.Play("Click", 0.5f, false);
			this.OnSkillClose();
		});
		this.tAttackDamage = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"AttackDamage",
			"Value"
		}).GetComponent<Text>();
		this.tDefense = WindowBase.FindChildByTreePath(this.main.transform, new string[]
		{
			"Defense",
			"Value"
		}).GetComponent<Text>();
	}
	public override void OpenWindow()
	{
		base.OpenWindow();
		// Bars start empty and fill on the first 0.1-second tick of UpdateUI.
		hp.value = 0.0f;
		mp.value = 0.0f;
		main.SetActive(true);
		skills.SetActive(false);
		skillTooltip.SetActive(false);
		inventoryTooltip.SetActive(false);
		// Tutorial, Castle and any scene key whose integer value leaves remainder 2 when divided
		// by 3 (for example 2 or 5) get no minimap. Other scenes load the map sprite by their key.
		if (Singleton<GameEngine>.Instance.CurrSceneKey == SceneKey.Tutorial
			|| Singleton<GameEngine>.Instance.CurrSceneKey == SceneKey.Castle || (int)Singleton<GameEngine>.Instance.CurrSceneKey % 3 == 2)
		{
			minimap.SetActive(false);
		}
		else
		{
			mapImage.sprite = GameData.MapImage((int)Singleton<GameEngine>.Instance.CurrSceneKey);
			minimap.SetActive(true);
		}
		// Defense mode shows the elapsed-time counter from 00:00 and hides the skill button; the
		// menu button keeps its previous state.
		if (PlayerInfo.IsDefense)
		{
			worldTimer = 0f;
			tWorldTimer.gameObject.SetActive(true);
			skillBut.SetActive(false);
			tWorldTimer.text = string.Format("{0:D2}:{1:D2}", 0, 0);
		}
		else
		{
			tWorldTimer.gameObject.SetActive(false);
			if (Singleton<GameEngine>.Instance.CurrSceneKey != SceneKey.Tutorial)
			{
				skillBut.SetActive(true);
				menuBut.SetActive(true);
			}
			else
			{
				skillBut.SetActive(false);
				menuBut.SetActive(false);
			}
		}
		// A skill at level 0 is shown locked.
		for (int i = 0; i < skillItems.Length; i++)
		{
			if (Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[i] == 0u)
			{
				skillItems[i].Lock.SetActive(true);
			}
			else
			{
				skillItems[i].Lock.SetActive(false);
			}
		}
		// Looked up by name on every open. UpdateUI needs it to project the world positions of
		// floating texts and HP bars onto the screen.
		mainCamera = GameObject.Find("Main Camera").GetComponent<Camera>();
		this.updateData = 0f;
		// Order: show all grades and select skill 0. Then refresh the hotkeys and the selected
		// row, then resources (which also refreshes marks), then the texts, and the marks once
		// more.
		OnSelectedGrade(0);
		OnSelectedSkill(0);
		UpdateSkillInfo();
		UpdateResources();
		UpdateLocalize();
		UpdateMark();
	}
	public override void CloseWindow()
	{
		base.CloseWindow();
		// Every bar, shown or idle, ends up in hpBarInfos, hidden and with no unit, so after
		// reopening AddUnit can reuse all of them.
		for (int i = 0; i < activeHPBarInfos.Count; i++)
		{
			hpBarInfos.Add(activeHPBarInfos[i]);
		}
		activeHPBarInfos.Clear();
		for (int i = 0; i < hpBarInfos.Count; i++)
		{
			hpBarInfos[i].Object.SetActive(false);
			hpBarInfos[i].Player = null;
		}
		// The index stays at 0 because RemoveAt shifts the next entry down; the loop ends when the
		// list is empty.
		for (int i = 0; i < fontInfos.Count;)
		{
			fontInfos[i].Owner.SetActive(false);
			stockFontInfos.Add(fontInfos[i]);
			fontInfos.RemoveAt(i);
		}
		// Focus objects and minimap markers are destroyed rather than pooled.
		for (int i = 0; i < focusInfos.Count; i++)
		{
			Destroy(focusInfos[i].Focus);
		}
		focusInfos.Clear();
		for (int i = 0; i < pointInfos.Count; i++)
		{
			Destroy(pointInfos[i].Owner);
		}
		pointInfos.Clear();
	}
	public override void UpdateLocalize()
	{
		for (int i = 0; i < skillItems.Length; i++)
		{
			skillItems[i].Name.text = Localize_Skill.SkillName((uint)i);
			skillItems[i].Level.text = Localize_Base.Level(Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[i]);
		}
		// The tab order here, All followed by the six words, matches the PriceType+1 filter in
		// OnSelectedGrade and the 0..5 order in OnInventoryTooltip.
		tSkillGrades[0].text = Localize_Base.Word(LocalizeKey.All);
		tSkillGrades[1].text = Localize_Base.Word(LocalizeKey.Domination);
		tSkillGrades[2].text = Localize_Base.Word(LocalizeKey.Divinity);
		tSkillGrades[3].text = Localize_Base.Word(LocalizeKey.Soul);
		tSkillGrades[4].text = Localize_Base.Word(LocalizeKey.Intrepidity);
		tSkillGrades[5].text = Localize_Base.Word(LocalizeKey.Chaos);
		tSkillGrades[6].text = Localize_Base.Word(LocalizeKey.Destruction);
	}
	public override void UpdateUI()
	{
		// Floating text runs in two phases on Timer. From its start value down to 1 it drifts,
		// from 1 to 0 it fades, and at 0 it returns to the stock pool. The index i advances only
		// when the entry stays in the list.
		for (int i = 0; i < fontInfos.Count;)
		{
			if (!fontInfos[i].Owner.activeSelf)
			{
				fontInfos[i].Owner.SetActive(true);
			}
			fontInfos[i].Timer -= Time.deltaTime;
			if (fontInfos[i].Timer >= 1f)
			{
				// The offset is (1 - Timer) * 40 pixels, which is negative while Timer is above 1.
				// At Timer 1.5 it is -20, so rising text starts 20 pixels below its anchor and
				// falling text 20 above, and both reach the anchor at Timer 1. A resource text
				// starting at 2 travels 40 pixels.
				Vector3 position = mainCamera.WorldToScreenPoint(fontInfos[i].Position);
				position.x -= 30f;
				if (fontInfos[i].IsUp)
				{
					position.y += (1f - fontInfos[i].Timer) * 40f;
				}
				else
				{
					position.y -= (1f - fontInfos[i].Timer) * 40f;
				}
				fontInfos[i].Owner.transform.position = position;
				i++;
			}
			else if (fontInfos[i].Timer > 0f)
			{
				// In this phase Timer drops by deltaTime twice per call, once above and once here,
				// so the fade from 1 to 0 takes about half a second. The clamp keeps alpha from
				// going negative.
				fontInfos[i].Timer -= Time.deltaTime;
				if (fontInfos[i].Timer < 0f)
				{
					fontInfos[i].Timer = 0f;
				}
				Color fontColor = fontInfos[i].Font.color;
				Color iconColor = fontInfos[i].Icon.color;
				// Alpha equals the remaining Timer, so the text and icon fade linearly.
				fontInfos[i].Font.color = new Color(fontColor.r, fontColor.g, fontColor.b, fontInfos[i].Timer);
				fontInfos[i].Icon.color = new Color(iconColor.r, iconColor.g, iconColor.b, fontInfos[i].Timer);
				i++;
			}
			else
			{
				fontInfos[i].Owner.SetActive(false);
				stockFontInfos.Add(fontInfos[i]);
				fontInfos.RemoveAt(i);
			}
		}
		// Focus entries count down and are destroyed when their timer reaches zero.
		for (int j = 0; j < focusInfos.Count;)
		{
			focusInfos[j].Timer -= Time.deltaTime;
			if (focusInfos[j].Timer <= 0f)
			{
				Destroy(focusInfos[j].Focus);
				focusInfos.RemoveAt(j);
			}
			else
			{
				j++;
			}
		}
		// Subtracting 0.1 instead of zeroing keeps the remainder. At most one tick runs per call,
		// so a long frame spreads its backlog over later calls.
		this.updateData += Time.deltaTime;
		if (this.updateData >= 0.1f)
		{
			this.updateData -= 0.1f;
			float stat = Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.AttackDamage];
			if (Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.LockAttackDamage] > 0f)
			{
				// Each full 7% of missing health adds one LockAttackDamage. Example: HP 50 of 100
				// gives 0.5 / 0.07 = 7.14, so 7 steps. With base 100, lock 2 and AttackPower 0.1,
				// the shown value is (100 + 14) * 1.1 = 125.4, printed as 125.
				int missingSteps = (int)((1f - Singleton<PlayerInfo>.Instance.Player.currHP / Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.Health]) / 0.07f);
				stat += missingSteps * Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.LockAttackDamage];
			}
			stat += stat * Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.AttackPower];
			this.tAttackDamage.text = ((int)stat).ToString();
			// Defense uses the same 7% steps with LockArmor. DefensePower is applied only when
			// positive, whereas AttackPower above is applied whatever its sign.
			stat = Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.Defense];
			if (Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.LockArmor] > 0f)
			{
				int missingSteps = (int)((1f - Singleton<PlayerInfo>.Instance.Player.currHP / Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.Health]) / 0.07f);
				stat += missingSteps * Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.LockArmor];
			}
			if (Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.DefensePower] > 0f)
			{
				stat += stat * Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.DefensePower];
			}
			this.tDefense.text = ((int)stat).ToString();
			if (PlayerInfo.IsDefense)
			{
				this.worldTimer += 0.1f;
				// Minutes and seconds from worldTimer, so 125 seconds shows as 02:05. Minutes past
				// 99 print with three digits.
				this.tWorldTimer.text = string.Format("{0:D2}:{1:D2}", (int)(this.worldTimer / 60f), (int)(this.worldTimer % 60f));
			}
			// An idle bar whose unit is hurt but alive moves to the active list, and the index
			// does not advance because RemoveAt shifts the next bar into place. A bar whose unit
			// died is freed by clearing Player.
			for (int i = 0; i < hpBarInfos.Count;)
			{
				if (hpBarInfos[i].Player != null)
				{
					if (hpBarInfos[i].Player.currHP <= 0)
					{
						hpBarInfos[i].Player = null;
						i++;
					}
					else if (hpBarInfos[i].Player.currHP < (int)hpBarInfos[i].Player.Statistics[StatisticsKey.Health])
					{
						hpBarInfos[i].Object.SetActive(true);
						activeHPBarInfos.Add(hpBarInfos[i]);
						hpBarInfos.RemoveAt(i);
					}
					else
					{
						i++;
					}
				}
				else
				{
					i++;
				}
			}
			// Fractions for the player's sliders. The texts show current over maximum, with the
			// maximum truncated to an integer.
			this.hp.value = Singleton<PlayerInfo>.Instance.Player.currHP / Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.Health];
			this.mp.value = Singleton<PlayerInfo>.Instance.Player.currMP / Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.Mana];
			this.tHP.text = Singleton<PlayerInfo>.Instance.Player.currHP.ToString() + "/" + ((int)Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.Health]).ToString();
			this.tMP.text = Singleton<PlayerInfo>.Instance.Player.currMP.ToString() + "/" + ((int)Singleton<PlayerInfo>.Instance.Player.Statistics[StatisticsKey.Mana]).ToString();
			// Markers with an actor follow it, using the same world-to-map mapping as AddPoint,
			// and are destroyed once the actor is in the Death state. Markers with no actor, such
			// as AddPoint(Vector3) points, stay where they were placed.
			for (int i = 0; i < pointInfos.Count;)
			{
				if (pointInfos[i].Actor != null)
				{
					Vector3 localPosition = new Vector3(pointInfos[i].Actor.transform.position.x / 2f - 75f, pointInfos[i].Actor.transform.position.z / 2f - 75f, 0f);
					pointInfos[i].Owner.transform.localPosition = localPosition;
					if (pointInfos[i].Actor.CurrState == GameActor.PawnStates.Death)
					{
						Destroy(pointInfos[i].Owner);
						pointInfos.RemoveAt(i);
					}
					else
					{
						i++;
					}
				}
				else
				{
					i++;
				}
			}
		}
		// Runs on every call, not only on the 0.1-second tick, so active bars track their units
		// each frame.
		for (int i = 0; i < activeHPBarInfos.Count;)
		{
			// A dead or cleared unit frees the bar. A unit back at full health, or hidden, only
			// returns the bar to the pool with Player kept, so the tick above can show it again
			// when the unit is hurt.
			if (activeHPBarInfos[i].Player == null || activeHPBarInfos[i].Player.currHP <= 0)
			{
				activeHPBarInfos[i].Object.SetActive(false);
				activeHPBarInfos[i].Player = null;
				hpBarInfos.Add(activeHPBarInfos[i]);
				activeHPBarInfos.RemoveAt(i);
			}
			else if (activeHPBarInfos[i].Player.currHP == activeHPBarInfos[i].Player.Statistics[StatisticsKey.Health] || activeHPBarInfos[i].Player.IsHide)
			{
				activeHPBarInfos[i].Object.SetActive(false);
				hpBarInfos.Add(activeHPBarInfos[i]);
				activeHPBarInfos.RemoveAt(i);
			}
			else
			{
				// This slider runs 0..100, unlike the player's 0..1 sliders.
				activeHPBarInfos[i].SliderHP.value = activeHPBarInfos[i].Player.currHP / activeHPBarInfos[i].Player.Statistics[StatisticsKey.Health] * 100f;
				activeHPBarInfos[i].HP.text = activeHPBarInfos[i].Player.currHP.ToString();
				// Pawn types below MonsterMaxCount take the Red1 bar style. Only for these is the MP
				// slider updated, although AddUnit hides the MP object for every type.
				if (activeHPBarInfos[i].Player.PawnType < PawnType.MonsterMaxCount)
				{
					activeHPBarInfos[i].SliderMP.value = activeHPBarInfos[i].Player.currMP / activeHPBarInfos[i].Player.Statistics[StatisticsKey.Mana] * 100f;
				}
				// Anchored above the unit by its StunHeight. A negative z means the point is
				// behind the camera, so the bar is hidden.
				Vector3 position = mainCamera.WorldToScreenPoint(activeHPBarInfos[i].Player.transform.position + new Vector3(0f, activeHPBarInfos[i].Player.StunHeight, 0f));
				activeHPBarInfos[i].Object.transform.position = position;
				if (position.z < 0f)
				{
					activeHPBarInfos[i].Object.SetActive(false);
				}
				else
				{
					activeHPBarInfos[i].Object.SetActive(true);
				}
				// Buff icons are cleared, then set by buff index. Only the first ten buffs are
				// considered, and a buff with IsMy set leaves its slot hidden, so the shown icons
				// can have gaps.
				for (int j = 0; j < 10; j++)
				{
					activeHPBarInfos[i].BuffIcons[j].gameObject.SetActive(false);
				}
				GamePawn gamePawn = activeHPBarInfos[i].Player as GamePawn;
				if (gamePawn != null)
				{
					for (int j = 0; j < gamePawn.buffs.Count; j++)
					{
						if (j <= 9)
						{
							if (!gamePawn.buffs[j].IsMy)
							{
								activeHPBarInfos[i].BuffIcons[j].gameObject.SetActive(true);
								activeHPBarInfos[i].BuffIcons[j].sprite = GameData.SkillIcon(gamePawn.buffs[j].SkillIndex);
							}
						}
					}
				}
				i++;
			}
		}
		for (int i = 0; i < this.equipSkills.Length; i++)
		{
			this.equipSkills[i].MyUpdate();
		}
		// The sprint overlay uses the level-1 ManaConsumption of the sprint skill as its
		// threshold.
		float sprintCost = GameData.StatisticValue(GameData.Sprint, 1u, StatisticsKey.ManaConsumption, true);
		if (Singleton<PlayerInfo>.Instance.Player.currMP < sprintCost)
		{
			this.skillSprint.SetActive(true);
		}
		else
		{
			this.skillSprint.SetActive(false);
		}
		GameData.StatisticValue(GameData.Sprint, 1u, StatisticsKey.ManaConsumption, true);
		// During dodge cooldown the remaining delay shows with one decimal (2.345 as 2.3) and the
		// no-mana overlay is off. Otherwise the overlay appears when MP is below the level-1 dodge
		// cost.
		if (Singleton<PlayerInfo>.Instance.Player.skillDelayTimes.ContainsKey(GameData.QuickDodgeIndex))
		{
			this.dodgeCooltimer.SetActive(true);
			float dodgeDelay = Singleton<PlayerInfo>.Instance.Player.skillDelayTimes[GameData.QuickDodgeIndex];
			this.dodgeTCoolTime.text = string.Format("{0:N1}", dodgeDelay);
			this.dodgeDisable.SetActive(false);
		}
		else
		{
			this.dodgeCooltimer.SetActive(false);
			float dodgeCost = GameData.StatisticValue(GameData.QuickDodgeIndex, 1u, StatisticsKey.ManaConsumption, true);
			if (Singleton<PlayerInfo>.Instance.Player.currMP < dodgeCost)
			{
				this.dodgeDisable.SetActive(true);
			}
			else
			{
				this.dodgeDisable.SetActive(false);
			}
		}
	}
	public void UpdateResources()
	{
		// "{0:#,###0}" adds group separators and keeps a single 0 for zero, so 12345 shows as
		// 12,345. Marks are refreshed because affordability depends on resources.
		tSoulFragmentValue.text = string.Format("{0:#,###0}", Singleton<PlayerInfo>.Instance.ingameData.Resources);
		UpdateMark();
	}
	private void OnMinimap()
	{
	}
	private void OnMinimapPlus()
	{
	}
	private void OnMinimapMinus()
	{
	}
	private void OnInventoryTooltip(int index)
	{
		// -1 hides the tooltip and 0..5 pick one of the six grade words. Any other index shows the
		// tooltip with its previous text.
		if (index == -1)
		{
			inventoryTooltip.SetActive(false);
			return;
		}
		inventoryTooltip.SetActive(true);
		switch (index)
		{
		case 0:
			tInventoryTooltip.text = Localize_Base.Word(LocalizeKey.Domination);
			break;
		case 1:
			tInventoryTooltip.text = Localize_Base.Word(LocalizeKey.Divinity);
			break;
		case 2:
			tInventoryTooltip.text = Localize_Base.Word(LocalizeKey.Soul);
			break;
		case 3:
			tInventoryTooltip.text = Localize_Base.Word(LocalizeKey.Intrepidity);
			break;
		case 4:
			tInventoryTooltip.text = Localize_Base.Word(LocalizeKey.Chaos);
			break;
		case 5:
			tInventoryTooltip.text = Localize_Base.Word(LocalizeKey.Destruction);
			break;
		}
	}
	private void OnSkillTooltip(int index)
	{
		// -1 hides the tooltip. Otherwise only the active-skill section and its cooldown text, the
		// Cooltime value followed by the localized word for second, are set; passive skills hide
		// that section.
		if (index == -1)
		{
			skillTooltip.SetActive(false);
			return;
		}
		skillTooltip.SetActive(true);
		if (GameData.SkillBases[(uint)index].SkillType == SkillType.Active)
		{
			skillTooltipActive.SetActive(true);
			tSkillTooltipReuseTime.text = GameData.SkillBases[(uint)index].Cooltime.ToString();
			tSkillTooltipReuseTime.text += " " + Localize_Base.Word(LocalizeKey.Second);
		}
		else
		{
			skillTooltipActive.SetActive(false);
		}
	}
	public bool IsSkills()
	{
		return skills.activeSelf;
	}
	public void OnSkills()
	{
		// Blocked while the player is dead or casting. The selected skill is refreshed first so
		// the panel shows its current level and price. Outside the Castle scene the game pauses
		// while the panel is open, and OnSkillClose unpauses under the same condition.
		if (Singleton<PlayerInfo>.Instance.Player.CurrState == GameActor.PawnStates.Death || Singleton<PlayerInfo>.Instance.Player.CurrState == GameActor.PawnStates.Skill)
		{
			return;
		}
		OnSelectedSkill(selectedSkillIndex);
		skills.SetActive(true);
		if (Singleton<GameEngine>.Instance.CurrSceneKey != SceneKey.Castle)
		{
			PlayerInfo.Pause(true);
		}
	}
	public void OnSkillClose()
	{
		skills.SetActive(false);
		if (Singleton<GameEngine>.Instance.CurrSceneKey != SceneKey.Castle)
		{
			PlayerInfo.Pause(false);
		}
	}
	private void OnSelectedGrade(int index)
	{
		// Every tab's Disable overlay is shown, then the chosen one is hidden to mark it as
		// selected. Tab 0 shows every row; tab n shows rows whose PriceType value is n - 1, so tab
		// 3 shows PriceType 2.
		for (int i = 0; i < 7; i++)
		{
			skillGrades[i].SetActive(true);
		}
		skillGrades[index].SetActive(false);
		if (index == 0)
		{
			for (int i = 0; i < skillItems.Length; i++)
			{
				skillItems[i].Obj.SetActive(true);
			}
			return;
		}
		foreach (KeyValuePair<uint, GameData.SkillBase> keyValuePair in GameData.SkillBases)
		{
			if (keyValuePair.Key > 35u)
			{
				break;
			}
			if (index == (int)keyValuePair.Value.PriceType + 1)
			{
				skillItems[(int)keyValuePair.Key].Obj.SetActive(true);
			}
			else
			{
				skillItems[(int)keyValuePair.Key].Obj.SetActive(false);
			}
		}
	}
	private void OnSelectedSkill(int index)
	{
		// Moves the selection mark, fills the detail panel and sets the buttons. Reset shows for
		// any level above 0. At GameData.MaxLevel the upgrade group is swapped for the max-level
		// label, and the method returns before the price is computed.
		this.selectedSkillIndex = index;
		for (int i = 0; i < skillItems.Length; i++)
		{
			skillItems[i].Selected.SetActive(false);
		}
		skillItems[index].Selected.SetActive(true);
		tSkillName.text = Localize_Skill.SkillName((uint)index);
		SkillIcon.sprite = GameData.SkillIcon((uint)index);
		tSkillLevel.text = Localize_Base.Level(Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index]);
		// The description's final argument is false at level 0 and at max level, and true for the
		// levels in between.
		if (Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index] == 0u || Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index] == GameData.MaxLevel)
		{
			tSkillDesc.text = Localize_Skill.SkillDescription((uint)index, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index], false);
		}
		else
		{
			tSkillDesc.text = Localize_Skill.SkillDescription((uint)index, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index], true);
		}
		this.skillTooltipBG.SetActive(true);
		Dictionary<StatisticsKey, float> skillStat = GameData.GetSkillStat((uint)index, Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index], true);
		if (skillStat.ContainsKey(StatisticsKey.ManaConsumption))
		{
			tSkillMP.text = "MP : " + skillStat[StatisticsKey.ManaConsumption].ToString();
		}
		else
		{
			this.tSkillMP.text = "";
		}
		if (GameData.SkillBases[(uint)index].SkillType == SkillType.Active)
		{
			this.tSkillReuseTime.text = GameData.SkillBases[(uint)index].Cooltime.ToString();
			tSkillReuseTime.text += " " + Localize_Base.Word(LocalizeKey.Second);
		}
		else
		{
			this.tSkillReuseTime.text = "";
		}
		if (Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index] > 0u)
		{
			this.SkillInit.SetActive(true);
		}
		else
		{
			this.SkillInit.SetActive(false);
		}
		if (GameData.MaxLevel == Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[index])
		{
			this.SkillUpgrade.SetActive(false);
			this.MaxLevel.SetActive(true);
			return;
		}
		this.SkillUpgrade.SetActive(true);
		this.MaxLevel.SetActive(false);
		uint resources = Singleton<PlayerInfo>.Instance.ingameData.Resources;
		uint price = Singleton<PlayerInfo>.Instance.SkillUpgradePrice((uint)index);
		// The text shows owned over required, for example 1,200/3,000. When owned is less, the
		// text turns red and the disabled button replaces the active one.
		this.tUpgradePrice.text = string.Format("{0:#,###0}", resources) + "/" + string.Format("{0:#,###0}", price);
		if (resources < price)
		{
			this.tUpgradePrice.color = Color.red;
			this.SkillUpgradeActive.SetActive(false);
			this.SkillUpgradeDisable.SetActive(true);
			return;
		}
		this.tUpgradePrice.color = new Color(0.898f, 0.796f, 0.67f);
		this.SkillUpgradeActive.SetActive(true);
		this.SkillUpgradeDisable.SetActive(false);
	}
	private void OnSkillInit()
	{
		// After PlayerInfo resets the skill, the panel is rebuilt. updateData is set to 0.1 so the
		// immediate UpdateUI call runs a stat tick, and the hotkeys and resources are redrawn.
		Singleton<PlayerInfo>.Instance.SkillInit((uint)this.selectedSkillIndex);
		OnSelectedSkill(this.selectedSkillIndex);
		Singleton<SoundManager>.Instance.Play("SkillInit", 0.2f, false);
		this.updateData = 0.1f;
		UpdateSkillInfo();
		UpdateUI();
	}
	private void OnSkillUpgrade()
	{
		// Nothing changes when PlayerInfo refuses the upgrade. On success the posted score is the
		// sum of every skill's level, so levels 3, 1 and 0 give 4.
		if (Singleton<PlayerInfo>.Instance.SkillUpgrade((uint)this.selectedSkillIndex))
		{
			Singleton<SoundManager>.Instance.Play("SkillLearning", 0.5f, false);
			OnSelectedSkill(this.selectedSkillIndex);
			this.updateData = 0.1f;
			UpdateSkillInfo();
			UpdateUI();
			int score = 0;
			for (int i = 0; i < Singleton<PlayerInfo>.Instance.ingameData.SkillLevels.Length; i++)
			{
				score += (int)Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[i];
			}
			StartCoroutine(UploadScore("DH_SCORE", score));
		}
	}
	public void UpdateMark()
	{
		// A skill is marked when resources cover its price and it is below max level. The same
		// test marks the grade tab matching its PriceType, which must lie in 0..5, and marks the
		// skill button if any skill qualifies.
		bool anyUpgradable = false;
		bool[] gradeUpgradable = new bool[6];
		for (int i = 0; i < this.skillItems.Length; i++)
		{
			uint resources = Singleton<PlayerInfo>.Instance.ingameData.Resources;
			uint price = Singleton<PlayerInfo>.Instance.SkillUpgradePrice((uint)i);
			if (resources >= price && Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[i] < GameData.MaxLevel)
			{
				anyUpgradable = true;
				gradeUpgradable[(int)GameData.SkillBases[(uint)i].PriceType] = true;
				this.skillItems[i].Active.SetActive(true);
			}
			else
			{
				this.skillItems[i].Active.SetActive(false);
			}
		}
		this.skillActive.SetActive(anyUpgradable);
		for (int j = 0; j < 6; j++)
		{
			this.skillActiveGrades[j].SetActive(gradeUpgradable[j]);
		}
	}
	public void UpdateSkillInfo()
	{
		// Rebinds all four hotkeys but refreshes the lock, name and level of the selected row
		// only. Other rows are redrawn by OpenWindow and UpdateLocalize.
		for (int i = 0; i < 4; i++)
		{
			uint skillIndex = Singleton<PlayerInfo>.Instance.ingameData.EquipSkills[i];
			uint level = Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)skillIndex];
			this.equipSkills[i].SetSkill(skillIndex, level);
		}
		if (Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[this.selectedSkillIndex] == 0u)
		{
			this.skillItems[this.selectedSkillIndex].Lock.SetActive(true);
		}
		else
		{
			this.skillItems[this.selectedSkillIndex].Lock.SetActive(false);
		}
		this.skillItems[this.selectedSkillIndex].Name.text = Localize_Skill.SkillName((uint)this.selectedSkillIndex);
		this.skillItems[this.selectedSkillIndex].Level.text = Localize_Base.Level(Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[this.selectedSkillIndex]);
		UpdateResources();
	}
	public void OnMenu()
	{
		// Same dead-or-casting guard as OnSkills; GUIController opens the menu itself.
		if (Singleton<PlayerInfo>.Instance.Player.CurrState == GameActor.PawnStates.Death || Singleton<PlayerInfo>.Instance.Player.CurrState == GameActor.PawnStates.Skill)
		{
			return;
		}
		Singleton<GUIController>.Instance.OpenWindow(WindowKey.Menu);
	}
	public void EquipReceiver(bool value)
	{
		equipReceiver.SetActive(value);
	}
	public Vector3 GetMapPosition(Vector3 worldPosition)
	{
		Vector3 result = Vector3.zero;
		// Maps world x and z in 0..96 linearly, and flipped, to -130..130: x 0 gives 130, x 48
		// gives 0, and x 96 gives -130. This scale differs from the x/2 - 75 mapping used by
		// AddPoint and UpdateUI.
		result.x = (96f - worldPosition.x) / 96f - 0.5f;
		result.x *= 260f;
		result.y = (96f - worldPosition.z) / 96f - 0.5f;
		result.y *= 260f;
		return result;
	}
	public void AddPoint(Vector3 point)
	{
		GameObject owner = UnityEngine.Object.Instantiate<GameObject>(AssetBundleManager.LoadAsset<GameObject>("gui", "PortalPoint"), this.minimap.transform);

		// A world x or z of 0 maps to -75, 150 to 0, and 300 to 75 in minimap-local units. With no
		// actor this marker never moves and is removed only by CloseWindow.
		Vector3 localPosition = new Vector3(point.x / 2f - 75f, point.z / 2f - 75f, 0f);
		owner.transform.localPosition = localPosition;
		this.pointInfos.Add(new PointInfo
		{
			Owner = owner,
			Actor = null
		});
	}
	public void AddPoint(GameActor unit)
	{
		GameObject original;
		// Ghost units get the MyPoint prefab and every other type gets MonsterPoint; UpdateUI
		// moves the marker with the unit.
		if (unit.PawnType == PawnType.Ghost)
		{
			original = AssetBundleManager.LoadAsset<GameObject>("gui", "MyPoint");
		}
		else
		{
			original = AssetBundleManager.LoadAsset<GameObject>("gui", "MonsterPoint");
		}
		GameObject owner = UnityEngine.Object.Instantiate<GameObject>(original, this.minimap.transform);
		Vector3 localPosition = new Vector3(unit.transform.position.x / 2f - 75f, unit.transform.position.z / 2f - 75f, 0f);
		owner.transform.localPosition = localPosition;
		this.pointInfos.Add(new PointInfo
		{
			Owner = owner,
			Actor = unit
		});
	}
	public void AddUnit(GameActor unit)
	{
		// Reuses the first bar with no unit before creating one. Red1 styles types below
		// MonsterMaxCount and Red2 the rest, and the MP part is hidden in both cases.
		for (int i = 0; i < hpBarInfos.Count; i++)
		{
			if (hpBarInfos[i].Player == null)
			{
				hpBarInfos[i].Player = unit;
				if (unit.PawnType < PawnType.MonsterMaxCount)
				{
					hpBarInfos[i].Red1.SetActive(true);
					hpBarInfos[i].Red2.SetActive(false);
					hpBarInfos[i].MPObject.SetActive(false);
				}
				else
				{
					hpBarInfos[i].Red1.SetActive(false);
					hpBarInfos[i].Red2.SetActive(true);
					hpBarInfos[i].MPObject.SetActive(false);
				}
				hpBarInfos[i].Name.text = Localize_Name.PawnName(unit.PawnType);
				return;
			}
		}
		// A new bar starts hidden in the idle pool. The next 0.1-second tick in UpdateUI shows it
		// once the unit is below full health.
		GameObject hpBarPrefab = AssetBundleManager.LoadAsset<GameObject>("gui", "Hpbar");
		HPBarInfo hpbarInfo = new HPBarInfo();
		hpbarInfo.Object = UnityEngine.Object.Instantiate<GameObject>(hpBarPrefab, this.playerHPBars);
		hpbarInfo.HP = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"Hp"
		}).GetComponent<Text>();
		hpbarInfo.SliderHP = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"ControllerHP"
		}).GetComponent<Slider>();
		hpbarInfo.Red1 = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"ControllerHP",
			"MaskHolder",
			"Mask",
			"Red1"
		}).gameObject;
		hpbarInfo.Red2 = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"ControllerHP",
			"MaskHolder",
			"Mask",
			"Red2"
		}).gameObject;
		hpbarInfo.MPObject = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"ControllerMP"
		}).gameObject;
		hpbarInfo.SliderMP = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"ControllerMP"
		}).GetComponentInChildren<Slider>();
		hpbarInfo.Player = unit;
		hpbarInfo.Level = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"Level"
		}).GetComponent<Text>();
		hpbarInfo.BuffIcons = new Image[10];
		hpbarInfo.Name = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
		{
			"Name"
		}).GetComponent<Text>();
		for (int i = 0; i < 10; i++)
		{
			hpbarInfo.BuffIcons[i] = WindowBase.FindChildByTreePath(hpbarInfo.Object.transform, new string[]
			{
				"Buff" + (i + 1).ToString()
			}).GetComponent<Image>();
			hpbarInfo.BuffIcons[i].gameObject.SetActive(false);
		}
		if (unit.PawnType < PawnType.MonsterMaxCount)
		{
			hpbarInfo.Red1.SetActive(true);
			hpbarInfo.Red2.SetActive(false);
			hpbarInfo.MPObject.SetActive(false);
		}
		else
		{
			hpbarInfo.Red1.SetActive(false);
			hpbarInfo.Red2.SetActive(true);
			hpbarInfo.MPObject.SetActive(false);
		}
		hpbarInfo.Object.SetActive(false);
		hpbarInfo.Name.text = Localize_Name.PawnName(unit.PawnType);
		this.hpBarInfos.Add(hpbarInfo);
	}
	public void SubUnit(GameActor unit)
	{
		// Releases the unit's bar from the active list, then clears the first idle bar still bound
		// to it, then destroys the unit's first minimap marker.
		for (int i = 0; i < activeHPBarInfos.Count; i++)
		{
			if (activeHPBarInfos[i].Player == unit)
			{
				activeHPBarInfos[i].Object.SetActive(false);
				activeHPBarInfos[i].Player = null;
				hpBarInfos.Add(activeHPBarInfos[i]);
				activeHPBarInfos.RemoveAt(i);
				break;
			}
		}
		for (int i = 0; i < hpBarInfos.Count; i++)
		{
			if (hpBarInfos[i].Player == unit)
			{
				hpBarInfos[i].Object.SetActive(false);
				hpBarInfos[i].Player = null;
				break;
			}
		}
		for (int i = 0; i < pointInfos.Count; i++)
		{
			if (pointInfos[i].Actor == unit)
			{
				Destroy(pointInfos[i].Owner);
				pointInfos.RemoveAt(i);
				return;
			}
		}
	}
	public void AddDamage(GameActor actor, int damage, int type)
	{
		FontInfo fontInfo;
		// Takes the oldest stocked text before instantiating a new one. The object stays hidden
		// until UpdateUI activates and positions it.
		if (this.stockFontInfos.Count > 0)
		{
			fontInfo = this.stockFontInfos[0];
			this.stockFontInfos.RemoveAt(0);
		}
		else
		{
			fontInfo = new FontInfo();
			fontInfo.Owner = UnityEngine.Object.Instantiate<GameObject>(this.font, this.fontParent);
			fontInfo.Font = fontInfo.Owner.GetComponent<Text>();
			fontInfo.Icon = WindowBase.FindChildByTreePath(fontInfo.Owner.transform, new string[]
			{
				"Icon"
			}).GetComponent<Image>();
		}
		fontInfo.Owner.SetActive(false);
		fontInfo.Font.text = string.Format("{0:#,###0}", damage);
		// Type 0 is yellow at size 22, type 1 cyan at 18, and type 2 magenta at 18. Any other type
		// keeps the color and size the object last had.
		if (type == 0)
		{
			fontInfo.Font.color = new Color(1f, 1f, 0f, 1f);
			fontInfo.Font.fontSize = 22;
		}
		else if (type == 1)
		{
			fontInfo.Font.color = new Color(0f, 1f, 1f, 1f);
			fontInfo.Font.fontSize = 18;
		}
		else if (type == 2)
		{
			fontInfo.Font.color = new Color(1f, 0f, 1f, 1f);
			fontInfo.Font.fontSize = 18;
		}
		// 1.5 seconds: half a second drifting down over 20 pixels, then the fade.
		fontInfo.Timer = 1.5f;
		fontInfo.IsUp = false;
		fontInfo.Icon.gameObject.SetActive(false);
		// The anchor sits 1 unit right of and 1.2 units above the actor's position in world space.
		fontInfo.Position = actor.transform.position + new Vector3(1f, 1.2f, 0f);
		this.fontInfos.Add(fontInfo);
	}
	/// <summary>
	/// Green when the pawn type is below MonsterMaxCount, orange-red otherwise. The icon is hidden.
	/// </summary>
	public void AddMiss(GameActor actor)
	{
		FontInfo fontInfo;
		if (this.stockFontInfos.Count > 0)
		{
			fontInfo = this.stockFontInfos[0];
			this.stockFontInfos.RemoveAt(0);
		}
		else
		{
			fontInfo = new FontInfo();
			fontInfo.Owner = UnityEngine.Object.Instantiate<GameObject>(this.font, this.fontParent);
			fontInfo.Font = fontInfo.Owner.GetComponent<Text>();
			fontInfo.Icon = WindowBase.FindChildByTreePath(fontInfo.Owner.transform, new string[]
			{
				"Icon"
			}).GetComponent<Image>();
		}
		fontInfo.Owner.SetActive(false);
		fontInfo.Font.text = "Miss";
		// Same pooling as AddDamage, but the text rises, sits directly above the actor, and is
		// always size 22.
		if (actor.PawnType < PawnType.MonsterMaxCount)
		{
			fontInfo.Font.color = new Color(0.2f, 1f, 0.2f, 1f);
		}
		else
		{
			fontInfo.Font.color = new Color(1f, 0.2f, 0f, 1f);
		}
		fontInfo.Font.fontSize = 22;
		fontInfo.Timer = 1.5f;
		fontInfo.IsUp = true;
		fontInfo.Icon.gameObject.SetActive(false);
		fontInfo.Position = actor.transform.position + new Vector3(0f, 1.2f, 0f);
		this.fontInfos.Add(fontInfo);
	}
	public void AddResource(GameActor actor, uint value, PriceType type)
	{
		FontInfo fontInfo;
		if (this.stockFontInfos.Count > 0)
		{
			fontInfo = this.stockFontInfos[0];
			this.stockFontInfos.RemoveAt(0);
		}
		else
		{
			fontInfo = new FontInfo();
			fontInfo.Owner = UnityEngine.Object.Instantiate<GameObject>(this.font, this.fontParent);
			fontInfo.Font = fontInfo.Owner.GetComponent<Text>();
			fontInfo.Icon = WindowBase.FindChildByTreePath(fontInfo.Owner.transform, new string[]
			{
				"Icon"
			}).GetComponent<Image>();
		}
		fontInfo.Owner.SetActive(false);
		fontInfo.Font.text = value.ToString();
		// Orange text with the price-type icon at full white. A Timer of 2 gives one second of
		// 40-pixel drift before the fade.
		fontInfo.Font.color = new Color(1f, 0.627451f, 0f, 1f);
		fontInfo.Timer = 2f;
		fontInfo.IsUp = false;
		fontInfo.Icon.gameObject.SetActive(true);
		fontInfo.Icon.sprite = GameData.PriceIcon(type);
		fontInfo.Icon.color = Color.white;
		fontInfo.Font.fontSize = 22;
		fontInfo.Position = actor.transform.position + new Vector3(1f, 1.2f, 0f);
		this.fontInfos.Add(fontInfo);
	}
	public IEnumerator UploadScore(string leaderboardId, int score)
	{
		SteamLeaderboard_t leaderboard;
		// Each Steam step is asynchronous. A CallResult callback records the result and clears
		// steamAPIProcessing, and WaitUntil resumes the coroutine once it is clear.
		CallResult<LeaderboardFindResult_t> callResult = new CallResult<LeaderboardFindResult_t>(null);
		bool steamAPIProcessing = true;
		bool steamAPIFailure = false;
		leaderboard = default(SteamLeaderboard_t);
		SteamAPICall_t hAPICall = SteamUserStats.FindLeaderboard(leaderboardId);
		callResult.Set(hAPICall, delegate(LeaderboardFindResult_t pCallback, bool failure)
		{
			steamAPIFailure = failure;
			leaderboard = pCallback.m_hSteamLeaderboard;
			steamAPIProcessing = false;
		});
		yield return new WaitUntil(() => !steamAPIProcessing);
		// If the leaderboard lookup fails, nothing is uploaded.
		if (!steamAPIFailure)
		{
			CSteamID[] users = new CSteamID[]
			{
				SteamUser.GetSteamID()
			};
			// Downloads only the local user's entry. The upload is skipped only when that entry's
			// score is strictly higher; an equal score, no entry or a failed download all leave
			// shouldUploadNewScore true.
			hAPICall = SteamUserStats.DownloadLeaderboardEntriesForUsers(leaderboard, users, users.Length);
			bool shouldUploadNewScore = true;
			CallResult<LeaderboardScoresDownloaded_t> downloadCallResult = new CallResult<LeaderboardScoresDownloaded_t>(null);
			steamAPIProcessing = true;
			downloadCallResult.Set(hAPICall, delegate(LeaderboardScoresDownloaded_t pCallback, bool failure)
			{
				steamAPIFailure = failure;
				if (!failure && pCallback.m_cEntryCount > 0)
				{
					LeaderboardEntry_t entry;
					SteamUserStats.GetDownloadedLeaderboardEntry(pCallback.m_hSteamLeaderboardEntries, 0, out entry, null, 0);
					SteamFriends.GetFriendPersonaName(entry.m_steamIDUser);
					if (entry.m_nScore > score)
					{
						shouldUploadNewScore = false;
					}
				}
				steamAPIProcessing = false;
			});
			yield return new WaitUntil(() => !steamAPIProcessing);
			if (shouldUploadNewScore)
			{
				CallResult<LeaderboardScoreUploaded_t> uploadCallResult = new CallResult<LeaderboardScoreUploaded_t>(null);
				steamAPIProcessing = true;
				// ForceUpdate stores this score even when it is lower than the stored one, so the
				// comparison above is what keeps a higher score in place.
				hAPICall = SteamUserStats.UploadLeaderboardScore(leaderboard, ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodForceUpdate, score, null, 0);
				uploadCallResult.Set(hAPICall, delegate(LeaderboardScoreUploaded_t pCallback, bool failure)
				{
					steamAPIFailure = failure;
					steamAPIProcessing = false;
				});
				yield return new WaitUntil(() => !steamAPIProcessing);
			}
		}
		yield break;
	}
	/// <summary>
	/// One row in the skill list. Selected is the selection mark and Active the upgrade-available
	/// mark.
	/// </summary>
	private class SkillItem
	{
		public GameObject Obj;
		public GameObject Lock;
		public Image Icon;
		public Text Name;
		public Text Level;
		public GameObject Selected;
		public GameObject Active;
	}
	/// <summary>
	/// An HP bar owned by the window's pool. A null Player means the bar is free for AddUnit, and
	/// BuffIcons holds ten slots named Buff1..Buff10.
	/// </summary>
	private class HPBarInfo
	{
		public GameActor Player;
		public GameObject Object;
		public Slider SliderHP;
		public GameObject Red1;
		public GameObject Red2;
		public Slider SliderMP;
		public GameObject MPObject;
		public Text HP;
		public Text Level;
		public Image[] BuffIcons;
		public Text Name;
	}
	/// <summary>
	/// Above 1, Timer drives the drift; from 1 to 0 it drives the fade. Position is a world point
	/// projected to the screen on each call, and IsUp picks the drift direction.
	/// </summary>
	private class FontInfo
	{
		public GameObject Owner;
		public Text Font;
		public float Timer;
		public Vector3 Position;
		public bool IsUp;
		public Image Icon;
	}
	private class FocusInfo
	{
		public GameObject Focus;
		public float Timer;
	}
	/// <summary>
	/// A null Actor marks a fixed point that UpdateUI never moves or removes.
	/// </summary>
	private class PointInfo
	{
		public GameObject Owner;
		public GameActor Actor;
	}
}

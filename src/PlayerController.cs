using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene object that turns keyboard and mouse into the player's actions. It is the view's
/// pivot: it follows the player, turns with the mouse and the movement keys are taken relative to
/// it. GameInfo calls MyUpdate every frame; nothing is read during a quest dialogue.
/// </summary>
public class PlayerController : MonoBehaviour
{
    /// <summary> Hotkeys of the four equipped skill slots. </summary>
    public string[] SkillKeys = new string[] { "Q", "E", "R", "F" };
    /// <summary> Degrees the view turns per unit of mouse movement at sensitivity 1. </summary>
    public float TurnSpeed = 3.0f;
    /// <summary> How far a skill aimed at a point or an enemy looks ahead. </summary>
    public float TargetRange = 12.0f;

    [HideInInspector]
    public bool IsQuest;

    private KeyCode[] skillKeyCodes = new KeyCode[4];

    public void Init()
    {
        IsQuest = false;
        for (int i = 0; i < skillKeyCodes.Length; ++i)
        {
            skillKeyCodes[i] = GameData.StringToKeyCode(SkillKeys[i]);
        }
        transform.position = Singleton<PlayerInfo>.Instance.Player.transform.position;
        transform.rotation = Singleton<PlayerInfo>.Instance.Player.transform.rotation;
        // Placed sounds are heard from the view.
        Singleton<SoundManager>.Instance.AudioListener = transform;
    }

    public void MyUpdate()
    {
        // The open windows refresh every frame, whatever the player does.
        Singleton<GUIController>.Instance.UpdateUI();

        PlayerPawn player = Singleton<PlayerInfo>.Instance.Player;
        if (player != null && IsQuest)
        {
            // The player stands while the leader talks.
            player.OnControllEvent(Vector3.zero, false);
        }
        if (player == null || IsQuest || PlayerInfo.IsPause)
        {
            return;
        }

        // Opens on the release, as the menu closes on the next release.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Singleton<GUIController>.Instance.OpenWindow(WindowKey.Menu);
            return;
        }

        transform.position = player.transform.position;
        transform.Rotate(0.0f, Input.GetAxis("Mouse X") * TurnSpeed * PlayerInfo.MousesSensitivity, 0.0f);

        Vector3 dir = Vector3.zero;
        if (Input.GetKey(KeyCode.W)) dir += transform.forward;
        if (Input.GetKey(KeyCode.S)) dir -= transform.forward;
        if (Input.GetKey(KeyCode.D)) dir += transform.right;
        if (Input.GetKey(KeyCode.A)) dir -= transform.right;
        dir.y = 0.0f;

        player.OnSprint(Input.GetKey(KeyCode.LeftShift));
        player.OnControllEvent(dir, Input.GetMouseButton(0));

        if (Input.GetKeyDown(KeyCode.Space))
        {
            player.OnQuickDodge(GameData.QuickDodgeIndex);
        }

        for (int i = 0; i < skillKeyCodes.Length; ++i)
        {
            if (Input.GetKeyDown(skillKeyCodes[i]))
            {
                SkillUse(i);
            }
        }
    }

    /// <summary>
    /// Casts the skill in the slot, if it is learned: on the player, on the point ahead or on the
    /// nearest enemy, as the skill is aimed.
    /// </summary>
    public void SkillUse(int slot)
    {
        PlayerPawn player = Singleton<PlayerInfo>.Instance.Player;
        if (player == null || IsQuest || PlayerInfo.IsPause)
        {
            return;
        }

        uint skillIndex = Singleton<PlayerInfo>.Instance.ingameData.EquipSkills[slot];
        uint skillLevel = Singleton<PlayerInfo>.Instance.ingameData.SkillLevels[(int)skillIndex];
        if (skillLevel == 0)
        {
            return;
        }

        switch (GameData.SkillActionInfos[skillIndex].TargetingType)
        {
            case TargetingType.NonTargeting:
                player.SkillUse(skillIndex, skillLevel, null);
                break;

            case TargetingType.RangeTargeting:
                player.SkillUse(skillIndex, skillLevel, player.transform.position + transform.forward * (player.GetAttackDist() + GameData.SkillBases[skillIndex].SkillDist), null);
                break;

            case TargetingType.ArrowTargeting:
                List<GameActor> enemies = GameInfo.OverlapActor(player.transform.position, TargetRange, 1 << LayerOfEnemy(player), 1);
                if (enemies.Count > 0)
                {
                    player.SkillUse(skillIndex, skillLevel, enemies[0], null);
                }
                break;
        }
    }

    /// <summary> The player's side is layer 8 and the monsters' layer 9. </summary>
    private static int LayerOfEnemy(GameActor actor)
    {
        return actor.Layer() == 8 ? 9 : 8;
    }
}

/*
 * Shows a following Powerup effect over a quest NPC when the current quest's kill count is met and
 * another quest follows, then opens quest dialogue 0 once the player comes close.
 */
using UnityEngine;

public class Warlock : NPCPawn
{
  private GameEffect powerup;
  public float radius = 4f;

  public override void NPCInit()
  {
    base.NPCInit();
    int questIndex = Singleton<PlayerInfo>.Instance.ingameData.QuestIndex;
    if (Singleton<PlayerInfo>.Instance.ingameData.QuestIndex + 1 >= GameData.Quests.Count || Singleton<PlayerInfo>.Instance.ingameData.QuestKills != GameData.Quests[questIndex].KillCount)
      return;
    this.powerup = Singleton<EffectManager>.Instance.ActiveEffect(this, "Powerup", this.transform, new Vector3(0.0f, this.StunHeight, 0.0f), EffectManager.FollowingType.Follow).GetComponent<GameEffect>();
  }

  public override void MyUpdate()
  {
    base.MyUpdate();
    // Squared distance is compared with radius itself, so radius 4 triggers within 2 units;
    // clearing powerup afterwards makes this fire only once.
    if (this.powerup == null || (Singleton<PlayerInfo>.Instance.Player.transform.position - this.transform.position).sqrMagnitude >= this.radius)
      return;
    (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Quest) as Window_Quest).OpenDialogues(0);
    this.powerup.DeleteEffect();
    this.powerup = null;
  }
}

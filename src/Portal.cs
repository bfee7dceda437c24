/*
 * Sends the player to another scene when they stand inside the portal's range. Each frame it
 * registers the portal on the in-game window once, then checks the player's squared distance. The
 * player must stay inside for 0.3 s, and after a trip must step out before the portal can fire
 * again.
 */
using UnityEngine;

public class Portal : MonoBehaviour
{
    public float radius = 4.0f;

    private float inTimer = 0.0f;
    private float inRadius;

    private bool isAddPoint;

    private GameEffect powerup;

    void Update()
    {
        if (Singleton<GameEngine>.Instance.IsLoading == true)
            return;

        if (Singleton<PlayerInfo>.Instance.Player == null)
            return;

        // While the teleport window is open, the portal does nothing, so it cannot reopen the
        // window or change scenes.
        if (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Teleportation) != null)
            return;

        if (isAddPoint == false)
        {
            if (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) != null)
            {
                this.isAddPoint = true;
                (Singleton<GUIController>.Instance.GetOpenWindow(WindowKey.Ingame) as Window_Ingame).AddPoint(this.transform.position);
            }
        }

        float sqrDistance = (Singleton<PlayerInfo>.Instance.Player.transform.position - this.transform.position).sqrMagnitude;
        // The squared distance is compared with radius as is, so a radius of 4 admits players
        // within 2 units.
        if (sqrDistance < this.radius)
        {
            // inRadius is 0 until the player has been outside the range, and it is reset to 0
            // after each trip. A player who spawns or arrives inside must leave and come back
            // before the dwell timer runs.
            if (sqrDistance <= this.inRadius)
            {
                this.inTimer += Time.deltaTime;
                if (this.inTimer >= 0.3f)
                {
                    this.inRadius = 0.0f;
                    this.inTimer = 0.0f;

                    // During quest 0 outside the Castle, the portal leads to the Castle only once
                    // the kill count equals the quest's target; otherwise it does nothing.
                    if (Singleton<PlayerInfo>.Instance.ingameData.QuestIndex == 0 && Singleton<GameEngine>.Instance.CurrSceneKey != SceneKey.Castle)
                    {
                        if (Singleton<PlayerInfo>.Instance.ingameData.QuestKills == GameData.Quests[0].KillCount)
                        {
                            Singleton<GameEngine>.Instance.ChangedScene(SceneKey.Castle);
                        }
                    }
                    else
                    {
                        if (Singleton<GameEngine>.Instance.CurrSceneKey == SceneKey.Castle)
                        {
                            Singleton<GUIController>.Instance.OpenWindow(WindowKey.Teleportation);
                        }
                        else
                        {
                            Singleton<GameEngine>.Instance.ChangedScene(SceneKey.Castle);
                        }
                    }
                }
            }
        }
        else
        {
            this.inTimer = 0.0f;
            this.inRadius = this.radius;
        }
    }
}

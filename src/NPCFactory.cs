/*
 * Spawns one NPC for each configured area, then drives their updates. InitFactory must run before
 * MyUpdate, which updates each spawned NPC in list order.
 */
using AssetBundles;
using System.Collections.Generic;
using UnityEngine;

public class NPCFactory : MonoBehaviour
{
    [System.Serializable]
    public class NPCAreaInfo
    {
        public PawnType PawnTypes;
        public Transform SpawnPoint;
        public List<Transform> Paths = new List<Transform>();
    }

    public List<NPCAreaInfo> NPCAreaInfos = new List<NPCAreaInfo>();

    private List<NPCPawn> NPC = new List<NPCPawn>();

    public void InitFactory()
    {
        // 설정한 스폰 위치마다 인스턴스화하여 스포너 안에 추가한다
        for (int i = 0; i < NPCAreaInfos.Count; i++)
        {
            // The prefab is found through the bundle and prefab names registered for the area's
            // pawn type.
            GameObject obj = Instantiate(AssetBundleManager.LoadAsset<GameObject>(GameData.PawnStatInfos[NPCAreaInfos[i].PawnTypes].BundleName, GameData.PawnStatInfos[NPCAreaInfos[i].PawnTypes].PrefabName));
            // The object is deactivated while it is placed and then reactivated, so code run on
            // enable sees the spawn pose.
            obj.SetActive(false);
            obj.transform.position = NPCAreaInfos[i].SpawnPoint.position;
            obj.transform.rotation = NPCAreaInfos[i].SpawnPoint.rotation;
            obj.SetActive(true);
            // Spawn markers and path markers are hidden once they have been used.
            NPCAreaInfos[i].SpawnPoint.gameObject.SetActive(false);

            NPCPawn npcPawn = obj.GetComponent<NPCPawn>();
            // NPCInit runs before the paths are appended.
            npcPawn.NPCInit();
            for (int j = 0; j < NPCAreaInfos[i].Paths.Count; j++)
            {
                npcPawn.Paths.Add(NPCAreaInfos[i].Paths[j]);
                NPCAreaInfos[i].Paths[j].gameObject.SetActive(false);
            }
            NPC.Add(npcPawn);
        }
    }

    public void MyUpdate()
    {
        for (int i = 0; i < NPC.Count; i++)
        {
            NPC[i].MyUpdate();
        }
    }
}

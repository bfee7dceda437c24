using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>Villagers (job 25): made by the field's NPCFactory, they wander round their spawn point or walk their path.</summary>
public class VillagerTests
{
    /// <summary>What the scene's editor sets: GameInfo's link to the villager factory, there before GameInfo.Init.</summary>
    class FactoryLink : MonoBehaviour
    {
        void Start()
        {
            FindObjectOfType<GameInfo>().NPC = GetComponent<NPCFactory>();
        }
    }

    /// <summary>The castle's villagers, built when the scene loads: a monk with a path of two points and a woman who wanders, over the ground.</summary>
    static void Villagers(Scene scene, LoadSceneMode mode)
    {
        if (scene.name != GameData.SceneInfos[SceneKey.Castle].SceneName)
            return;
        NPCFactory factory = new GameObject("NPC").AddComponent<NPCFactory>();
        factory.gameObject.AddComponent<FactoryLink>();
        factory.NPCAreaInfos.Add(new NPCFactory.NPCAreaInfo
        {
            PawnTypes = PawnType.Monk1,
            SpawnPoint = Field.Point(factory.transform, "MonkSpawn", new Vector3(-10, 0, 0)),
            Paths = new List<Transform> { Field.Point(factory.transform, "Well", new Vector3(-10, 0, 6)), Field.Point(factory.transform, "Gate", new Vector3(-16, 0, 6)) },
        });
        factory.NPCAreaInfos.Add(new NPCFactory.NPCAreaInfo { PawnTypes = PawnType.Female1, SpawnPoint = Field.Point(factory.transform, "WomanSpawn", new Vector3(10, 0, 0)) });

        // The stand-in's colliders are spheres: a wide one whose top lies at the ground's level.
        GameObject ground = new GameObject("Ground");
        ground.layer = 11;
        BoxCollider body = ground.AddComponent<BoxCollider>();
        body.center = new Vector3(0, -100000, 0);
        body.size = new Vector3(200000, 0, 0);
    }

    [Fact]
    public void VillagersAreMadeAtTheirSpawnPointsAndWanderOrWalkTheirPaths()
    {
        Play.Reset();
        SceneManager.sceneLoaded += Villagers;
        try
        {
            Field.Start(SceneKey.Castle);
        }
        finally
        {
            SceneManager.sceneLoaded -= Villagers;
        }
        NPCPawn monk = Object.FindObjectsOfType<NPCPawn>().Single(npc => npc.name == "Monk1(Clone)");
        NPCPawn woman = Object.FindObjectsOfType<NPCPawn>().Single(npc => npc.name == "Female1(Clone)");
        Assert.Equal(new Vector3(-10, 0, 0), monk.transform.position);
        Assert.Equal(new Vector3(10, 0, 0), woman.transform.position);
        Assert.DoesNotContain(GameObject.Find("NPC").GetComponentsInChildren<Transform>(true), point => point.gameObject.activeSelf && point.parent != null);

        // The monk walks to the well, on to the gate and back to the well; the woman wanders round her spawn point.
        float farthest = 0;
        foreach (Vector3 point in new[] { new Vector3(-10, 0, 6), new Vector3(-16, 0, 6), new Vector3(-10, 0, 6) })
            Play.Until(() =>
            {
                farthest = Mathf.Max(farthest, Vector3.Distance(new Vector3(woman.transform.position.x, 0, woman.transform.position.z), new Vector3(10, 0, 0)));
                return Vector3.Distance(monk.transform.position, point) < 0.01f;
            }, 60 * 8);
        Assert.InRange(farthest, 1f, 5 * Mathf.Sqrt(2));
        Assert.Equal(0f, woman.transform.position.y, 2);

        // Where she stops lies within her scope (1 to 5), and not only to the sides of her spawn point.
        List<Vector3> stops = new List<Vector3>();
        for (int i = 0; i < 60 * 20; i++)
        {
            Play.Frames(1);
            if (woman.CurrState == GameActor.PawnStates.Idle)
                stops.Add(woman.transform.position - new Vector3(10, 0, 0));
        }
        Assert.All(stops, stop => Assert.InRange(stop.magnitude, 0.99f, 5.01f));
        Assert.Contains(stops, stop => Mathf.Abs(stop.x) < stop.z);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }
}

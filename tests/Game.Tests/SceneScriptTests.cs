/*
 * Checks the scene's MonoBehaviour scripts by building their objects by hand and stepping the
 * engine frame by frame with Play.Frames. Each object is created inactive through Add and given
 * the fields a scene would set. Only then is it woken, so its start-up code sees finished
 * settings. The asserts treat 60 frames as one second, so every delay and rate below is checked
 * against frame counts. Most tests end by checking that no logged line starts with Exception,
 * because a script failing inside a frame would otherwise go unnoticed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The scene scripts (job 26), each on objects as a scene holds them, run by the engine's frames.</summary>
public class SceneScriptTests
{
    /// <summary>
    /// Resets the game before each test, so settings and objects from one test don't reach the
    /// next.
    /// </summary>
    public SceneScriptTests()
    {
        Play.Reset();
    }

    /// <summary>A scene object with its script, asleep until the test has set what the scene would.</summary>
    static T Add<T>(string name, Vector3 position = default(Vector3)) where T : Component
    {
        GameObject go = new GameObject(name);
        // The object is deactivated before AddComponent, so the script's Awake and OnEnable wait
        // until Wake.
        go.SetActive(false);
        go.transform.position = position;
        return go.AddComponent<T>();
    }

    static void Wake(params Component[] scripts)
    {
        // Activates whole objects, so every script on each object wakes, not just the one passed.
        foreach (Component script in scripts)
            script.gameObject.SetActive(true);
    }

    [Fact]
    public void TheFogBlendsToAZonesSettingsWhileThePlayerIsInItAndBack()
    {
        RenderSettings.fogColor = Color.white;
        RenderSettings.fogStartDistance = 10;
        RenderSettings.fogEndDistance = 100;
        FogSettings zone = Add<FogSettings>("Swamp", new Vector3(50, 0, 0));
        // AreaFog's Layer mask 1 << 13 selects exactly this layer, so the zone must sit on layer
        // 13 to be found.
        zone.gameObject.layer = 13;
        zone.gameObject.AddComponent<BoxCollider>().size = new Vector3(10, 10, 10);
        zone.Color = new Color(0, 1, 0, 1);
        zone.Start = 0;
        zone.End = 20;
        GameObject birds = new GameObject("Birds"), frogs = new GameObject("Frogs");
        // Frogs start off, so the test can see the zone turn them on.
        frogs.SetActive(false);
        zone.Disables.Add(birds);
        zone.Enables.Add(frogs);
        Transform player = new GameObject("Player").transform;
        AreaFog fog = Add<AreaFog>("Fog");
        fog.Layer = 1 << 13;
        fog.GraphTime = 1;
        Wake(zone, fog);

        fog.SetPlayer(player);
        player.position = new Vector3(50, 0, 2);
        // After 90 frames the blend is half way: red is 0.5, between white's 1 and the zone's 0,
        // and the end distance is near 60, between 100 and 20. Green is 1 at both ends, so it
        // stays exactly 1.
        Play.Frames(60 + 30);
        Assert.False(birds.activeSelf);
        Assert.True(frogs.activeSelf);
        Assert.Equal(0.5f, RenderSettings.fogColor.r, 1);
        Assert.Equal(1f, RenderSettings.fogColor.g);
        Assert.InRange(RenderSettings.fogEndDistance, 55f, 65f);
        // 31 more frames complete the blend to the zone's exact values.
        Play.Frames(31);
        Assert.Equal(new Color(0, 1, 0, 1), RenderSettings.fogColor);
        Assert.Equal(20f, RenderSettings.fogEndDistance);

        // Straight on into an overlapping zone without settings: the swamp's toggles are undone.
        GameObject bog = new GameObject("Bog");
        bog.layer = 13;
        bog.transform.position = new Vector3(60, 0, 0);
        bog.AddComponent<BoxCollider>().size = new Vector3(10, 10, 10);
        // At x 58 the player is outside the swamp's box, which runs from 45 to 55, and inside the
        // bog's, which runs from 55 to 65.
        player.position = new Vector3(58, 0, 2);
        Play.Frames(60);
        Assert.True(birds.activeSelf);
        Assert.False(frogs.activeSelf);

        player.position = Vector3.zero;
        // Away from both zones, the fog returns to the settings it had before the first zone,
        // white with start 10, and the toggles stay undone.
        Play.Frames(60 + 61);
        Assert.True(birds.activeSelf);
        Assert.False(frogs.activeSelf);
        Assert.Equal(Color.white, RenderSettings.fogColor);
        Assert.Equal(10f, RenderSettings.fogStartDistance);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void DelayedScriptsActOnceTheirTimeHasCome()
    {
        StartDelay delay = Add<StartDelay>("Flash");
        GameObject flash = new GameObject("Light");
        // A delay of 0.5 is 30 frames, so the check after 20 frames still finds the light off and
        // the one after 40 finds it on.
        delay.Delay = 0.5f;
        delay.ActivatedGameObject = flash;

        FollowTransform trail = Add<FollowTransform>("Tail");
        trail.Trail = trail.gameObject.AddComponent<TrailRenderer>();
        trail.CopiedTransform = new GameObject("Arrow").transform;
        trail.Delay = 0.5f;

        RotationAround spin = Add<RotationAround>("Spin");
        spin.RotateVector = new Vector3(0, 90, 0);
        spin.LifeTime = 1;

        // ParticleInfinite is added beside a ParticleSystem, whose simulation speed the test
        // watches.
        ParticleInfinite sparks = Add<ParticleSystem>("Sparks").gameObject.AddComponent<ParticleInfinite>();
        sparks.Delay = 0.5f;
        MeshRenderer hidden = Add<MeshRenderer>("Marker");
        // DisableRenderer is expected to have switched off the MeshRenderer on its own object by
        // the first check.
        hidden.gameObject.AddComponent<DisableRenderer>();
        Wake(delay, trail, spin, sparks, hidden);

        Assert.False(flash.activeSelf);
        Play.Frames(20);
        Assert.False(flash.activeSelf);
        Assert.False(trail.Trail.enabled);
        Assert.False(hidden.enabled);
        Assert.Equal(1f, sparks.GetComponent<ParticleSystem>().main.simulationSpeed);
        // The arrow is moved before the trail's delay ends, so the test sees that the trail jumps
        // to where the arrow is once it starts following.
        trail.CopiedTransform.position = new Vector3(1, 2, 3);
        Play.Frames(20);
        Assert.True(flash.activeSelf);
        Assert.True(trail.Trail.enabled);
        Assert.Equal(new Vector3(1, 2, 3), trail.transform.position);
        // Past its delay the system's simulation speed is 0, which holds the particles where they
        // are.
        Assert.Equal(0f, sparks.GetComponent<ParticleSystem>().main.simulationSpeed);
        Play.Frames(40);
        // The spin turns 90 degrees a second but stops at LifeTime 1, so after 80 frames it rests
        // near 90 instead of 120.
        Assert.InRange(spin.transform.eulerAngles.y, 89f, 92f);

        // Enabled again, each starts over: the light hides until its delay, the spin turns back, the sparks run.
        delay.gameObject.SetActive(false);
        delay.gameObject.SetActive(true);
        spin.gameObject.SetActive(false);
        spin.gameObject.SetActive(true);
        sparks.gameObject.SetActive(false);
        sparks.gameObject.SetActive(true);
        Assert.False(flash.activeSelf);
        Assert.Equal(0f, spin.transform.eulerAngles.y, 3);
        Assert.Equal(1f, sparks.GetComponent<ParticleSystem>().main.simulationSpeed);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void TexturesScrollMaterialsTurnTranslucentAndTheWaterFindsItsParts()
    {
        Material lava = new Material { name = "Lava" }, rock = new Material { name = "Rock" };
        ScrollingUVs flow = Add<MeshRenderer>("Lava").gameObject.AddComponent<ScrollingUVs>();
        flow.GetComponent<MeshRenderer>().materials = new[] { rock, lava };
        // Only the second material, lava, is scrolled, and rock at index 0 must keep a zero
        // offset.
        flow.materialIndex = 1;
        // At a rate of (1, 0.5) per second, 60 frames move the main texture's offset by exactly
        // (1, 0.5).
        flow.uvAnimationRate = new Vector2(1, 0.5f);
        ShaderUVScroll portal = Add<MeshRenderer>("Portal").gameObject.AddComponent<ShaderUVScroll>();
        portal.GetComponent<MeshRenderer>().sharedMaterial = lava;
        // Both named textures scroll, and the test reads _Mask to show that more than _MainTex is
        // moved.
        portal.TextureNames = new[] { "_MainTex", "_Mask" };
        ShaderUVScroll ring = Add<Projector>("Ring").gameObject.AddComponent<ShaderUVScroll>();
        ring.GetComponent<Projector>().material = new Material { name = "Ring" };
        ring.TextureNames = new[] { "_ShadowTex" };
        Wake(flow, portal, ring);

        Play.Frames(60);
        Assert.Equal(1f, lava.GetTextureOffset("_MainTex").x, 3);
        Assert.Equal(0.5f, lava.GetTextureOffset("_MainTex").y, 3);
        Assert.Equal(Vector2.zero, rock.GetTextureOffset("_MainTex"));
        Material portalOwn = portal.GetComponent<MeshRenderer>().sharedMaterial;
        // The portal's renderer ends up with its own copy of lava; lava's offset of exactly (1,
        // 0.5) above shows the portal's scroll never touched the shared material.
        Assert.NotSame(lava, portalOwn);
        Assert.Equal(4f, portalOwn.GetTextureOffset("_Mask").x, 1);
        // The projector's material is replaced as well, by a copy named Ring (Instance), and its
        // _ShadowTex scrolls along y.
        Assert.Equal("Ring (Instance)", ring.GetComponent<Projector>().material.name);
        Assert.Equal(4f, ring.GetComponent<Projector>().material.GetTextureOffset("_ShadowTex").y, 1);

        // A wall between the camera and the player turns translucent, or hides without a translucent material.
        Translucent wall = Add<Translucent>("Wall");
        MeshRenderer stones = Add<MeshRenderer>("Stones"), roof = Add<MeshRenderer>("Roof");
        stones.materials = new[] { rock, lava };
        wall.ObjectInfos = new System.Collections.Generic.List<Translucent.ObjectInfo> { new Translucent.ObjectInfo { Obj = stones.gameObject } };
        wall.TranslucentMat = new Material { name = "Glass" };
        wall.Clairvoyance(true);
        // Calling twice checks that a repeat does not store the glass as the original materials,
        // since turning clairvoyance off must bring back rock and lava.
        wall.Clairvoyance(true);
        Assert.Equal(new[] { wall.TranslucentMat }, stones.materials);
        wall.Clairvoyance(false);
        Assert.Equal(new[] { rock, lava }, stones.materials);
        // Without a translucent material, the object's renderer is disabled instead and enabled
        // again when clairvoyance ends.
        wall.TranslucentMat = null;
        wall.ObjectInfos[0].Obj = roof.gameObject;
        wall.Clairvoyance(true);
        Assert.False(roof.enabled);
        wall.Clairvoyance(false);
        Assert.True(roof.enabled);

        // A water tile finds the reflection and water of its parent; the sun sets the water's light direction.
        WaterBase water = Add<WaterBase>("Water");
        water.gameObject.AddComponent<PlanarReflection>();
        water.sharedMaterial = new Material { name = "Water" };
        SpecularLighting sun = water.gameObject.AddComponent<SpecularLighting>();
        sun.specularLight = new GameObject("Sun").transform;
        // Turned 90 degrees about x, the sun faces straight down with forward (0, -1, 0), which is
        // why the water's _WorldLightDir has a y of -1.
        sun.specularLight.rotation = Quaternion.Euler(90, 0, 0);
        WaterTile tile = Add<WaterTile>("Tile");
        // The tile is a child of the water object, where it must find both the WaterBase and the
        // PlanarReflection.
        tile.transform.SetParent(water.transform);
        Wake(water, tile);
        Play.Frames(1);
        // Called by hand because no camera renders the tile; the asserts after it show what the
        // call filled in.
        tile.OnWillRenderObject();
        Assert.Same(water, tile.waterBase);
        Assert.Same(water.GetComponent<PlanarReflection>(), tile.reflection);
        Assert.Equal(-1f, water.sharedMaterial.GetVector("_WorldLightDir").y, 3);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    /// <summary>
    /// Builds an inactive particle system holding the given particles, each with a lifetime of 1
    /// and a z rotation numbering it from 1, so tests can start from exact positions.
    /// </summary>
    static ParticleSystem Particles(string name, Vector3 position, params Vector3[] particles)
    {
        ParticleSystem system = Add<ParticleSystem>(name, position);
        system.SetParticles(particles.Select((p, i) => new ParticleSystem.Particle { position = p, rotation3D = new Vector3(0, 0, i + 1), remainingLifetime = 1, startLifetime = 1 }).ToArray(), particles.Length);
        return system;
    }

    /// <summary>
    /// Reads the live particles into a ten-slot buffer and keeps only as many as GetParticles
    /// reports, so a test can watch at most ten.
    /// </summary>
    static ParticleSystem.Particle[] Live(ParticleSystem system)
    {
        ParticleSystem.Particle[] buffer = new ParticleSystem.Particle[10];
        return buffer.Take(system.GetParticles(buffer)).ToArray();
    }

    [Fact]
    public void ParticlesArePulledAndStirredAndTheirTrailsFollowThem()
    {
        ParticleSystem dust = Particles("Dust", new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(9.5f, 0, 0));
        ParticleGravityPoint pull = dust.gameObject.AddComponent<ParticleGravityPoint>();
        pull.Target = new GameObject("Altar").transform;
        pull.Target.position = new Vector3(10, 0, 0);
        pull.Force = 6;
        // With the target at x 10 and a stop distance of 1, the particle at 9.5 is already close
        // enough and stays still, while the one at 1 is pulled.
        pull.StopDistance = 1;
        ParticleSystem smoke = Particles("Smoke", new Vector3(0, 0, 0), new Vector3(1, 1, 1), new Vector3(-1, 2, 0));
        ParticleTurbulence stir = smoke.gameObject.AddComponent<ParticleTurbulence>();
        // An impact active from time 0 with power 2; the test expects the first particle, inside
        // its range, to be moved and given a speed of 2.
        stir.Impacts.Add(new ParticleTurbulence.Impact { OperationalTime = 0, Power = 2, Direction = Vector3.up, Range = 2 });
        ParticleSystem sparks = Particles("Sparks", new Vector3(0, 5, 0), new Vector3(1, 0, 0), new Vector3(2, 0, 0));
        ParticleTrailTurbulence trails = sparks.gameObject.AddComponent<ParticleTrailTurbulence>();
        trails.IsShaderColor = true;
        Wake(dust, smoke, sparks);

        Play.Frames(10);
        // A force of 6 for ten frames of a sixtieth of a second gives the pulled particle a speed
        // of 1 toward the target along x.
        Assert.Equal(1f, Live(dust)[0].velocity.x, 3);
        Assert.Equal(Vector3.zero, Live(dust)[1].velocity);
        ParticleSystem.Particle[] stirred = Live(smoke);
        Assert.NotEqual(new Vector3(1, 1, 1), stirred[0].position);
        Assert.Equal(2f, stirred[0].velocity.magnitude, 3);
        LineRenderer[] lines = sparks.GetComponentsInChildren<LineRenderer>();
        // Each trail is a child LineRenderer placed at its particle in world space: the system at
        // y 5 turns the particles at x 1 and 2 into (1, 5, 0) and (2, 5, 0).
        Assert.Equal(new[] { new Vector3(1, 5, 0), new Vector3(2, 5, 0) }, lines.Select(line => line.transform.position));
        Assert.All(lines, line => Assert.True(line.positionCount > 0));
        // IsShaderColor makes each trail carry a ShaderColorGradient.
        Assert.All(lines, line => Assert.NotNull(line.GetComponent<ShaderColorGradient>()));

        // A particle gone takes its trail with it; the rest go when the system is switched off.
        sparks.SetParticles(Live(sparks).Take(1).ToArray(), 1);
        Play.Frames(1);
        Assert.Single(sparks.GetComponentsInChildren<LineRenderer>());
        sparks.gameObject.SetActive(false);
        Play.Frames(1);
        // Including inactive children in the search shows the trails are destroyed, not just
        // hidden.
        Assert.Empty(sparks.GetComponentsInChildren<LineRenderer>(true));
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void AGOAnimationTweensThroughItsFramesAfterItsDelayFiresItsEventsAndEndsOnce()
    {
        GOAnimation tween = Add<GOAnimation>("Banner");
        Wake(tween);
        // One frame passes first, so the script has started before the tween is set up.
        Play.Frames(1);
        System.Collections.Generic.List<string> calls = new System.Collections.Generic.List<string>();
        int ends = 0;
        tween.onAnimEnd = animation => ends++;
        // The first segment moves linearly from the origin to (10, 0, 0) in one second.
        tween.AddPosition(new Vector3(10, 0, 0), 1, GOAnimation.MovingType.Linear);
        tween.AddTransform(new Vector3(10, 0, 10), new Vector3(20, 0, 5), new Vector3(0, 90, 0), new Vector3(2, 2, 2), 1, GOAnimation.MovingType.SmoothEnd);
        tween.AddCallbackEvent(1.5f, (animation, message) => calls.Add(message), "Flag raised");
        GameObject dust = new GameObject("Dust");
        new GameObject("Puff").transform.SetParent(dust.transform);
        tween.AddParticleEvent(1.5f, dust, new Vector3(3, 0, 0), 0.5f, 1);

        // The 0.5 delay is 30 frames: at 25 frames nothing has moved, and at 60 the linear segment
        // is 30 frames in, at x 5.
        tween.Play(0.5f);
        Play.Frames(25);
        Assert.Equal(Vector3.zero, tween.transform.position);
        Play.Frames(35);
        Assert.Equal(5f, tween.transform.position.x, 1);
        // At 120 frames, 1.5 seconds past the delay, the callback and the particle event have each
        // fired once; the particle copy sits at (3, 0, 0) with its child scaled by 0.5.
        Play.Frames(60);
        Assert.Equal(new[] { "Flag raised" }, calls);
        GameObject puff = GameObject.Find("Dust(Clone)");
        Assert.Equal(new Vector3(3, 0, 0), puff.transform.position);
        Assert.Equal(new Vector3(0.5f, 0.5f, 0.5f), puff.transform.GetChild(0).localScale);
        // Half way through the second segment x is beyond 10, though the segment ends at x 10.
        Assert.True(tween.transform.position.x > 10f);
        // 70 more frames finish the second segment exactly on its end values and remove the
        // particle copy after its time of 1.
        Play.Frames(70);
        Assert.Equal(new Vector3(10, 0, 10), tween.transform.position);
        Assert.Equal(new Vector3(2, 2, 2), tween.transform.localScale);
        Assert.Equal(90f, tween.transform.eulerAngles.y, 3);
        Assert.Equal(1, ends);
        Assert.False(tween.enabled);
        // A destroyed Unity object compares equal to null only through its overloaded ==, which
        // Assert.Null would not use.
        Assert.True(puff == null);
    }

    [Fact]
    public void AGOAnimationSkippedToItsEndTurnsByItsOffsetAndACallbackMayClearIt()
    {
        GOAnimation tween = Add<GOAnimation>("Flag");
        Wake(tween);
        tween.transform.rotation = Quaternion.Euler(0, 10, 0);
        tween.AddPosAndRot(new Vector3(0, 0, 5), new Vector3(0, 90, 0), 1, GOAnimation.MovingType.Linear);
        tween.Finish();
        // Finish jumps to the end, and the rotation is added to the starting 10 degrees, giving
        // 100 rather than 90.
        Assert.Equal(100f, tween.transform.eulerAngles.y, 3);

        // Clearing from inside its own callback must not throw and must still leave the script
        // disabled.
        tween.AddCallbackEvent(0.1f, (animation, message) => animation.Clear(), "Lowered");
        tween.Play(0);
        Play.Frames(40);
        Assert.False(tween.enabled);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }

    [Fact]
    public void AirDragSlowsBothHalvesOfTheParticlesByAllTheTimeGone()
    {
        ParticleSystem smoke = Particles("Smoke", Vector3.zero, new Vector3(1, 0, 0), new Vector3(-1, 0, 0));
        ParticleSystem.Particle[] rising = Live(smoke);
        // Both particles rise at speed 1, so the speed left reads directly as the fraction kept.
        rising[0].velocity = rising[1].velocity = Vector3.up;
        smoke.SetParticles(rising, 2);
        ParticleTurbulence drag = smoke.gameObject.AddComponent<ParticleTurbulence>();
        drag.EnvSetup = ParticleTurbulence.EnvironmentSetup.AirResistance;
        drag.AirResistance = AnimationCurve.EaseInOut(0, 1, 1, 1);
        // An amplitude of 0 leaves only the air resistance acting, and the curve EaseInOut(0, 1,
        // 1, 1) holds the drag at 1 throughout.
        drag.Amplitude = 0;
        Wake(smoke);

        // A second at drag 1 leaves each about e^-1 of its speed.
        Play.Frames(60);
        Assert.All(Live(smoke), particle => Assert.InRange(particle.velocity.magnitude, 0.33f, 0.4f));
    }

    /// <summary>What the editor gives the test scene: every pawn's prefab, here those of the test data bundle.</summary>
    class TestSceneInfo : GameInfo
    {
        /// <summary>
        /// Points every pawn at the testpawns bundle and starts loading it before base.Init, so any
        /// prefab lookup in the base initialisation uses that bundle.
        /// </summary>
        public override void Init()
        {
            foreach (GameData.PawnStatInfo pawn in GameData.PawnStatInfos.Values)
                pawn.BundleName = "testpawns";
            AssetBundles.AssetBundleManager.LoadAssetBundleAsync("testpawns");
            base.Init();
        }
    }

    [Fact]
    public void TheTestScenesCycleTheTestersAnimationsAndStartAGameWithItsDummyMonster()
    {
        GamePawn tester = Add<GamePawn>("Tester");
        Animator animator = tester.gameObject.AddComponent<Animator>();
        TestAnimation animations = Add<TestAnimation>("TestAnimation");
        animations.Tester = tester;
        animations.Target = Add<GamePawn>("Target");
        // With two animations the tester alternates between Attack and Critical: it is still in
        // Attack after 56 frames and changes within the next ten.
        animations.AnimationCount = 2;
        Wake(tester, animations.Target, animations);
        Play.Frames(1);
        Assert.Equal("Attack", animator.CurrentState);
        // The tester is aimed at the Target set on the animation script.
        Assert.Same(animations.Target, tester.targetPawn);
        Play.Frames(55);
        Assert.Equal("Attack", animator.CurrentState);
        Play.Until(() => animator.CurrentState == "Critical", 10);
        Play.Until(() => animator.CurrentState == "Attack", 65);

        Play.LoadGui();
        GameInfo info = Add<TestSceneInfo>("GameInfo");
        info.StartPlayerPoints = Field.Point(info.transform, "StartPoint", Vector3.zero);
        GameObject controller = new GameObject("PlayerController");
        controller.AddComponent<PlayerController>();
        Field.Point(controller.transform, "Main Camera", new Vector3(0, 8, -10)).gameObject.AddComponent<Camera>();
        TestGame game = Add<TestGame>("TestGame");
        game.SceneKey = SceneKey.Castle;
        // The dummy monster is expected to appear exactly at this point, (0, 0, 5).
        game.DummyMonsterPoints1 = Field.Point(game.transform, "Dummy", new Vector3(0, 0, 5));
        game.DummyMonster = PawnType.Kobold;
        Wake(info, game);
        Play.Frames(2);
        Assert.NotNull(Field.Player);
        MonsterPawn kobold = Object.FindObjectOfType<MonsterPawn>();
        Assert.Equal(new Vector3(0, 0, 5), kobold.transform.position);
        Assert.True(kobold.currHP > 0);

        // Changing DummyMonster while the game runs replaces the monster within one frame, and the
        // old kobold is destroyed or deactivated.
        game.DummyMonster = PawnType.Goblin;
        Play.Frames(1);
        Assert.Equal(PawnType.Goblin, Object.FindObjectOfType<MonsterPawn>().PawnType);
        Assert.True(kobold == null || !kobold.gameObject.activeSelf);
        Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Exception"));
    }
}

/*
 * Each test builds GameObjects carrying a component under test and advances time with Engine.Frame
 * (through Frames) or with Ui.Run over a span of seconds. It then checks materials, textures,
 * transforms, particle state or recorded callbacks. The Engine collection keeps these tests from
 * running in parallel with others in it. That matters because several of them set shared globals
 * such as Application paths, Input.acceleration, NavMesh data and a static field of AppMgr. Every
 * test instance gets its own folder under the temp path, deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using Xunit;

// Scene, effect and rendering components, each driven by frames through the engine stand-in.
[Collection("Engine")]
public class ComponentTests : IDisposable
{
    readonly string tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "comp-" + Guid.NewGuid().ToString("N"))).FullName;

    public void Dispose()
    {
        Directory.Delete(tmp, true);
    }

    /// <summary>
    /// A new material on each call, so components in one test never share colour or texture state
    /// through it.
    /// </summary>
    static Material Mat()
    {
        return new Material(Shader.Find("Standard"));
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            Engine.Frame();
        }
    }

    [Fact]
    public void CameraUtil_CapturesToFileBytesAndTextures()
    {
        string file = Path.Combine(tmp, "shot.png");
        CameraUtil.CaptureScreenToFile(file);
        var read = new Texture2D(2, 2, TextureFormat.RGBA32, false);
        read.LoadImage(File.ReadAllBytes(file));
        // A full-screen capture decodes to an image of Screen.width by Screen.height.
        Assert.Equal((Screen.width, Screen.height), (read.width, read.height));
        // The byte capture must start with the PNG signature bytes.
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, CameraUtil.CaptureScreenToByte().Take(4));

        var part = CameraUtil.CaptureScreenshot(new Rect(0, 0, 40, 30));
        Assert.Equal((40, 30), (part.width, part.height));
        string assets = Application.dataPath;
        // dataPath points at tmp only while SavePicToDisk runs, so part.png is written there; it
        // is put back before the check.
        Application.dataPath = tmp;
        CameraUtil.SavePicToDisk(part, "part");
        Application.dataPath = assets;
        Assert.True(File.Exists(Path.Combine(tmp, "part.png")));

        var cam = new GameObject("Cam").AddComponent<Camera>();
        var shot = CameraUtil.CaptureCamera(cam, new Rect(0, 0, 32, 16));
        Assert.Equal((32, 16), (shot.width, shot.height));
        // Capturing from a camera leaves its targetTexture unset afterwards.
        Assert.Null(cam.targetTexture);

        Texture2D got = null;
        var host = new GameObject("Host").AddComponent<MonoGameObjectGot>();
        // The coroutine form calls back only after frames pass: got is still null right after the
        // call and holds an 8-wide texture after two frames.
        CameraUtil.CaptureScreenshotIE(host, new Rect(0, 0, 8, 8), t => got = t);
        Assert.Null(got);
        Frames(2);
        Assert.Equal(8, got.width);
    }

    [Fact]
    public void GhostShadow_ShowsAFadingCopyThenRecyclesIt()
    {
        var hero = new GameObject("Hero");
        var body = new GameObject("Body").AddComponent<SkinnedMeshRenderer>();
        body.transform.SetParent(hero.transform);
        body.material = Mat();
        var ghost = hero.AddComponent<GhostShadow>();
        var sword = new GameObject("Sword");
        sword.AddComponent<MeshRenderer>().material = Mat();
        ghost.InitGhost(sword.transform, UnityEngine.Object.Instantiate(sword).transform);
        // No GhostItem exists until ShowGhostItem is called.
        Assert.Empty(UnityEngine.Object.FindObjectsOfType(typeof(GhostItem)));

        ghost.ShowGhostItem(0.6f, 0.2f, false, sword.transform);
        var items = UnityEngine.Object.FindObjectsOfType(typeof(GhostItem)).Cast<GhostItem>().ToList();
        // Copies are named after the cloned object and drawn with the Custom/Ghost shader.
        Assert.Contains(items, i => i.name == "Sword(Clone)" && i.meshRenderer.material.shader == Shader.Find("Custom/Ghost"));
        // Single throws unless exactly one copy has no parent; that one is followed through its
        // fade.
        var item = items.Single(i => i.transform.parent == null);
        Engine.Frame();
        // Alpha is 0 one frame in, lies between 0.01 and 0.99 after 0.3 s more, and after a
        // further 0.5 s no GhostItem is found at all.
        Assert.Equal(0f, item.meshRenderer.material.GetColor("_GhostColor").a);
        Ui.Run(0.3f);
        float a = item.meshRenderer.material.GetColor("_GhostColor").a;
        Assert.InRange(a, 0.01f, 0.99f);
        Ui.Run(0.5f);
        Assert.Empty(UnityEngine.Object.FindObjectsOfType(typeof(GhostItem)));

        // a copy spawned by Update before any ShowGhostItem follows the weapon given to InitGhost
        var axe = new GameObject("Axe");
        axe.AddComponent<MeshRenderer>().material = Mat();
        // A second GhostShadow on the same hero, given no clone; the axe is moved before enabling,
        // so the copy's position shows it follows the weapon.
        var rider = hero.AddComponent<GhostShadow>();
        rider.InitGhost(axe.transform, null);
        axe.transform.position = new Vector3(1, 2, 3);
        rider.SetEnable(true);
        Engine.Frame();
        // Single by name also fails if Update spawned more than one Axe copy in that frame.
        var copy = UnityEngine.Object.FindObjectsOfType(typeof(GhostItem)).Cast<GhostItem>().Single(i => i.name == "Axe(Clone)");
        Assert.Equal(axe.transform.position, copy.transform.position);
    }

    /// <summary>
    /// persistentDataPath is set to tmp so LoadJson's files land under tmp/OpenWorldPath.
    /// InitParams(2, 2, 5f, ...) yields the localScale (2, 2, 1) and z position 5 checked below,
    /// and a grid whose saved data has four cells.
    /// </summary>
    WorldFog Fog(out SpriteRenderer sr)
    {
        Application.persistentDataPath = tmp;
        var go = new GameObject("Fog");
        sr = go.AddComponent<SpriteRenderer>();
        sr.material = Mat();
        var fog = go.AddComponent<WorldFog>();
        fog.InitParams(2, 2, 5f, 3, 1f, 0f);
        return fog;
    }

    static Color32[] Pixels(SpriteRenderer sr)
    {
        // The cast throws if the material's _Texture is not a Texture2D.
        return ((Texture2D)sr.material.GetTexture("_Texture")).GetPixels32();
    }

    static (byte, byte, byte, byte) C(Color32 c)
    {
        // Returns the four channels as a tuple, compared against tuple literals in the fog tests.
        return (c.r, c.g, c.b, c.a);
    }

    [Fact]
    public void WorldFog_LoadsUpdatesFadesAndSavesCells()
    {
        var fog = Fog(out var sr);
        Assert.Equal(new Vector3(2, 2, 1), fog.transform.localScale);
        Assert.Equal(5f, fog.transform.localPosition.z);
        // A fresh LoadJson yields every value as 0 and writes the file at once with four zeros.
        Assert.All(fog.LoadJson(7, 1), n => Assert.Equal(0f, n.y));
        string file = Path.Combine(tmp, "OpenWorldPath", "7", "1.json");
        Assert.Equal("{\"data\":[0,0,0,0]}", File.ReadAllText(file));

        // The data saved below, [0,1,2,0], matches reading each node's x as a cell index and y as
        // its value: (1,1,1) puts 1 in cell 1 and (2,2,1) puts 2 in cell 2.
        fog.UpdateNodes(new[] { new Vector3(1, 1, 1), new Vector3(2, 2, 1) });
        // Right after the update, the pixels hold transition colours, with alpha 255 for cell 1
        // and 0 for cell 2.
        Assert.Equal(((byte)255, (byte)0, (byte)0, (byte)255), C(Pixels(sr)[1]));
        Assert.Equal(((byte)255, (byte)0, (byte)0, (byte)0), C(Pixels(sr)[2]));
        // Sixty frames finish the fade: _Alpha reaches 1, the pixels settle and the file is
        // rewritten.
        Frames(60);
        Assert.Equal(1f, sr.material.GetFloat("_Alpha"));
        Assert.Equal(((byte)0, (byte)0, (byte)255, (byte)255), C(Pixels(sr)[1]));
        Assert.Equal(((byte)0, (byte)0, (byte)0, (byte)0), C(Pixels(sr)[2]));
        Assert.Equal("{\"data\":[0,1,2,0]}", File.ReadAllText(file));

        // a visible cell (2) comes back as explored (1)
        Assert.Equal(new[] { 0f, 1f, 1f, 0f }, fog.LoadJson(7, 1).Select(n => n.y));
    }

    [Fact]
    public void WorldFog_TransitionColoursAndDelayedFade()
    {
        var fog = Fog(out var sr);
        // Re-initialised with 0 as the third value and 0.5 as the sixth, where Fog used 5 and 0;
        // ten frames later _Alpha is still 0.
        fog.InitParams(2, 2, 0f, 0, 1f, 0.5f);
        fog.LoadJson(8, 1);
        fog.UpdateNodes(new[] { new Vector3(0, 2, 1), new Vector3(1, 1, 1) });
        Frames(10);
        Assert.Equal(0f, sr.material.GetFloat("_Alpha"));
        // a new update settles the running fade first, then marks old → new
        fog.UpdateNodes(new[] { new Vector3(0, 0, 1), new Vector3(1, 0, 1), new Vector3(3, 2, 1) });
        // Pixels are read right after the second update, before any further frame runs.
        var px = Pixels(sr);
        Assert.Equal(((byte)0, (byte)255, (byte)0, (byte)0), C(px[0]));
        Assert.Equal(((byte)0, (byte)255, (byte)255, (byte)0), C(px[1]));
        Assert.Equal(((byte)255, (byte)0, (byte)0, (byte)0), C(px[3]));
        Frames(80);
        px = Pixels(sr);
        Assert.Equal(((byte)255, (byte)255, (byte)0, (byte)0), C(px[0]));
        Assert.Equal(((byte)0, (byte)0, (byte)0, (byte)0), C(px[3]));
    }

    [Fact]
    public void CustomImage_TweensTheMaterialSizeOnRebuild()
    {
        // Ui.Rect gives a 10 by 10 rect; one second outlasts the 0.2 s tween, leaving _Size at 20
        // and tweenFinish called.
        var img = Ui.Rect("Img", null, 10, 10).gameObject.AddComponent<CustomImage>();
        img.material = Mat();
        img.duration = 0.2f;
        bool done = false;
        img.tweenFinish = () => done = true;
        Ui.Run(1f);
        Assert.Equal(20f, img.material.GetFloat("_Size"));
        Assert.True(done);
        // Disabling puts _Size back to 0.
        img.enabled = false;
        Assert.Equal(0f, img.material.GetFloat("_Size"));

        // Destroyed with its object, it still finds its CanvasRenderer in OnDisable.
        img.enabled = true;
        // The list records every logged message of any type, so any log at all during destruction
        // fails the test.
        var errors = new List<string>();
        Application.LogCallback onLog = (text, stack, type) => errors.Add(text);
        Application.logMessageReceived += onLog;
        UnityEngine.Object.DestroyImmediate(img.gameObject);
        Application.logMessageReceived -= onLog;
        Assert.Empty(errors);
    }

    [Fact]
    public void ImageAnimation_CyclesSpritesAndStopsWhenNotLooping()
    {
        var img = Ui.Rect("Anim", null, 10, 10).gameObject.AddComponent<UnityEngine.UI.Image>();
        var anim = img.gameObject.AddComponent<ImageAnimation>();
        // Three sprites from separate new textures, so each change of frame shows up as a
        // different reference.
        var sprites = Enumerable.Range(0, 3).Select(i => AltasUtils.CreateSpriteFromTexture(new Texture2D(2, 2, TextureFormat.RGBA32, false))).ToList();
        anim.spriteFrames = sprites;
        anim.loop = false;
        var seen = new List<Sprite>();
        // Polls up to 100000 frames and stops at four changes. A sprite is recorded only when it
        // differs from the last one recorded, so a sprite held over several frames counts once.
        for (int i = 0; i < 100000 && seen.Count < 4; i++)
        {
            Engine.Frame();
            if (img.overrideSprite != null && (seen.Count == 0 || seen[seen.Count - 1] != img.overrideSprite))
            {
                seen.Add(img.overrideSprite);
            }
        }
        Ui.Run(1f);
        // A non-looping run goes through sprites 0, 1 and 2 and back to 0, and is still on 0 after
        // another second.
        Assert.Equal(new[] { sprites[0], sprites[1], sprites[2], sprites[0] }, seen);
        Assert.Same(sprites[0], img.overrideSprite);
    }

    [Fact]
    public void FadeInOut_RaisesAlphaToItsMaxAndHides()
    {
        var go = new GameObject("Fade");
        var mr = go.AddComponent<MeshRenderer>();
        mr.material = Mat();
        var fade = go.AddComponent<FadeInOut>();
        Engine.Frame();
        // One frame in, the _TintColor alpha is near 0; three seconds later it holds at exactly
        // 0.18.
        Assert.InRange(mr.material.GetColor("_TintColor").a, 0f, 0.05f);
        Ui.Run(3f);
        Assert.Equal(0.18f, mr.material.GetColor("_TintColor").a);
        // Stopping deactivates the object.
        fade.StopFadeInOut();
        Assert.False(go.activeSelf);
    }

    [Fact]
    public void CloudMask_ComposesTheMaskFromActiveChildren()
    {
        var root = Ui.Rect("Cloud", null, 4, 4);
        var cloud = root.gameObject.AddComponent<UnityEngine.UI.Image>();
        cloud.material = Mat();
        var mask = root.gameObject.AddComponent<CloudMask>();
        // With scale 1, the 2 by 2 white child at anchoredPosition (1, 1) shows as alpha 1 at mask
        // pixels (1, 1) and (2, 2) and as 0 at (0, 0) and (3, 3) of the 4 by 4 root.
        mask.scale = 1;
        var tex = new Texture2D(2, 2, TextureFormat.RGBA32, false);
        tex.SetPixels(Enumerable.Repeat(Color.white, 4).ToArray());
        tex.Apply();
        var child = Ui.Rect("Puff", root, 2, 2);
        child.gameObject.AddComponent<UnityEngine.UI.Image>().sprite = AltasUtils.CreateSpriteFromTexture(tex);
        child.anchoredPosition = new Vector2(1, 1);
        mask.InitCloud();
        mask.UpdateMask();
        var result = (Texture2D)cloud.material.GetTexture("_Mask");
        Assert.Equal((1f, 1f, 0f, 0f), (result.GetPixel(1, 1).a, result.GetPixel(2, 2).a, result.GetPixel(0, 0).a, result.GetPixel(3, 3).a));
        // Turning off cloud 0 and rebuilding clears its pixels. The test reads the reference taken
        // before, so it relies on UpdateMask reusing that texture.
        mask.SetCloudActive(0, false);
        mask.UpdateMask();
        Assert.Equal(0f, result.GetPixel(1, 1).a);
    }

    [Fact]
    public void BezierMove_MovesAlongTheCurveAndStops()
    {
        var move = new GameObject("Move").AddComponent<BezierMove>();
        move.center = new Vector3(1, 2, 0);
        move.to = new Vector3(2, 0, 0);
        move.duration = 0.3f;
        move.smooth = false;
        // The expected point is the quadratic Bézier at t = 0.5 with from at zero: 0.25·from +
        // 0.5·(1, 2, 0) + 0.25·(2, 0, 0) = (1, 1, 0).
        Assert.Equal(new Vector3(1, 1, 0), BezierMove.GetBezierPoint(0.5f, move.from, move.center, move.to));
        // One second outlasts the 0.3 s duration: the object ends exactly on to and the component
        // disables itself.
        Ui.Run(1f);
        Assert.Equal(move.to, move.transform.localPosition);
        Assert.False(move.enabled);
    }

    [Fact]
    public void EffectPlayer_PlaysForItsDurationThenCallsBack()
    {
        var go = new GameObject("Fx");
        var ps = new GameObject("Sparks").AddComponent<ParticleSystem>();
        ps.transform.SetParent(go.transform);
        var fx = go.AddComponent<EffectPlayer>();
        fx.Duration = 0.2f;
        GameObject ended = null;
        fx.Show(g => ended = g);
        Assert.True(ps.isPlaying);
        // After 0.5 s, past the 0.2 s duration, the particles stop and the callback receives the
        // EffectPlayer's own object.
        Ui.Run(0.5f);
        Assert.False(ps.isPlaying);
        Assert.Same(go, ended);

        // A zero Duration calls back inside Show while the particles keep playing.
        fx.Duration = 0f;
        ended = null;
        fx.Show(g => ended = g);
        Assert.True(ps.isPlaying);
        Assert.Same(go, ended);
    }

    [Fact]
    public void ParticleDelay_AddsTheDelayOnceToEveryChild()
    {
        var go = new GameObject("Delay");
        var ps = new GameObject("P").AddComponent<ParticleSystem>();
        ps.transform.SetParent(go.transform);
        ps.startDelay = 0.5f;
        var delay = go.AddComponent<ParticleDelay>();
        delay.ChangeDelayTime = 0.25f;
        delay.Set = true;
        // Three frames add the 0.25 once to 0.5, giving 0.75 rather than a per-frame sum, and Set
        // is cleared.
        Frames(3);
        Assert.Equal(0.75f, ps.startDelay);
        Assert.False(delay.Set);
    }

    [Fact]
    public void DeleteLight_DestroysItsObjectAfterThreeSeconds()
    {
        var go = new GameObject("Flash");
        go.AddComponent<DeleteLight>();
        Ui.Run(2.5f);
        // These comparisons use Unity's overloaded ==, which treats a destroyed object as null.
        Assert.True(go != null);
        Ui.Run(1f);
        // The extra frame gives the destroy issued at the three-second mark time to take effect.
        Engine.Frame();
        Assert.True(go == null);
    }

    [Fact]
    public void PhoneShake_ReportsAccelerationUntilOneShake()
    {
        var shake = new GameObject("Shake").AddComponent<PhoneShake>();
        var vecs = new List<float>();
        int shakes = 0;
        shake.OnShakeVec = v => vecs.Add(v.x);
        shake.OnShaked = () => shakes++;
        // Acceleration stays at 0.1 for two frames, then 0.9 for three.
        Input.acceleration = new Vector3(0.1f, 0, 0);
        shake.StartListenShake(0.5f);
        Frames(2);
        Input.acceleration = new Vector3(0.9f, 0, 0);
        Frames(3);
        // Across those five frames, three 0.1 readings and one 0.9 reading are reported, then
        // reporting ends with exactly one shake counted.
        Assert.Equal(1, shakes);
        Assert.Equal(new[] { 0.1f, 0.1f, 0.1f, 0.9f }, vecs);
    }

    [Fact]
    public void PointLights_FollowTheSunVisibility()
    {
        var sky = new GameObject("Sky").AddComponent<TOD_Sky>();
        var light = new GameObject("Lamp").AddComponent<Light>();
        light.intensity = 2f;
        light.gameObject.AddComponent<PointLightControl>();
        var ps = new GameObject("Glow").AddComponent<ParticleSystem>();
        var main = ps.main;
        main.startColor = Color.white;
        ps.gameObject.AddComponent<PointLightEffectControl>();
        // At SunVisibility 0.25 both values match a factor of 1 − 0.25: intensity 2 becomes 1.5
        // and start colour alpha 1 becomes 0.75, with the particles left playing.
        sky.SunVisibility = 0.25f;
        Engine.Frame();
        Assert.Equal(1.5f, light.intensity, 3);
        Assert.Equal(0.75f, ps.main.startColor.color.a, 3);
        Assert.True(ps.isPlaying);
    }

    [Fact]
    public void PhysicsRects_HaveTheirLowerLeftCornerOnTheGround()
    {
        var obj = new GameObject("Box").AddComponent<PhysicsObject>();
        obj.transform.position = new Vector3(10, 3, 5);
        obj.RectWidth = 4;
        obj.RectHeight = 2;
        var scene = new GameObject("Scene").AddComponent<PhysicsScene>();
        scene.RectWidth = 100;
        scene.RectHeight = 60;
        // Xmin is x − width/2 and Ymin uses z, not y: the box gives 10 − 2 = 8 and 5 − 1 = 4, and
        // the scene at the origin gives −50 and −30.
        Assert.Equal((8f, 4f, -50f, -30f), (obj.Xmin, obj.Ymin, scene.Xmin, scene.Ymin));
    }

    [Fact]
    public void AnimationEvents_ReachTheLuaActions()
    {
        var go = new GameObject("Model");
        var view = go.AddComponent<AnimaEventView>();
        var animator = go.AddComponent<Animator>();
        var got = new List<string>();
        view.OnAnimaStartAction = s => got.Add("start " + s);
        view.OnAnimaTriggerAction = s => got.Add("hit " + s);
        view.OnEnterAnimaAction = s => got.Add("enter " + s);
        go.SendMessage("OnAnimaStart", "attack");
        go.SendMessage("OnAnimaTrigger", "attack");
        var state = ScriptableObject.CreateInstance<AnimaStateListener>();
        state.StateName = "Idle";
        // Entering a state through the listener reports its StateName to the view on the
        // animator's object.
        state.OnStateEnter(animator, new AnimatorStateInfo(), 0);
        // After OnDestroy the view no longer forwards, so the second OnAnimaStart is not recorded.
        view.OnDestroy();
        go.SendMessage("OnAnimaStart", "again");
        Assert.Equal(new[] { "start attack", "hit attack", "enter Idle" }, got);

        // A repeat call returns the controller already set, and a null animator gives null.
        var over = AnimatorUtils.SetAnimatorOverrideController(animator);
        Assert.Same(over, animator.runtimeAnimatorController);
        Assert.Same(over, AnimatorUtils.SetAnimatorOverrideController(animator));
        Assert.Null(AnimatorUtils.SetAnimatorOverrideController(null));
    }

    [Fact]
    public void MonoRelays_ForwardPhysicsAndLifecycleMessages()
    {
        var go = new GameObject("Relay");
        var got = new List<string>();
        var trigger = go.AddComponent<MonoTriggerView>();
        var stay = go.AddComponent<MonoTriggerStayView>();
        var collider = go.AddComponent<MonoColliderView>();
        trigger.OnEnterAction = c => got.Add("enter " + c.name);
        trigger.OnExitAction = c => got.Add("exit " + c.name);
        stay.OnStayAction = c => got.Add("stay " + c.name);
        collider.OnEnterAction = c => got.Add("hit");
        var other = new GameObject("Other").AddComponent<Collider>();
        go.SendMessage("OnTriggerEnter", other);
        go.SendMessage("OnTriggerStay", other);
        go.SendMessage("OnTriggerExit", other);
        go.SendMessage("OnCollisionEnter", new Collision());

        var life = new GameObject("Life");
        // The object starts inactive, so Awake, OnEnable and Start wait until the actions are
        // assigned and it is activated. Start needs a frame, and the deferred Destroy another.
        life.SetActive(false);
        var view = life.AddComponent<MonoDelegateView>();
        view.OnAwakeAction = () => got.Add("awake");
        view.OnEnableAction = () => got.Add("enable");
        view.OnStartAction = () => got.Add("start");
        view.OnDisableAction = () => got.Add("disable");
        view.OnDestroyAction = () => got.Add("destroy");
        life.SetActive(true);
        Engine.Frame();
        life.SetActive(false);
        UnityEngine.Object.Destroy(life);
        Engine.Frame();
        Assert.Equal(new[] { "enter Other", "stay Other", "exit Other", "hit", "awake", "enable", "start", "disable", "destroy" }, got);
    }

    [Fact]
    public void MonoGameObjectGot_GivesItsObjectsByIndex()
    {
        var got = new GameObject("Refs").AddComponent<MonoGameObjectGot>();
        var a = new GameObject("A");
        var b = new GameObject("B");
        Ui.Set(got, "GameObjects", new List<GameObject> { a, b });
        Assert.Same(b, got.GetByIndex(1));
        // An index past the end gives null rather than throwing.
        Assert.Null(got.GetByIndex(2));
        Assert.Equal(new[] { a, b }, got.GetAllGameObjectArray());
    }

    [Fact]
    public void FeatureManager_SwitchesTheRenderFeatures()
    {
        var data = ScriptableObject.CreateInstance<ForwardRendererData>();
        var block = ScriptableObject.CreateInstance<BlockDistortionFeature>();
        block.name = "NewBlockDistortionFeature";
        var mask = ScriptableObject.CreateInstance<RenderMaskFeature>();
        mask.name = "NewRenderMaskFeature";
        data.rendererFeatures.Add(block);
        data.rendererFeatures.Add(mask);
        var go = new GameObject("Features");
        go.AddComponent<Volume>();
        var features = go.AddComponent<FeatureManager>();
        Ui.Set(features, "rendererData", data);
        // After the first frame both features are inactive.
        Engine.Frame();
        Assert.False(block.isActive || mask.isActive);

        Material air = Mat(), shade = Mat();
        features.SetBlockDistortionFeature(air);
        features.SetRenderMaskFeature(shade);
        // The materials are handed over first, then ChangeRenderState(true) turns both features
        // on.
        features.ChangeRenderState(true);
        Assert.True(block.isActive && mask.isActive);
        Assert.Same(air, block.settings.AirDistortionMaterial);
        Assert.Same(shade, mask.Setting.Material);
    }

    [Fact]
    public void SkyAndWeather_SetTheHourAndBlendPresets()
    {
        var sky = new GameObject("Sky").AddComponent<TOD_Sky>();
        var hours = sky.gameObject.AddComponent<TOD_SkyMgr>();
        // The hour reads back to three decimal places.
        hours.SetCurHour(18.5);
        Assert.Equal(18.5, hours.GetCurHour(), 3);

        var weather = sky.gameObject.AddComponent<TOD_WeatherManager>();
        weather.SkyList.Add(new TOD_SkyPreset { CloudCoverage = 0.2f, Fogginess = 0f });
        weather.SkyList.Add(new TOD_SkyPreset { CloudCoverage = 1f, Fogginess = 0.5f });
        weather.FadeTime = 0.5f;
        // Without fade the preset applies at once; with fade, valueOld keeps the values of the
        // preset being left.
        weather.ChangeSky(0, false);
        Assert.Equal(0.2f, sky.Clouds.Coverage);
        weather.ChangeSky(1, true);
        Assert.Equal(0.2f, weather.valueOld.CloudCoverage);
        // At 0.2 s into the 0.5 s fade, coverage lies between the two presets. At 1.2 s the target
        // values hold and IsChangeSky is false again.
        Ui.Run(0.2f);
        Assert.InRange(sky.Clouds.Coverage, 0.21f, 0.99f);
        Ui.Run(1f);
        Assert.Equal((1f, 0.5f, false), (sky.Clouds.Coverage, sky.Atmosphere.Fogginess, weather.IsChangeSky));
    }

    [Fact]
    public void RainAndSnow_FadeInAndOutThenStop()
    {
        var go = new GameObject("Rain");
        var ps = go.AddComponent<ParticleSystem>();
        var rain = go.AddComponent<TOD_RainAndShow>();
        rain.FadeTime = 0.5f;
        Assert.False(ps.isPlaying);
        // Play(false) starts the particles at alpha 0, and with FadeTime 0.5 they reach 1 within a
        // second; Play(true) below sets alpha 1 at once.
        rain.Play(false);
        Assert.True(ps.isPlaying && rain.Enabled);
        Assert.Equal(0f, ps.main.startColor.color.a);
        Ui.Run(1f);
        Assert.Equal(1f, ps.main.startColor.color.a);
        // Disabling fades the particles out: they are still playing 0.2 s later and stopped after
        // 1.2 s.
        rain.Enabled = false;
        Ui.Run(0.2f);
        Assert.True(ps.isPlaying);
        Ui.Run(1f);
        Assert.False(ps.isPlaying);
        rain.Play(true);
        Assert.Equal(1f, ps.main.startColor.color.a);
    }

    [Fact]
    public void MaterialsHelper_SwapsInTheSkinThenReleasesIt()
    {
        // Engine and the bundle cache are reset, so bundles left by other tests cannot satisfy
        // these loads.
        Engine.Reset();
        AssetBundleCache.Clear();
        Application.streamingAssetsPath = tmp;
        Application.persistentDataPath = Path.Combine(tmp, "pd");
        var files = new List<string>();
        void Bundle(string name, string entry, string text)
        {
            // Each bundle holds one entry and is listed as asset/<name>|0|0 in the list passed to
            // InitEx.
            AssetBundle.Build(Path.Combine(tmp, "asset", name), new Dictionary<string, byte[]> { [entry] = System.Text.Encoding.UTF8.GetBytes(text) }, 11);
            files.Add("asset/" + name + "|0|0");
        }
        // The manifest bundle names the three material bundles, and each material entry holds the
        // text Standard.
        Bundle("asset", "AssetBundleManifest", "materials_barmor.content:\nmaterials_bhelm.content:\nmaterials_acape.content:");
        Bundle("materials_barmor.content", "Assets/Materials/Barmor.mat", "Standard");
        Bundle("materials_bhelm.content", "Assets/Materials/Bhelm.mat", "Standard");
        Bundle("materials_acape.content", "Assets/Materials/Acape.mat", "Standard");
        ResourceFileMgr.InitEx(files.ToArray());
        var mgr = new AssetBundleMgr();
        Assert.True(mgr.Init());
        // The manager is put into AppMgr's private static _ResourceMgr by reflection; if the field
        // is renamed, GetField returns null and SetValue throws.
        typeof(AppMgr).GetField("_ResourceMgr", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, mgr);
        new GameObject("GameFramework").AddComponent<AlroZa.ResourceLoadComponent>();

        var go = new GameObject("Knight");
        var renderer = go.AddComponent<MeshRenderer>();
        renderer.sharedMaterials = new[] { "Aarmor", "Bcape", "Ahelm" }.Select(n => new Material(Shader.Find("Standard")) { name = n }).ToArray();
        var helper = go.AddComponent<MaterialsHelper>();
        // Loading is not immediate. Right after SetMaterials the first material is still Aarmor;
        // five frames later the B set is in place, and Bcape is kept as it was.
        helper.SetMaterials("B");
        Assert.Equal("Aarmor", renderer.sharedMaterials[0].name);
        Frames(5);
        Assert.Equal(new[] { "Barmor", "Bcape", "Bhelm" }, renderer.sharedMaterials.Select(m => m.name));
        Assert.True(AssetBundleCache.IsInCache("materials_barmor.content"));

        // Switching back releases both B bundles at once. Aarmor and Ahelm return though no bundle
        // holds them, and only Acape is loaded; UnLoadMaterials then releases its bundle.
        helper.SetMaterials("A");
        Assert.False(AssetBundleCache.IsInCache("materials_barmor.content"));
        Assert.False(AssetBundleCache.IsInCache("materials_bhelm.content"));
        Frames(5);
        Assert.Equal(new[] { "Aarmor", "Acape", "Ahelm" }, renderer.sharedMaterials.Select(m => m.name));
        helper.UnLoadMaterials();
        Assert.False(AssetBundleCache.IsInCache("materials_acape.content"));
        Engine.Reset();
    }

    [Fact]
    public void NavMeshDataBind_AddsItsDataOnAwake()
    {
        // The test starts and ends with no NavMesh data, so the sample fails before and can
        // succeed only through the component.
        NavMesh.RemoveAllNavMeshData();
        Assert.False(NavMesh.SamplePosition(new Vector3(3, 0, 4), out _, 1f, -1));
        var go = new GameObject("Ground");
        go.SetActive(false);
        // The component is added while the object is inactive, so its data is set before Awake
        // runs on activation.
        go.AddComponent<NavMeshDataBind>().m_NavMeshData = new NavMeshData();
        go.SetActive(true);
        Assert.True(NavMesh.SamplePosition(new Vector3(3, 0, 4), out _, 1f, -1));
        NavMesh.RemoveAllNavMeshData();
    }
}

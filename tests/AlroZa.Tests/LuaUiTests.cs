/*
 * Builds a Lua state the way LuaMgr starts one and drives UI, camera, rendering and plugin
 * components from short Lua snippets, checking their effects from C#. The constructor adds a
 * disabled AppBehaviour before StartLua, which registers coroutines on AppBehaviour.Instance. Each
 * test builds its objects, often through the Ui helpers, passes them to Lua as a to f through the
 * Lua helper, and advances time with Engine.Frame or Ui.Run before asserting on the C# side.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DG.Tweening;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering.Universal;
using UnityEngine.Timeline;
using UnityEngine.UI;
using Xunit;

// The UI and component jobs driven from Lua through their wraps, in a Lua state set up as LuaMgr does.
[Collection("Engine")]
public class LuaUiTests : IDisposable
{
    readonly LuaState lua;
    readonly string tmp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "luaui-" + Guid.NewGuid().ToString("N"))).FullName;
    /// <summary>
    /// Centre pivot for the HUD entries, passed to Lua as f.
    /// </summary>
    static readonly Vector2 Half = new Vector2(0.5f, 0.5f);

    public LuaUiTests()
    {
        var app = new GameObject("App").AddComponent<AppBehaviour>();
        app.enabled = false;
        lua = StartLua();
    }

    // As LuaMgr.StartScriptEngine: bindings, delegates, coroutines on AppBehaviour.Instance, then LuaMgr's own
    // LoadLibs (its constructor is skipped: it would switch LuaFileUtils to bundles).
    internal static LuaState StartLua()
    {
        var lua = new LuaState();
        LuaBinder.Bind(lua);
        DelegateFactory.Init();
        LuaCoroutine.Register(lua, AppBehaviour.Instance);
        // GetUninitializedObject gives a LuaMgr with every field at its default, so _luaState is
        // set by reflection before LoadLibs reads it.
        var mgr = RuntimeHelpers.GetUninitializedObject(typeof(LuaMgr));
        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(LuaMgr).GetField("_luaState", Own).SetValue(mgr, lua);
        typeof(LuaMgr).GetMethod("LoadLibs", Own).Invoke(mgr, null);
        // Empties whatever LoadLibs left on the Lua stack before Start.
        lua.LuaSetTop(0);
        lua.Start();
        return lua;
    }

    // The objects go first: none may call into the state after it is closed.
    public void Dispose()
    {
        Engine.Reset();
        lua.Dispose();
        Directory.Delete(tmp, true);
    }

    // Runs body as function(a, b, c, d, e, f) with the given arguments; gives its first result.
    object Lua(string body, params object[] args)
    {
        // Redefines the global __t on every call, replacing the previous body; missing arguments
        // are nil in Lua, and only the first result is returned, with nil as null.
        lua.DoString("function __t(a, b, c, d, e, f) " + body + " end");
        var fn = lua.GetFunction("__t");
        fn.BeginPCall();
        foreach (object o in args)
        {
            fn.Push(o);
        }
        fn.PCall();
        object r = fn.CheckObject(typeof(object));
        fn.EndPCall();
        fn.Dispose();
        return r;
    }

    [Fact]
    public void CameraUtil_CapturesSavesAndCallsBackInLua()
    {
        var cam = new GameObject("Cam").AddComponent<Camera>();
        var host = new GameObject("Host").AddComponent<EffectTime>();
        // SavePicToDisk adds .png to the given name. The async byte capture and the screenshot
        // coroutine hosted on the EffectTime object c only fill got and shot after frames pass.
        Lua(@"local dir = a .. '/'
            CameraUtil.CaptureScreenToFile(dir .. 'full.png')
            CameraUtil.SavePicToDisk(CameraUtil.CaptureScreenToByte(), 'bytes', dir)
            CameraUtil.SavePicToDisk(CameraUtil.CaptureCamera(b, {x = 0, y = 0, width = 32, height = 16}), 'cam', dir)
            CameraUtil.CaptureScreenToByteAsyns(function(bytes) got = bytes end)
            CameraUtil.CaptureScreenshotIE(c, {x = 0, y = 0, width = 8, height = 4}, function(t) shot = t end)",
            tmp, cam, host);
        Assert.Equal(new[] { "bytes.png", "cam.png", "full.png" }, Directory.GetFiles(tmp).Select(Path.GetFileName).OrderBy(s => s));
        var read = new Texture2D(2, 2, TextureFormat.RGBA32, false);
        read.LoadImage(File.ReadAllBytes(Path.Combine(tmp, "cam.png")));
        Assert.Equal((32, 16), (read.width, read.height));
        for (int i = 0; i < 3; i++)
        {
            Engine.Frame();
        }
        // 0x89 is the first byte of the PNG signature, so the async capture hands Lua encoded PNG
        // bytes.
        Assert.Equal(0x89, ((byte[])Lua("return got"))[0]);
        var shot = (Texture2D)Lua("return shot");
        Assert.Equal((8, 4), (shot.width, shot.height));
    }

    [Fact]
    public void WorldFog_LoadsAndUpdatesCellsFromLua()
    {
        // LoadJson writes under persistentDataPath, so pointing it at tmp keeps the file inside
        // the folder Dispose deletes.
        Application.persistentDataPath = tmp;
        var go = new GameObject("Fog");
        var sr = go.AddComponent<SpriteRenderer>();
        sr.material = new Material(Shader.Find("Standard"));
        var fog = go.AddComponent<WorldFog>();
        Lua(@"a:InitParams(3, 1, 2, 7, 1, 0)
            local nodes = a:LoadJson(4, 9)
            a:UpdateNodes(nodes)
            a:UpdateNodes({{x = 0, y = 1, z = 9}, {x = 2, y = 2, z = 9}})", fog);
        Assert.Equal((new Vector3(3, 1, 1), 7, 3), (fog.transform.localScale, sr.sortingOrder, ((Texture2D)sr.material.GetTexture("_Texture")).width));
        Assert.Equal("{\"data\":[1,0,2]}", File.ReadAllText(Path.Combine(tmp, "OpenWorldPath", "4", "9.json")));
    }

    [Fact]
    public void HudPopups_TakeTheirSettingsAndEntriesFromLua()
    {
        var canvas = Ui.Rect("Canvas", null, 800, 600);
        var tip = Ui.Rect("Tip", null, 100, 30);
        Ui.Rect("Label", tip, 100, 30).gameObject.AddComponent<Text>();
        var icon = Ui.Rect("Icon", null, 32, 32);
        icon.gameObject.AddComponent<Image>();
        var go = new GameObject("Hud");
        // Kept inactive while the prefabs are assigned, so the HUD components start up only once
        // their prefabs are set.
        go.SetActive(false);
        var text = go.AddComponent<EffectTextHudView>();
        text.Prefabs = new[] { tip.gameObject };
        var image = go.AddComponent<EffectImageHudView>();
        image.ImageHudPrefab = icon.gameObject;
        go.SetActive(true);
        var pos = go.AddComponent<WorldPosHud>();
        var sprite = AltasUtils.CreateSpriteFromTexture(new Texture2D(4, 4, TextureFormat.RGBA32, false));
        // Lua gets text as a, image as b, sprite as c, canvas as d, pos as e and Half as f. b
        // shows one icon under maxTextCount 1, and e's numbers 12 and 3 end up as the single '+15'
        // entry beside 'KO'.
        object shown = Lua(@"local red, o = {r = 1, g = 0, b = 0, a = 1}, {x = 0, y = 0, z = 0}
            a.fontSize = 33
            a.CurveSwitch = false
            a:Add('crit', 'Tip', red, 0.5, o, d, f, f)
            a:AddDefault('miss', red, 0.5, o, d, f, f)
            b.maxTextCount = 1
            b:Add(c, 0.5, o, d, f, f)
            e.spacing = 5
            e:Add(12, red, 0.5, o, d, f, f)
            e:Add(3, red, 0.5, o, d, f, f)
            e:Add('KO', red, 0.5, o, d, f, f)
            return a.isVisible and b.isVisible and e.isVisible", text, image, sprite, canvas, pos, Half);
        Assert.Equal(true, shown);
        // Ordinal order puts '+15' first and upper-case KO before the lower-case names.
        Assert.Equal(new[] { "+15", "KO", "crit", "miss" }, Ui.Texts(canvas).OrderBy(s => s, StringComparer.Ordinal));
        var crit = canvas.GetComponentsInChildren<Text>().First(t => t.text == "crit");
        Assert.Equal((33, 1f), (crit.fontSize, crit.color.a));
        Assert.Same(sprite, Assert.Single(canvas.GetComponentsInChildren<Image>()).overrideSprite);
        // Four seconds outlast every 0.5 s entry, after which all three views report invisible and
        // no text remains.
        Ui.Run(4f);
        Assert.Equal(false, Lua("return a.isVisible or b.isVisible or e.isVisible", text, image, null, null, pos));
        Assert.Empty(Ui.Texts(canvas));
    }

    [Fact]
    public void Widgets_AreSetAndCalledBackFromLua()
    {
        var star = Ui.Rect("Star", null, 100, 100).gameObject;
        star.SetActive(false);
        star.AddComponent<CanvasRenderer>();
        var attr = star.AddComponent<AttrStarImage>();
        attr.NodeImage = Ui.Rect("Node", star.transform, 4, 4).gameObject.AddComponent<Image>();
        star.SetActive(true);
        // With four points each is a quarter turn from the last: point 0 lies along StartDirection
        // and point 1 along -y. Value 100 of MaxValue 200 puts point 0 at half the distance of
        // point 1, 50 against 100.
        Lua("a:SetMax(4) a.MaxValue = 200 a.StartDirection = {x = 1, y = 0, z = 0} a:SetValue(0, 100) a:SetValue(1, 200) a:UpdateDisplay()", attr);
        Assert.True(new Vector3(50, 0, 0) == star.transform.GetChild(0).localPosition);
        Assert.True(new Vector3(0, -100, 0) == star.transform.GetChild(1).localPosition);

        var stick = new GameObject("Joy").AddComponent<JoyStick>();
        stick.handle = new GameObject("Handle").transform;
        stick.dirImg = new[] { new GameObject("UL").AddComponent<Image>() };
        // onDirChange accepts both a plain Lua function and a JoyStick.VoidDelegate; OnEndDrag
        // reports no direction, logged as 'none'. Dragging to (0, 200) with Radius 50 leaves the
        // handle at (0, 50, 0).
        Lua(@"dirs = {}
            a.onDirChange = function(d) dirs[#dirs + 1] = d or 'none' end
            a.Radius = 50
            a:InitHandlePos()
            a:OnDrag(b) a:OnEndDrag(b)
            a.onDirChange = JoyStick.VoidDelegate(function(d) dirs[#dirs + 1] = 'again ' .. d end)
            a:OnDrag(b)", stick, Ui.P(0, 200));
        Assert.Equal("UL,none,again UL", Lua("return table.concat(dirs, ',')"));
        Assert.Equal(new Vector3(0, 50, 0), stick.handle.position);

        var bubble = Ui.Rect("Bubble", null, 0, 0).gameObject.AddComponent<BubbleItem>();
        var inline = Ui.Rect("Text", bubble.transform, 200, 1000).gameObject.AddComponent<InlineText>();
        var bg = Ui.Rect("Bg", bubble.transform, 0, 0);
        // Ui.Set fills the private fields that link the bubble to its text and background.
        Ui.Set(bubble, "m_InlineText", inline);
        Ui.Set(bubble, "m_ItemBgRect", bg);
        Ui.Set(bubble, "m_PaddingWidth", 20f);
        Assert.Equal("hi", Lua("a.Text = 'hi' return a.Text", bubble));
        // Setting Text grows the background beyond the 20 of padding alone.
        Assert.True(bg.sizeDelta.x > 20f);

        var fx = new GameObject("Fx").AddComponent<ChessEffectSetGongFaName>();
        var label = Ui.Rect("A", fx.transform, 10, 10).gameObject.AddComponent<Text>();
        var gradient = label.gameObject.AddComponent<TextGradientColor>();
        var vh = new VertexHelper();
        vh.AddVert(Vector3.zero, Color.white, Vector4.zero);
        vh.AddVert(Vector3.up, Color.white, Vector4.zero);
        // Colours are given in 0-255 channels; vertex 1 sits at Vector3.up and so takes the top
        // colour, red.
        Lua("a:SetName('降龙') b.topColor = {r = 255, g = 0, b = 0, a = 255} b.bottomColor = {r = 0, g = 0, b = 255, a = 255} b:ModifyMesh(c)", fx, gradient, vh);
        Assert.Equal("降龙", label.text);
        var v = new UIVertex();
        vh.PopulateUIVertex(ref v, 1);
        Assert.Equal((255, 0), (v.color.r, v.color.b));
    }

    [Fact]
    public void Movers_AndAnimationEvents_RunFromLua()
    {
        var move = new GameObject("Move").AddComponent<BezierMove>();
        // The expected (1, 1) equals 0.5·center + 0.25·to = (0.5, 1) + (0.5, 0), so from adds
        // nothing; the Vector3 comes back as a LuaTable with double fields.
        var mid = (LuaTable)Lua(@"a.center = {x = 1, y = 2, z = 0} a.to = {x = 2, y = 0, z = 0}
            a.duration = 0.2 a.smooth = false
            return BezierMove.GetBezierPoint(0.5, a.from, a.center, a.to)", move);
        Assert.Equal((1.0, 1.0), ((double)mid["x"], (double)mid["y"]));
        // Half a second outlasts duration 0.2, so the mover rests on to; Reset then starts it
        // toward the new target.
        Ui.Run(0.5f);
        Assert.Equal(new Vector3(2, 0, 0), move.transform.localPosition);
        Lua("a.to = {x = 0, y = 3, z = 0} a:Reset()", move);
        Ui.Run(0.5f);
        Assert.Equal(new Vector3(0, 3, 0), move.transform.localPosition);

        var path = new GameObject("Path").AddComponent<DOTweenPath>();
        path.wps.Add(new Vector3(4, 0, 0));
        path.duration = 0.2f;
        var mover = new GameObject("Mover").AddComponent<DoTweenPathHelper>();
        var time = mover.gameObject.AddComponent<EffectTime>();
        // DoPath moves the mover along the 0.2 s DOTween path, finished within the half second run
        // below.
        Assert.Equal(2.5, Lua("a:DoPath(b) c.Duation = 2.5 return c.Duation", mover, path, time));
        Ui.Run(0.5f);
        Assert.Equal(new Vector3(4, 0, 0), mover.transform.position);

        var model = new GameObject("Model");
        var view = model.AddComponent<AnimaEventView>();
        Lua(@"seen = {}
            a.OnAnimaStartAction = function(s) seen[#seen + 1] = 'start ' .. s end
            a.OnAnimaEndAction = function(s) seen[#seen + 1] = 'end ' .. s end
            a.OnEnterAnimaAction = function(s) seen[#seen + 1] = 'enter ' .. s end
            a.OnExitAnimaAction = function(s) seen[#seen + 1] = 'exit ' .. s end", view);
        // Events arrive by SendMessage on the model and through AnimaStateListener with StateName
        // Run; after OnDestroy the 'again' start is not recorded.
        model.SendMessage("OnAnimaStart", "attack");
        var state = ScriptableObject.CreateInstance<AnimaStateListener>();
        state.StateName = "Run";
        var animator = model.AddComponent<Animator>();
        state.OnStateEnter(animator, new AnimatorStateInfo(), 0);
        model.SendMessage("OnAnimaEnd", "attack");
        state.OnStateExit(animator, new AnimatorStateInfo(), 0);
        Lua("a:OnDestroy()", view);
        model.SendMessage("OnAnimaStart", "again");
        Assert.Equal("start attack,enter Run,end attack,exit Run", Lua("return table.concat(seen, ',')"));
    }

    [Fact]
    public void Lists_RenderAndPageThroughLuaCallbacks()
    {
        var view = Ui.ScrollView(100, 300, out var content);
        var list = view.AddComponent<ScrollList>();
        // A 300-high viewport over 100-high items renders 0, 1 and 2 first, then FocusOnItem(15)
        // renders 14 to 17. Only 4 item objects are made for those 7 renders, so items are reused.
        Lua(@"rendered, made = {}, 0
            a.onItemRender = function(i, t) rendered[#rendered + 1] = i end
            a.OnItemCreate = function(rt) made = made + 1 end
            a:SetItem(b) a:Init() a:SetViewPort({x = 100, y = 300})
            a.marginTop = 10
            a:SetChildCount(20, true)
            a:FocusOnItem(15)", list, Ui.Rect("Item", null, 100, 100).gameObject);
        Assert.Equal("0,1,2,14,15,16,17;4", Lua("return table.concat(rendered, ',') .. ';' .. made"));
        Assert.Equal(true, Lua("return a.VScrollingNeeded and not a.HScrollingNeeded and a.ChildCount == 20", list));
        // Item 15 lies over 1000 units down, so the content scrolls past 1000.
        Assert.True(content.anchoredPosition.y > 1000);

        var pages = Ui.ScrollView(200, 100, out var pageContent);
        var page = pages.AddComponent<ScrollPage>();
        // A drag that begins and ends at one point fires OnBeginDragEvent once and reports no page
        // change; only MoveToIndex(2) settles a page.
        Lua(@"settled, drags = {}, 0
            a.TotalItemCnt = 4
            a.OnPageChange = function(i) settled[#settled + 1] = i end
            a.OnBeginDragEvent = function() drags = drags + 1 end
            a:Init() a:OnBeginDrag(b) a:OnEndDrag(b) a:MoveToIndex(2)", page, Ui.P(0, 0));
        Ui.Run(2f);
        // Each page is the 200-wide viewport, so index 2 puts content at -2 · 200 = -400.
        Assert.Equal(-400f, pageContent.anchoredPosition.x);
        Assert.Equal("2,1,4", Lua("return table.concat(settled, ',') .. ',' .. drags .. ',' .. a.TotalIndex", page));

        var log = new GameObject("Log");
        log.SetActive(false);
        var lines = log.AddComponent<TextListView>();
        var item = Ui.Rect("Line", log.transform, 300, 20);
        Ui.Rect("Text", item, 300, 20).gameObject.AddComponent<Text>();
        lines.DefaultItem = item.gameObject.AddComponent<TextListViewItem>();
        log.SetActive(true);
        Engine.Frame();
        // The second AddLine returns 1.0, the index of the new line.
        Assert.Equal(1.0, Lua("a:AddLine('one') return a:AddLine('two')", lines));
        Assert.Equal(new[] { "one", "two" }, Ui.Texts(lines));

        var cal = Ui.Rect("Calendar", null, 700, 700).gameObject.AddComponent<Calendar>();
        Engine.Frame();
        // Enum values go into Lua as arguments; after a frame, Cell1 shows the English month label
        // 'Feb'.
        Lua("a.CalendarType = b a.DisplayType = c", cal, E_CalendarType.Month, E_DisplayType.English);
        Engine.Frame();
        Assert.Equal("Feb", cal.transform.Find("Cell1").GetComponent<Text>().text);
        Assert.Equal(true, Lua("return a.onDayClick ~= nil and a.CalendarType == b", cal, E_CalendarType.Month));
    }

    /// <summary>
    /// A concrete ScriptableRenderer to hand to AddRenderPasses; the test reads its private m_Queue
    /// to see the queued pass.
    /// </summary>
    class Renderer : ScriptableRenderer
    {
    }

    [Fact]
    public void SkyWeatherAndDistortion_AreDrivenFromLua()
    {
        var sky = new GameObject("Sky").AddComponent<TOD_Sky>();
        var hours = sky.gameObject.AddComponent<TOD_SkyMgr>();
        var weather = sky.gameObject.AddComponent<TOD_WeatherManager>();
        weather.SkyList.Add(new TOD_SkyPreset { CloudCoverage = 0.1f });
        weather.SkyList.Add(new TOD_SkyPreset { CloudCoverage = 0.9f });
        var rain = new GameObject("Rain").AddComponent<TOD_RainAndShow>();
        var ps = rain.gameObject.AddComponent<ParticleSystem>();
        Assert.Equal(7.25, Lua("a:SetCurHour(7.25) return a:GetCurHour()", hours));
        // ChangeSky(1, true) targets SkyList[1], the 0.9 coverage preset; one second outlasts the
        // 0.3 fade. b is passed as null.
        Assert.Equal(true, Lua("a.FadeTime = 0.3 a:ChangeSky(1, true) c.FadeTime = 0.3 c:Play(false) return a.IsChangeSky and c.Enabled", weather, null, rain));
        Ui.Run(1f);
        Assert.Equal(0.9f, sky.Clouds.Coverage);
        // Stop(true) disables the rain and stops its particle system.
        Assert.Equal(false, Lua("a:Stop(true) return a.Enabled", rain));
        Assert.False(ps.isPlaying);

        var air = new Material(Shader.Find("Standard"));
        var renderer = new Renderer();
        // The feature built in Lua keeps the C# Settings object, and AddRenderPasses queues
        // exactly one pass with the same material.
        var feature = (BlockDistortionFeature)Lua("local f = BlockDistortionFeature.New() f.settings = a f:Create() f:AddRenderPasses(b, {}) return f",
            new BlockDistortionFeature.Settings { AirDistortionMaterial = air }, renderer);
        Assert.Same(air, feature.settings.AirDistortionMaterial);
        var queue = (System.Collections.IList)typeof(ScriptableRenderer).GetField("m_Queue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(renderer);
        Assert.Same(air, ((BlockDistortionFeature.BlockDistortionPass)Assert.Single(queue)).material);
    }

    [Fact]
    public void PluginClasses_AreUsedThroughTheirWraps()
    {
        var tmp = Ui.Rect("Tmp", null, 200, 50).gameObject.AddComponent<TMPro.TMP_Text>();
        Assert.Equal("hello 30", Lua("a:SetText('hello') a.fontSize = 30 a.color = {r = 1, g = 0, b = 0, a = 0.5} return a.text .. ' ' .. a.fontSize", tmp));
        Assert.Equal((30f, 0.5f), (tmp.fontSize, tmp.color.a));

        var browser = new GameObject("Web").AddComponent<ZenFulcrum.EmbeddedBrowser.Browser>();
        // '+' on onNavStateChange adds a Lua function to the C# delegate; after LoadURL, setting
        // Url and GoBack, two navigation changes are expected and going forward becomes possible.
        Lua(@"navs = 0
            a.onNavStateChange = a.onNavStateChange + function() navs = navs + 1 end
            a:LoadURL('http://127.0.0.1/a', false) a.Url = 'http://127.0.0.1/b'
            a:WhenLoaded(function() loaded = a.Url end)", browser);
        Engine.Frame();
        Lua("a:GoBack()", browser);
        Engine.Frame();
        Assert.Equal("http://127.0.0.1/b 2 true", Lua("return loaded .. ' ' .. navs .. ' ' .. tostring(a.CanGoForward)", browser));

        var list = Ui.Rect("List", null, 300, 100).gameObject.AddComponent<UIWidgets.ListViewCustom<TextListViewItem, TextListViewData>>();
        var line = Ui.Rect("Line", list.transform, 300, 20);
        Ui.Rect("Text", line, 300, 20).gameObject.AddComponent<Text>();
        var chat = new GameObject("Chat").AddComponent<UIWidgetsSamples.ChatView>();
        // Adding x, y, x and removing index 0 leaves y, x, two items; the chat view holds one, so
        // 2 + 1 - 1 = 2.
        Assert.Equal(2.0, Lua(@"a.DefaultItem = b a.Sort = false
            a:Add(c) a:Add(d) a:Add(c) a:Remove(0) a:UpdateItems()
            e:Add(f) return a:GetItemsCount() + e:GetItemsCount() - 1",
            list, line.gameObject.AddComponent<TextListViewItem>(), new TextListViewData("x"), new TextListViewData("y"), chat, new UIWidgetsSamples.ChatLine()));
        Engine.Frame();
        Assert.Equal(new[] { "y", "x" }, Ui.Texts(list));

        var sw = new GameObject("Switch").AddComponent<UIWidgets.Switch>();
        sw.MarkGraphic = sw.gameObject.AddComponent<Image>();
        Lua("a.MarkOnColor = {r = 0, g = 1, b = 0, a = 1} a.IsOn = true", sw);
        Assert.Equal(new Color(0, 1, 0, 1), sw.MarkGraphic.color);

        var layer = new GameObject("Layer").AddComponent<SuperTiled2Unity.SuperObjectLayer>();
        layer.m_Opacity = 0.5f;
        var obj = new GameObject("Obj").AddComponent<SuperTiled2Unity.SuperObject>();
        obj.transform.SetParent(layer.transform);
        var map = layer.gameObject.AddComponent<SuperTiled2Unity.SuperMap>();
        // Fields set from Lua write through to the C# objects; the object's opacity comes out as
        // its parent layer's 0.5.
        Assert.Equal(0.5, Lua("a.m_Width = 8 b.m_TiledName = 'door' c.m_Color = {r = 1, g = 1, b = 0, a = 1} return b:CalculateOpacity()", map, obj, layer));
        Assert.Equal((8, "door", new Color(1, 1, 0, 1)), (map.m_Width, obj.m_TiledName, layer.m_Color));
        // Index 9 in rows of width 4 is column 1 of row 2; the expected cell is (1, -3, 0).
        Assert.Equal(new Vector3Int(1, -3, 0), Lua("return a:TiledIndexToGridCell(9, 0, 0, 4)", map));

        var clip = new TimelineClip();
        // end is a Lua keyword, so it is read as a['end']; start 2 plus duration 3 gives end 5,
        // local time at 2.5 is 0.5, and 5 - 0.5 = 4.5.
        Assert.Equal(4.5, Lua("a.start = 2 a.duration = 3 return a['end'] - a:ToLocalTime(2.5)", clip));
        Assert.Equal(5.0, clip.end);

        var path = new UnityEngine.AI.NavMeshPath();
        // CalculatePath fills the NavMeshPath passed as a, whose second corner is the goal.
        Assert.Equal(2.5, Lua(@"local nav = UnityEngine.AI.NavMesh
            nav.SetAreaCost(3, 2.5)
            nav.CalculatePath({x = 0, y = 0, z = 0}, {x = 4, y = 0, z = 3}, -1, a)
            return nav.GetAreaCost(3)", path));
        Assert.Equal(new Vector3(4, 0, 3), path.corners[1]);

        var anim = new GameObject("Crowd").AddComponent<AnimationInstancing.AnimationInstancing>();
        anim.Prepare(new List<AnimationInstancing.AnimationInfo>
        {
            new AnimationInstancing.AnimationInfo { animationName = "idle", totalFrame = 30 },
            new AnimationInstancing.AnimationInfo { animationName = "run", totalFrame = 90 },
        }, null);
        // 'run' is index 1 of the prepared list; at playSpeed 2, half a second should land near
        // frame 30.
        Assert.Equal(true, Lua("a.playSpeed = 2 a:PlayAnimation('run') return a:IsPlaying() and a:IsLoop() and a.aniIndex == 1", anim));
        Ui.Run(0.5f);
        Assert.InRange(anim.curFrame, 25f, 35f);
    }
}

/*
 * Drives the project's UI components frame by frame and checks what they lay out, report or show.
 * The static Ui class supplies the shared pieces: a frame loop bounded by game time, sized
 * RectTransforms, a scroll view whose first child is the content, pointer data at a position, and
 * reflection for private fields. Checks that set references on a component build its GameObject
 * inactive and activate it afterwards, so the component's Awake runs with those references already
 * filled. Positions, sizes and colours are compared to the exact values the layout computes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// Helpers for the component tests: frames by time, UI objects, pointer data, serialized fields.
static class Ui
{
    /// <summary>
    /// Runs frames until Time.time passes end, capped at 200000 frames so the loop ends even if
    /// time stops advancing.
    /// </summary>
    public static void Run(float seconds)
    {
        float end = Time.time + seconds;
        for (int i = 0; i < 200000 && Time.time < end; i++)
        {
            Engine.Frame();
        }
    }

    public static RectTransform Rect(string name, Transform parent, float w, float h)
    {
        // Creating the object with a RectTransform type gives it one from the start; SetParent
        // with false keeps the local values rather than the world position.
        var rt = new GameObject(name, typeof(RectTransform)).GetComponent<RectTransform>();
        if (parent != null)
        {
            rt.SetParent(parent, false);
        }
        rt.sizeDelta = new Vector2(w, h);
        return rt;
    }

    // A scroll view of the given size whose content is its first child.
    public static GameObject ScrollView(float w, float h, out RectTransform content)
    {
        var view = Rect("View", null, w, h);
        content = Rect("Content", view, w, h);
        view.gameObject.AddComponent<ScrollRect>().content = content;
        return view.gameObject;
    }

    public static PointerEventData P(float x, float y)
    {
        // No EventSystem is attached; only the position is filled in.
        return new PointerEventData(null) { position = new Vector2(x, y) };
    }

    public static void Set(object o, string field, object value)
    {
        // Finds an instance field of any visibility by name; GetField returns null for an unknown
        // name, so a misspelt field ends in a NullReferenceException.
        o.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
    }

    public static string[] Texts(Component root)
    {
        // Only Text components on active objects are collected, because includeInactive is not
        // set.
        return root.GetComponentsInChildren<Text>().Select(t => t.text).ToArray();
    }
}

// UI components: scroll list and page, calendar, gradient, text list, pointer listeners, pop-ups, radar, joystick, bubble.
[Collection("Engine")]
public class UiTests
{
    [Fact]
    public void ScrollList_MakesOnlyTheVisibleItemsAndRecyclesThemWhileScrolling()
    {
        // Items are 100 high in a 300-high viewport, so three fit, and the first render covers
        // four items, 0 to 3.
        var view = Ui.ScrollView(100, 300, out var content);
        var list = view.AddComponent<ScrollList>();
        var shown = new Dictionary<int, Transform>();
        var rendered = new List<int>();
        int made = 0;
        list.onItemRender = (i, t) => { rendered.Add(i); shown[i] = t; };
        list.OnItemCreate = rt => made++;
        list.SetItem(Ui.Rect("Item", null, 100, 100).gameObject);
        list.Init();
        list.ViewPort = new Vector2(100, 300);
        list.SetChildCount(100, true);
        Assert.Equal(new[] { 0, 1, 2, 3 }, rendered);
        Assert.True(list.VScrollingNeeded);

        rendered.Clear();
        // Scrolled to 250, the view spans 250 to 550, which is items 2 to 5; only 4 and 5 are new,
        // so only they are rendered, on existing objects, since made stays at 4. Item 5 sits 5 ×
        // 100 = 500 down the content.
        content.anchoredPosition = new Vector2(0, 250);
        Engine.Frame();
        Assert.Equal(new[] { 4, 5 }, rendered);
        Assert.Equal(4, made);
        Assert.Equal(new Vector2(0, -500), ((RectTransform)shown[5]).anchoredPosition);

        rendered.Clear();
        // BackBottom scrolls to the end: 100 items of 100 make 10000, less the 300 viewport leaves
        // 9700, where items 97 to 99 fill the view. Only those three objects stay active and none
        // is created.
        list.BackBottom();
        Assert.Equal(new Vector2(0, 9700), content.anchoredPosition);
        Assert.Equal(new[] { 97, 98, 99 }, rendered.OrderBy(i => i));
        Assert.Equal(4, made);
        Assert.Equal(3, Enumerable.Range(0, content.childCount).Count(i => content.GetChild(i).gameObject.activeSelf));
    }

    [Fact]
    public void ScrollList_LaysLinesWithSpacesMarginsAndAlignment()
    {
        var view = Ui.ScrollView(400, 300, out var content);
        var list = view.AddComponent<ScrollList>();
        var shown = new Dictionary<int, RectTransform>();
        list.onItemRender = (i, t) => shown[i] = (RectTransform)t;
        list.SetItem(Ui.Rect("Item", null, 100, 50).gameObject);
        list.Init();
        list.MaxPerLine = 3;
        list.columuSpace = 10;
        list.rowSpace = 5;
        list.marginLeft = 20;
        list.marginTop = 8;
        list.ViewPort = new Vector2(400, 300);
        list.SetHorizontal((int)ScrollList.HorizontalAlign.Middle);
        list.SetChildCount(5, true);
        // width 20 + 3*100 + 2*10 = 340, centred in 400
        Assert.Equal(new Vector2(160, -63), shown[4].anchoredPosition);
        // All five items fit, so neither direction scrolls and BackBottom leaves the content at
        // zero.
        Assert.False(list.HScrollingNeeded || list.VScrollingNeeded);
        list.BackBottom();
        Assert.Equal(Vector2.zero, content.anchoredPosition);

        // columns of 3 flowing right: width 20 + 2*100 + 10 = 230
        list.SetArrangement((int)ScrollList.Arrangement.Horizontal);
        // Item 4 is now in column 1, row 1 of columns of three; the 230-wide block starts at (400
        // − 230) / 2 = 85, so x = 85 + 20 + 100 + 10 = 215, while y stays −63.
        Assert.Equal(new Vector2(215, -63), shown[4].anchoredPosition);
        shown.Clear();
        // Removing one of the five items leaves four, and the list renders all of them again under
        // indices 0 to 3.
        list.RemoveChild(0);
        Assert.Equal(new[] { 0, 1, 2, 3 }, shown.Keys.OrderBy(i => i));
    }

    [Fact]
    public void ScrollPage_SnapsToPagesAfterButtonsAndDrags()
    {
        // Each page is as wide as the 200-wide view, so page n sits at x = −200 × n; five items
        // give pages 0 to 4.
        var view = Ui.ScrollView(200, 100, out var content);
        var page = view.AddComponent<ScrollPage>();
        var settled = new List<int>();
        var centred = new List<int>();
        page.TotalItemCnt = 5;
        page.OnPageChange = settled.Add;
        page.OnCenterChange = centred.Add;
        page.Init();
        Assert.Equal(5, page.TotalIndex);

        // BtnRightGo moves one page right, and once the move settles it reports page 1 through
        // OnPageChange.
        page.BtnRightGo();
        Ui.Run(2f);
        Assert.Equal(-200f, content.anchoredPosition.x);
        Assert.Equal(new[] { 1 }, settled);

        // A drag from page 1 to −250 moves on to page 2 at −400, and OnCenterChange reports 1
        // once. A second drag to −430 settles back on page 2.
        Drag(page, content, -250);
        Assert.Equal(2, page.CurIndex);
        Assert.Equal(-400f, content.anchoredPosition.x);
        Assert.Equal(new[] { 1 }, centred);

        Drag(page, content, -430);
        Assert.Equal(2, page.CurIndex);
        Assert.Equal(-400f, content.anchoredPosition.x);

        // An index past the last page is clamped, so 9 lands on page 4 at −800. OnPageChange has
        // fired once per settled move, including the repeated 2 from the second drag.
        page.MoveToIndex(9);
        Ui.Run(2f);
        Assert.Equal(4, page.CurIndex);
        Assert.Equal(-800f, content.anchoredPosition.x);
        Assert.Equal(new[] { 1, 2, 2, 4 }, settled);
    }

    // What the ScrollRect does on a drag: the content follows the pointer.
    static void Drag(ScrollPage page, RectTransform content, float x)
    {
        page.OnBeginDrag(Ui.P(0, 0));
        content.anchoredPosition = new Vector2(x, 0);
        page.OnDrag(Ui.P(0, 0));
        page.OnEndDrag(Ui.P(0, 0));
        // Two seconds of frames after OnEndDrag let the page settle before the caller checks
        // positions.
        Ui.Run(2f);
    }

    [Fact]
    public void Calendar_ShowsTheMonthAndReportsClickedDaysAndMonths()
    {
        var cal = Ui.Rect("Calendar", null, 700, 700).gameObject.AddComponent<Calendar>();
        var clicked = new List<DateTime>();
        cal.onDayClick.AddListener(clicked.Add);
        cal.onMonthClick.AddListener(clicked.Add);
        // One frame lets the calendar build its Title, Next and CellN children, which the lookups
        // below find by name.
        Engine.Frame();
        Text T(string name) => cal.transform.Find(name).GetComponent<Text>();
        void Click(string name) => cal.transform.Find(name).GetComponent<UGUIClickListener>().OnPointerClick(Ui.P(0, 0));

        var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // DayOfWeek counts Sunday as 0, so day 1 is in cell lead and day 15 in cell lead + 14, the
        // date first.AddDays(14).
        int lead = (int)first.DayOfWeek;
        Assert.Equal(first.Year + "年" + first.Month + "月", T("Title").text);
        Assert.Equal("1", T("Cell" + lead).text);
        Click("Cell" + (lead + 14));
        // Next moves on to the following month, and the title shows the year, then 年, the month,
        // then 月.
        Click("Next");
        var next = first.AddMonths(1);
        Assert.Equal(next.Year + "年" + next.Month + "月", T("Title").text);

        // In month mode with English names, Cell0 holds "Jan" and Cell12 is hidden, since a year
        // has twelve months. Clicking Cell2 reports the 1st of March in the displayed year, which
        // after Next is next.Year.
        cal.CalendarType = E_CalendarType.Month;
        cal.DisplayType = E_DisplayType.English;
        Engine.Frame();
        Assert.Equal("Jan", T("Cell0").text);
        Assert.False(T("Cell12").gameObject.activeSelf);
        Click("Cell2");
        Assert.Equal(new[] { first.AddDays(14), new DateTime(next.Year, 3, 1) }, clicked);
    }

    [Fact]
    public void TextGradientColor_ColoursVerticesFromBottomToTop()
    {
        var vh = new VertexHelper();
        // Vertices at heights 0, 10 and 2, all with alpha 128.
        foreach (float y in new[] { 0f, 10f, 2f })
        {
            vh.AddVert(new Vector3(0, y, 0), new Color32(255, 255, 255, 128), Vector4.zero);
        }
        var gradient = new GameObject("Label").AddComponent<TextGradientColor>();
        gradient.topColor = new Color32(255, 0, 0, 255);
        gradient.bottomColor = new Color32(0, 0, 255, 255);
        // Colour runs from bottomColor at the lowest vertex to topColor at the highest; y = 2 is
        // 20% of the way up, giving r = 255 × 0.2 = 51 and b = 255 × 0.8 = 204. Every vertex keeps
        // its alpha of 128.
        gradient.ModifyMesh(vh);
        var v = new UIVertex();
        var got = Enumerable.Range(0, 3).Select(i => { vh.PopulateUIVertex(ref v, i); return (v.color.r, v.color.b, v.color.a); });
        Assert.Equal(new[] { ((byte)0, (byte)255, (byte)128), ((byte)255, (byte)0, (byte)128), ((byte)51, (byte)204, (byte)128) }, got);
    }

    [Fact]
    public void TextListView_AddsOneItemPerLine()
    {
        var go = new GameObject("Log");
        // The object stays inactive until DefaultItem is set, so the list wakes up with its item
        // template in place.
        go.SetActive(false);
        var list = go.AddComponent<TextListView>();
        var item = Ui.Rect("Line", go.transform, 300, 20);
        Ui.Rect("Text", item, 300, 20).gameObject.AddComponent<Text>();
        list.DefaultItem = item.gameObject.AddComponent<TextListViewItem>();
        go.SetActive(true);
        Engine.Frame();
        // AddLine returns the index of the line it added, 0 and then 1, and the active texts are
        // exactly those two lines.
        Assert.Equal(0, list.AddLine("hello"));
        Assert.Equal(1, list.AddLine("world"));
        Assert.Equal(new[] { "hello", "world" }, Ui.Texts(list));
    }

    [Fact]
    public void PointerListeners_RelayClicksDragsAndLongTaps()
    {
        var go = new GameObject("Button");
        var events = new List<string>();
        // Get hands back the listener on the object, so both handlers end up on the
        // UGUIEventListener that the calls below use.
        UGUIEventListener.Get(go).onClick = g => events.Add("click " + g.name);
        UGUIEventListener.Get(go).onDrag = (g, e) => events.Add("drag " + e.position.x);
        UGUIClickListener.Get(go).onClick = (g, e) => events.Add("tap " + e.position.x);
        var longTap = UGUILongTapListener.Get(go);
        longTap.onLongTap = (g, e) => events.Add("long");
        go.GetComponent<UGUIEventListener>().OnPointerClick(Ui.P(1, 0));
        go.GetComponent<UGUIEventListener>().OnDrag(Ui.P(2, 0));
        go.GetComponent<UGUIClickListener>().OnPointerClick(Ui.P(3, 0));

        // A press released after 0.2 s raises nothing; a press held for 1.2 s raises exactly one
        // long tap.
        longTap.OnPointerDown(Ui.P(0, 0));
        Ui.Run(0.2f);
        longTap.OnPointerUp(Ui.P(0, 0));
        Ui.Run(0.6f);
        longTap.OnPointerDown(Ui.P(0, 0));
        Ui.Run(1.2f);
        Assert.Equal(new[] { "click Button", "drag 2", "tap 3", "long" }, events);
    }

    [Fact]
    public void WorldPosHud_MergesNumbersAndFadesTextsOut()
    {
        var canvas = Ui.Rect("Canvas", null, 800, 600);
        var hud = new GameObject("Hud").AddComponent<WorldPosHud>();
        var half = new Vector2(0.5f, 0.5f);
        // 10 and 5 added at the same spot show as one "+15", −3 shows separately as "−3", and
        // "Miss" shows as given.
        hud.Add(10, Color.red, 0.5f, Vector3.zero, canvas, half, half);
        hud.Add(5f, Color.red, 0.5f, Vector3.zero, canvas, half, half);
        hud.Add(-3, Color.red, 0.5f, Vector3.zero, canvas, half, half);
        hud.Add("Miss", Color.white, 0.5f, Vector3.zero, canvas, half, half);
        Assert.Equal(new[] { "+15", "-3", "Miss" }, Ui.Texts(canvas).OrderBy(s => s, StringComparer.Ordinal));
        Assert.True(hud.isVisible);
        // After four seconds every text has faded and been removed, and isVisible is false.
        Ui.Run(4f);
        Assert.False(hud.isVisible);
        Assert.Empty(Ui.Texts(canvas));
    }

    [Fact]
    public void EffectTextHudView_ShowsPrefabTextsAndDropsTheOldestOverTheLimit()
    {
        var canvas = Ui.Rect("Canvas", null, 800, 600);
        var prefab = Ui.Rect("Tip", null, 100, 30);
        Ui.Rect("Label", prefab, 100, 30).gameObject.AddComponent<Text>();
        var go = new GameObject("Hud");
        go.SetActive(false);
        var hud = go.AddComponent<EffectTextHudView>();
        hud.Prefabs = new[] { prefab.gameObject };
        // With maxTextCount 2, the third of three adds made 50 ms apart drops the oldest text,
        // "a".
        hud.maxTextCount = 2;
        go.SetActive(true);
        var half = new Vector2(0.5f, 0.5f);
        foreach (string text in new[] { "a", "b", "c" })
        {
            // The second argument names the prefab to use, and it matches the prefab object's
            // name, "Tip".
            hud.Add(text, "Tip", Color.white, 0.5f, Vector3.zero, canvas, half, half);
            Ui.Run(0.05f);
        }
        Assert.Equal(new[] { "b", "c" }, Ui.Texts(canvas).OrderBy(s => s));
        Ui.Run(4f);
        Assert.False(hud.isVisible);
        Assert.Empty(Ui.Texts(canvas));
    }

    [Fact]
    public void EffectImageHudView_ShowsTheSpriteThenHidesIt()
    {
        var canvas = Ui.Rect("Canvas", null, 800, 600);
        var prefab = Ui.Rect("Icon", null, 32, 32);
        prefab.gameObject.AddComponent<Image>();
        var go = new GameObject("Hud");
        go.SetActive(false);
        var hud = go.AddComponent<EffectImageHudView>();
        hud.ImageHudPrefab = prefab.gameObject;
        go.SetActive(true);
        var sprite = AltasUtils.CreateSpriteFromTexture(new Texture2D(4, 4, TextureFormat.RGBA32, false));
        // A single Image made from the prefab shows the sprite as its overrideSprite; four seconds
        // later it is gone and isVisible is false.
        hud.Add(sprite, 0.5f, Vector3.zero, canvas, new Vector2(1, 1), new Vector2(1, 1));
        var shown = canvas.GetComponentsInChildren<Image>();
        Assert.Same(sprite, Assert.Single(shown).overrideSprite);
        Ui.Run(4f);
        Assert.False(hud.isVisible);
        Assert.Empty(canvas.GetComponentsInChildren<Image>());
    }

    [Fact]
    public void AttrStarImage_PutsEachNodeOnItsSpokeScaledByValue()
    {
        var go = Ui.Rect("Star", null, 100, 100).gameObject;
        go.SetActive(false);
        go.AddComponent<CanvasRenderer>();
        var star = go.AddComponent<AttrStarImage>();
        star.NodeImage = Ui.Rect("Node", go.transform, 4, 4).gameObject.AddComponent<Image>();
        go.SetActive(true);
        // Four spokes: node 0 points up, 1 right, 2 down and 3 left. Values 100 and 50 put nodes
        // at (0, 100) and (50, 0); node 2, never set, stays at the centre. Index 4 lies beyond the
        // four spokes and moves none of them.
        star.SetMax(4);
        star.SetValue(0, 100);
        star.SetValue(1, 50);
        star.SetValue(3, 100);
        star.SetValue(4, 100);
        star.UpdateDisplay();
        // spokes turn clockwise from StartDirection (up)
        var nodes = Enumerable.Range(0, 4).Select(i => go.transform.GetChild(i).localPosition).ToArray();
        // Positions are rounded before comparing, since nodes placed by angle carry tiny
        // floating-point errors.
        Assert.Equal(new[] { new Vector3(0, 100, 0), new Vector3(50, 0, 0), Vector3.zero, new Vector3(-100, 0, 0) }, nodes.Select(Round));

        // Lowering the maximum to 3 disables the fourth node's Image.
        star.SetMax(3);
        star.UpdateDisplay();
        Assert.False(go.transform.GetChild(3).GetComponent<Image>().enabled);

        // The renderer keeps its own copy of the mesh, so the cleared one must be handed on.
        var shown = typeof(CanvasRenderer).GetField("m_Mesh", BindingFlags.NonPublic | BindingFlags.Instance);
        Assert.NotEmpty(((Mesh)shown.GetValue(go.GetComponent<CanvasRenderer>())).vertices);
        star.Hide();
        Assert.Empty(((Mesh)shown.GetValue(go.GetComponent<CanvasRenderer>())).vertices);
    }

    static Vector3 Round(Vector3 v)
    {
        return new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z));
    }

    static JoyStick Stick(List<string> dirs)
    {
        var stick = new GameObject("Joy").AddComponent<JoyStick>();
        // The handle starts at (100, 100); InitHandlePos takes that as the centre the stick
        // returns to after a drag.
        stick.handle = new GameObject("Handle").transform;
        stick.handle.position = new Vector3(100, 100, 0);
        // Only two direction images are supplied: U at index 0 and UR at index 1.
        stick.dirImg = new[] { "U", "UR" }.Select(n => new GameObject(n).AddComponent<Image>()).ToArray();
        stick.onDirChange = dirs.Add;
        stick.InitHandlePos();
        return stick;
    }

    [Fact]
    public void JoyStick_FollowsTheDragAndReportsDirections()
    {
        var dirs = new List<string>();
        var stick = Stick(dirs);
        // A drag 300 to the right is clamped, so the handle stops at (270, 100), 170 from the
        // centre, and the UR image is lit.
        stick.OnDrag(Ui.P(400, 100));
        Assert.Equal(new Vector3(270, 100, 0), stick.handle.position);
        Assert.True(stick.dirImg[1].enabled);
        // At (200, 158), about 30 degrees up, the direction becomes U and only image 0 stays lit.
        // A drag to (120, 130), about 36 from the centre, reports null, and so does OnEndDrag,
        // which also puts the handle back; after SetActive(false), a drag reports null too.
        stick.OnDrag(Ui.P(200, 158));
        Assert.True(stick.dirImg[0].enabled && !stick.dirImg[1].enabled);
        stick.OnDrag(Ui.P(120, 130));
        stick.OnDrag(Ui.P(200, 100));
        stick.OnEndDrag(Ui.P(200, 100));
        Assert.Equal(new Vector3(100, 100, 0), stick.handle.position);
        stick.SetActive(false);
        stick.OnDrag(Ui.P(200, 100));
        Assert.Equal(new[] { "UR", "U", null, "UR", null, null }, dirs);
    }

    [Fact]
    public void JoyStick_SectorsAreEqualEighths()
    {
        var dirs = new List<string>();
        var stick = Stick(dirs);
        // Each pair straddles a sector edge; the edges lie at 22.5 + 45 × k degrees, so the two
        // angles of a pair land in different sectors. Each point is 100 from the centre, and the
        // OnEndDrag after each one resets the stick, whose null reports are filtered out.
        var angles = new[] { 22, 23, 67, 68, 112, 113, 157, 158, 202, 203, 247, 248, 292, 293, 337, 338 };
        foreach (int a in angles)
        {
            float r = a * Mathf.Deg2Rad;
            stick.OnDrag(Ui.P(100 + 100 * Mathf.Cos(r), 100 + 100 * Mathf.Sin(r)));
            stick.OnEndDrag(Ui.P(0, 0));
        }
        var got = dirs.Where(d => d != null);
        Assert.Equal(new[] { "UR", "U", "U", "UL", "UL", "L", "L", "DL", "DL", "D", "D", "DR", "DR", "R", "R", "UR" }, got);
    }

    [Fact]
    public void BubbleItem_SizesItsBackgroundToTheText()
    {
        // The bubble's references and sizes are private fields, so they are set by reflection.
        var bubble = Ui.Rect("Bubble", null, 0, 0).gameObject.AddComponent<BubbleItem>();
        var text = Ui.Rect("Text", bubble.transform, 200, 1000).gameObject.AddComponent<InlineText>();
        var bg = Ui.Rect("Bg", bubble.transform, 0, 0);
        Ui.Set(bubble, "m_InlineText", text);
        Ui.Set(bubble, "m_ItemBgRect", bg);
        Ui.Set(bubble, "m_MinWidth", 60f);
        Ui.Set(bubble, "m_MinHeight", 10f);
        Ui.Set(bubble, "m_PaddingWidth", 20f);
        // For a short text the background is the 60 minimum width plus the 20 padding, 80.
        bubble.Text = "hi";
        Assert.Equal(80f, bg.sizeDelta.x);
        float oneLine = bg.sizeDelta.y;
        // 300 characters wrap inside the 200-wide text, so the width becomes 200 + 20 = 220, and
        // the height follows the text's preferred height plus 10.
        bubble.Text = new string('x', 300);
        Assert.Equal(220f, bg.sizeDelta.x);
        Assert.True(bg.sizeDelta.y > oneLine);
        Assert.Equal(text.preferredHeight + 10f, bg.sizeDelta.y);
    }

    [Fact]
    public void ChessEffectSetGongFaName_WritesTheNameIntoEveryLabel()
    {
        var fx = new GameObject("Fx").AddComponent<ChessEffectSetGongFaName>();
        var a = Ui.Rect("A", fx.transform, 10, 10).gameObject.AddComponent<Text>();
        var b = Ui.Rect("B", fx.transform, 10, 10).gameObject.AddComponent<Text>();
        // B is inactive but still receives the name, so SetName writes to labels whether or not
        // they are active.
        b.gameObject.SetActive(false);
        fx.SetName("太极拳");
        Assert.Equal("太极拳", a.text);
        Assert.Equal("太极拳", b.text);
    }

    [Fact]
    public void DoTweenPathHelper_MovesTheObjectAlongThePath()
    {
        var path = new GameObject("Path").AddComponent<DOTweenPath>();
        path.wps.Add(new Vector3(1, 0, 0));
        path.wps.Add(new Vector3(1, 2, 0));
        // The path runs from (1, 0, 0) to (1, 2, 0) in 0.3 s; after a second of frames the mover
        // rests on the last waypoint.
        path.duration = 0.3f;
        var mover = new GameObject("Mover").AddComponent<DoTweenPathHelper>();
        mover.DoPath(path);
        Ui.Run(1f);
        Assert.Equal(new Vector3(1, 2, 0), mover.transform.position);
    }
}

/*
 * Shows floating text notices built from several prefabs chosen by name; each notice scales in at
 * once, then rises and fades after a per-entry stay. Awake hides the prefabs and opens one pool
 * per distinct name. Add draws from that pool through Create, sets text, colour and anchors,
 * restarts the UITweeners, sorts mList by movement start and drops the earliest entry past
 * maxTextCount. Update applies the curves, returns expired entries to their own pool and restacks
 * the rest.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 文字浮空提示
/// </summary>
public class EffectTextHudView : MonoBehaviour
{
    /// <summary>
    /// PrefabName picks the pool the entry goes back to; movementStart = time + stay marks when
    /// rise and fade begin, while scale runs from time.
    /// </summary>
    protected class Entry
    {
        public GameObject gameObj;
        public RectTransform rectTrans;
        public Text label;
        public Transform trans;
        public float offset;
        public float time;
        public Vector3 startPos;
        public float stay;
        public string PrefabName;
        public float movementStart { get { return (time + stay); } }
        public UnityEngine.UI.MaskableGraphic[] allGraphic;
        public UITweener[] allTween;
    }

    public GameObject[] Prefabs;

    public float spacing;

    public int fontSize = 20;

    public Font trueTypeFont;

    public int maxTextCount = 5;

    public bool CurveSwitch = true;
    public AnimationCurve offsetCurve = new AnimationCurve(new Keyframe(0f, 0f),
    new Keyframe(3f, 40f));

    public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe(1f, 1f),
        new Keyframe(3f, 0f));

    public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0f, 0f),
        new Keyframe(0.25f, 1f));

    public FontStyle fontStyle;

    public int hudTextDepth;

    public UILabel.Effect effect;

    public Color effectColor = Color.black;

    public bool applyGradient;

    public Color gradientTop = Color.white;

    public Color gradienBottom = new Color(0.7f, 0.7f, 0.7f);

    private Keyframe[] alphas;

    private Keyframe[] offsets;

    private Keyframe[] scales;

    private int counter;

    private readonly List<Entry> mList = new List<Entry>();

    /// <summary>
    /// Awake fills both maps with the same keys, one per distinct prefab name, so a name missing
    /// from Prefabs makes Create throw KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<string, GameObject> _prefabMap = new Dictionary<string, GameObject>();
    private readonly Dictionary<string, List<Entry>> mUnused = new Dictionary<string, List<Entry>>();

    public bool isVisible
    {
        get
        {
            return mList.Count != 0;
        }
    }

    private static int Comparison(Entry a, Entry b)
    {
        if (a.movementStart < b.movementStart)
        {
            return -1;
        }

        if (a.movementStart > b.movementStart)
        {
            return 1;
        }

        return 0;
    }


    /// <summary>
    /// Pops the last pooled entry for name, resetting its time and rise, or else instantiates that
    /// prefab; the entry is appended to mList unsorted.
    /// </summary>
    private Entry Create(string name)
    {
        List<Entry> ents = mUnused[name];
        if (ents.Count > 0)
        {
            Entry recycled = ents[ents.Count - 1];
            ents.RemoveAt(ents.Count - 1);
            recycled.time = Time.realtimeSinceStartup;
            recycled.gameObj.SetActive(true);

            recycled.offset = 0f;
            mList.Add(recycled);
            return recycled;
        }

        Entry ent = CreateNewEntry(_prefabMap[name]);
        mList.Add(ent);
        counter++;
        return ent;
    }

    private Entry CreateNewEntry(GameObject prefab)
    {
        Entry ent = new Entry();
        // Keyed by the prefab's name rather than the instance's, which Instantiate suffixes with
        // (Clone), so Delete finds the same pool that Awake made.
        ent.PrefabName = prefab.name;
        ent.time = Time.realtimeSinceStartup;

        GameObject go = UnityEngine.Object.Instantiate(prefab);
        go.layer = this.gameObject.layer;
        go.transform.SetParent(this.gameObject.transform, false);
        go.SetActive(true); 

        ent.gameObj = go;

        ent.label = go.GetComponentInChildren<Text>(true);
        ent.trans = go.transform;
        ent.rectTrans = go.GetComponent<RectTransform>();
        ent.allGraphic = go.GetComponentsInChildren<MaskableGraphic>(true);
        ent.allTween = go.GetComponentsInChildren<UITweener>(true);

        // Font and effect settings are applied only here, so later changes to these fields reach
        // new instances but not pooled ones.
        ent.label.font = trueTypeFont;
        ent.label.fontSize = this.fontSize;
        ent.label.fontStyle = this.fontStyle;
        ent.label.horizontalOverflow = HorizontalWrapMode.Overflow;
        ent.label.verticalOverflow = VerticalWrapMode.Overflow;
        // Only Outline and Shadow are acted on, each added as a uGUI component; any other effect
        // value adds neither.
        if (this.effect == UILabel.Effect.Outline)
        {
            Outline outline = ent.label.gameObject.AddComponent<Outline>();
            outline.effectColor = this.effectColor;
        }
        if (this.effect == UILabel.Effect.Shadow)
        {
             Shadow shadow = ent.label.gameObject.AddComponent<Shadow>();
            shadow.effectColor = this.effectColor;
        }
        if (this.applyGradient)
        {
            TextGradientColor gradient = ent.label.gameObject.AddComponent<TextGradientColor>();
            gradient.topColor = this.gradientTop;
            gradient.bottomColor = this.gradienBottom;
        }

        ent.trans.localScale = new Vector3(0.001f, 0.001f, 0.001f);

        return ent;
    }

    private void Delete(Entry ent)
    {
        string prefabName = ent.PrefabName;
        mList.Remove(ent);
        mUnused[prefabName].Add(ent);
        ent.gameObj.SetActive(false);
    }
    #region

    private void Awake()
    {
        offsets = offsetCurve.keys;

        alphas = alphaCurve.keys;

        scales = scaleCurve.keys;

        foreach (GameObject go in Prefabs)
        {
            go.SetActive(false);
            // For a repeated name the first prefab wins; later ones with that name are hidden but
            // never used.
            if (!_prefabMap.ContainsKey(go.name))
            {
                _prefabMap.Add(go.name, go);
                mUnused.Add(go.name, new List<Entry>());
            }
        }
    }

    private void Update()
    {
        float realtimeSinceStartup = RealTime.time ;
        float offsetEndTime = offsets[offsets.Length - 1].time;
        float alphaEndTime = alphas[alphas.Length - 1].time;
        // Lifespan is the last key time of the latest-ending curve; with the defaults an entry is
        // removed 3 seconds after time + stay.
        float lifeSpan = Mathf.Max(scales[scales.Length - 1].time, Mathf.Max(offsetEndTime, alphaEndTime));

        // Walks backwards because Delete removes items from mList inside the loop.
        int index = mList.Count;
        while (index > 0)
        {
            Entry entry = mList[--index];
            float elapsed = realtimeSinceStartup - entry.movementStart;
            if (CurveSwitch)
            {
                entry.offset = offsetCurve.Evaluate(elapsed);
                // While the stay lasts elapsed is negative, so the default alpha curve holds 1; it
                // fades only between one and three seconds after the stay.
                float alpha = alphaCurve.Evaluate(elapsed);

                foreach (UnityEngine.UI.Graphic graphic in entry.allGraphic)
                {
                    Color color = graphic.color;
                    graphic.color = new Color(color.r, color.g, color.b, alpha);
                }

                // Measured from time rather than movementStart, and floored at 0.001; the defaults
                // reach full size in 0.25 seconds.
                float scale = scaleCurve.Evaluate(realtimeSinceStartup - entry.time);
                if (scale < 0.001f)
                {
                    scale = 0.001f;
                }

                entry.trans.localScale = new Vector3(scale, scale, scale);
            }
            else
            {
                entry.trans.localScale = Vector3.one;
            }

            if (elapsed > lifeSpan)
                Delete(entry);
            else
                entry.gameObj.SetActive(true);
        }

        float offsetY = 0f;
        index = mList.Count;
        while (index > 0)
        {
            // Newest entries are placed first. offsetY adds each placed entry's rounded scaled
            // font size and never sits below the current entry's rise, so older notices stack
            // above newer ones. E.g. with spacing 0, two full-size 20-point entries and no rise,
            // the newer sits at startPos.y and the older 20 higher.
            Entry entry = mList[--index];
            offsetY = Mathf.Max(offsetY, entry.offset);

            entry.rectTrans.anchoredPosition = new Vector3(entry.startPos.x, entry.startPos.y + spacing * index + offsetY, entry.startPos.z);
            offsetY += Mathf.Round(entry.trans.localScale.y * entry.label.fontSize);
        }
    }
    #endregion

    public void Add(string text, string prefabName, Color c, float stayDuration, Vector3 startPos, Transform parent, Vector2 anchorMax, Vector2 anchorMin)
    {
        if (!base.enabled)
            return;

        Entry entry = Create(prefabName);
        entry.stay = stayDuration;
        entry.startPos = startPos;
        entry.trans.SetParent(parent);
        // With curves on, alpha starts at 0 and Update takes over the fading; with curves off
        // nothing changes alpha afterwards, so it stays 1.
        entry.label.color = new Color(c.r, c.g, c.b, CurveSwitch? 0:1);
        entry.rectTrans.anchorMax = anchorMax;
        entry.rectTrans.anchorMin = anchorMin;
        entry.rectTrans.anchoredPosition = new Vector3(startPos.x, startPos.y + spacing * mList.Count, startPos.z);

        entry.label.text = text;

        foreach (UITweener tweener in entry.allTween)
        {
            tweener.ResetToBeginning();
            tweener.PlayForward();
        }

        // After sorting, index 0 has the earliest movementStart and is the entry dropped on
        // overflow.
        mList.Sort(Comparison);
        if (mList.Count > maxTextCount)
            Delete(mList[0]);
    }

    public void AddDefault(string text, Color c, float stayDuration, Vector3 startPos, Transform parent, Vector2 anchorMax, Vector2 anchorMin)
    {
        // Prefabs must hold at least one prefab; its first entry is the default.
        Add(text, Prefabs[0].name, c, stayDuration, startPos, parent, anchorMax, anchorMin);
    }
}

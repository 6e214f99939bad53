using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 文字浮空提示
/// </summary>
public class EffectTextHudView : MonoBehaviour
{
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


    private Entry Create(string name)
    {
        List<Entry> ents = mUnused[name];
        if (ents.Count > 0)
        {
            Entry ent3 = ents[ents.Count - 1];
            ents.RemoveAt(ents.Count - 1);
            ent3.time = Time.realtimeSinceStartup;
            ent3.gameObj.SetActive(true);

            ent3.offset = 0f;
            mList.Add(ent3);
            return ent3;
        }

        Entry ent = CreateNewEntry(_prefabMap[name]);
        mList.Add(ent);
        counter++;
        return ent;
    }

    private Entry CreateNewEntry(GameObject prefab)
    {
        Entry ent = new Entry();
        ent.PrefabName = prefab.name;
        ent.time = Time.realtimeSinceStartup;

        GameObject go = (GameObject)UnityEngine.Object.Instantiate(prefab);
        go.layer = this.gameObject.layer;
        go.transform.SetParent(this.gameObject.transform, false);
        go.SetActive(true); 

        ent.gameObj = go;

        ent.label = go.GetComponentInChildren<Text>(true);
        ent.trans = go.transform;
        ent.rectTrans = go.GetComponent<RectTransform>();
        ent.allGraphic = go.GetComponentsInChildren<MaskableGraphic>(true);
        ent.allTween = go.GetComponentsInChildren<UITweener>(true);

        ent.label.font = trueTypeFont;
        ent.label.fontSize = this.fontSize;
        ent.label.fontStyle = this.fontStyle;
        ent.label.horizontalOverflow = HorizontalWrapMode.Overflow;
        ent.label.verticalOverflow = VerticalWrapMode.Overflow;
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
        float num2 = offsets[offsets.Length - 1].time;
        float num3 = alphas[alphas.Length - 1].time;
        float num4 = Mathf.Max(scales[scales.Length - 1].time, Mathf.Max(num2, num3));

        int num = mList.Count;
        while (num > 0)
        {
            Entry entry = mList[--num];
            float num5 = realtimeSinceStartup - entry.movementStart;
            if (CurveSwitch)
            {
                entry.offset = offsetCurve.Evaluate(num5);
                float num6 = alphaCurve.Evaluate(num5);

                foreach (UnityEngine.UI.Graphic graphic in entry.allGraphic)
                {
                    Color color = graphic.color;
                    graphic.color = new Color(color.r, color.g, color.b, num6);
                }

                float num7 = scaleCurve.Evaluate(realtimeSinceStartup - entry.time);
                if (num7 < 0.001f)
                {
                    num7 = 0.001f;
                }

                entry.trans.localScale = new Vector3(num7, num7, num7);
            }
            else
            {
                entry.trans.localScale = Vector3.one;
            }

            if (num5 > num4)
                Delete(entry);
            else
                entry.gameObj.SetActive(true);
        }

        float num11 = 0f;
        num = mList.Count;
        while (num > 0)
        {
            Entry entry2 = mList[--num];
            num11 = Mathf.Max(num11, entry2.offset);

            entry2.rectTrans.anchoredPosition = new Vector3(entry2.startPos.x, entry2.startPos.y + spacing * num + num11, entry2.startPos.z);
            num11 += Mathf.Round(entry2.trans.localScale.y * entry2.label.fontSize);
        }
    }
    #endregion

    public void Add(string obj, string prefabName, Color c, float stayDuration, Vector3 startPos, Transform parent, Vector2 anchorMax, Vector2 anchorMin)
    {
        if (!base.enabled)
            return;

        Entry entry2 = Create(prefabName);
        entry2.stay = stayDuration;
        entry2.startPos = startPos;
        entry2.trans.SetParent(parent);
        entry2.label.color = new Color(c.r, c.g, c.b, CurveSwitch? 0:1);
        entry2.rectTrans.anchorMax = anchorMax;
        entry2.rectTrans.anchorMin = anchorMin;
        entry2.rectTrans.anchoredPosition = new Vector3(startPos.x, startPos.y + spacing * mList.Count, startPos.z);

        entry2.label.text = obj;

        foreach (UITweener temp in entry2.allTween)
        {
            temp.ResetToBeginning();
            temp.PlayForward();
        }

        mList.Sort(Comparison);
        int num = mList.Count;
        if (num > maxTextCount)
            Delete(mList[0]);
    }

    public void AddDefault(string obj, Color c, float stayDuration, Vector3 startPos, Transform parent, Vector2 anchorMax, Vector2 anchorMin)
    {
        Add(obj, Prefabs[0].name, c, stayDuration, startPos, parent, anchorMax, anchorMin);
    }
}

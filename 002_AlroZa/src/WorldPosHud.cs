/*
 * Shows floating text as uGUI Text objects built in code and parented where Add says. Add either
 * folds a number into a waiting entry of the same sign, or takes an Entry from the pool, sorts by
 * movement start and drops the first past maxTextCount. Update animates each entry from the
 * curves, returns finished entries to the pool, and restacks the rest so that later-moving entries
 * sit lower and push earlier ones up. Pooled and live objects are destroyed with the component.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 飘字（不用预制体）：每条自建一个 Text，按曲线上浮、缩放、淡出后回收。
/// 数值会带符号显示，并合并进仍在停留、同号的数值飘字里。
/// </summary>
public class WorldPosHud : MonoBehaviour
{
    protected class Entry
    {
        public GameObject gameObj;
        public RectTransform rectTrans;
        public Text label;
        public float time;
        public float stay;
        public float offset;
        public Vector3 startPos;
        public double? value;
        /// <summary>
        /// The time at which an entry's offset and alpha curves begin; mList is kept sorted by it.
        /// </summary>
        public float movementStart { get { return time + stay; } }
    }

    public Font trueTypeFont;

    /// <summary>
    /// Used only when trueTypeFont is null, and only if it is a Font; anything else leaves the font
    /// null.
    /// </summary>
    public UnityEngine.Object ambigiousFont;

    public int fontSize = 20;

    public FontStyle fontStyle;

    public bool applyGradient;

    public Color gradientTop = Color.white;

    public Color gradienBottom = new Color(0.7f, 0.7f, 0.7f);

    public UILabel.Effect effect;

    public Color effectColor = Color.black;

    /// <summary>
    /// Key times are seconds. Offset and alpha are read at the time since movementStart, and scale
    /// at the time since creation. By default an entry rises 40 units over 3 s, holds full alpha
    /// until 1 s and fades out by 3 s, and grows to full size in 0.25 s.
    /// </summary>
    public AnimationCurve offsetCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(3f, 40f));

    public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe(1f, 1f), new Keyframe(3f, 0f));

    public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.25f, 1f));

    public int maxTextCount = 5;

    public int hudTextDepth;

    public float spacing;

    private readonly List<Entry> mList = new List<Entry>();

    private readonly List<Entry> mUnused = new List<Entry>();

    public bool isVisible
    {
        get { return mList.Count != 0; }
    }

    public void Add(object value, Color c, float stay, Vector3 startPos, Transform parent, Vector2 anchorMax, Vector2 anchorMin)
    {
        if (!enabled)
        {
            return;
        }

        float time = Time.realtimeSinceStartup;
        double? number = null;
        // Any IConvertible except a string counts as a number, so ints, floats and even bools are
        // converted and can merge.
        if (value is IConvertible && !(value is string))
        {
            number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            foreach (Entry ent in mList)
            {
                // Zero counts as positive: 10 then 5 shows +15, while 10 then -5 makes a new
                // entry. The first match in list order takes the value.
                if (ent.value.HasValue && time < ent.movementStart && (ent.value.Value < 0) == (number.Value < 0))
                {
                    ent.value += number.Value;
                    ent.label.text = Format(ent.value.Value);
                    return;
                }
            }
        }

        Entry entry = Create();
        entry.value = number;
        entry.stay = stay;
        entry.startPos = startPos;
        entry.rectTrans.SetParent(parent, false);
        entry.label.color = new Color(c.r, c.g, c.b, 0f);
        entry.rectTrans.anchorMax = anchorMax;
        entry.rectTrans.anchorMin = anchorMin;
        entry.rectTrans.anchoredPosition = new Vector2(startPos.x, startPos.y + spacing * mList.Count);
        entry.label.text = number.HasValue ? Format(number.Value) : Convert.ToString(value);

        // Sorting comes before trimming, so the entry removed is the one whose movement starts
        // first, which can be the new one if its stay is shorter.
        mList.Sort((a, b) => a.movementStart.CompareTo(b.movementStart));
        if (mList.Count > maxTextCount)
        {
            Delete(mList[0]);
        }
    }

    private static string Format(double value)
    {
        // 12 gives +12, -3.5 gives -3.5 and 0 gives 0 with no sign; the invariant culture keeps
        // '.' as the decimal point.
        string text = value.ToString(CultureInfo.InvariantCulture);
        return value > 0 ? "+" + text : text;
    }

    private Entry Create()
    {
        Entry ent;
        // A pooled entry keeps the font, style and effect components it was built with, so later
        // changes to those fields reach only new objects.
        if (mUnused.Count > 0)
        {
            ent = mUnused[mUnused.Count - 1];
            mUnused.RemoveAt(mUnused.Count - 1);
            ent.gameObj.SetActive(true);
        }
        else
        {
            ent = new Entry();
            ent.gameObj = new GameObject("HudText", typeof(RectTransform));
            ent.gameObj.layer = gameObject.layer;
            ent.rectTrans = ent.gameObj.GetComponent<RectTransform>();
            ent.label = ent.gameObj.AddComponent<Text>();
            ent.label.font = trueTypeFont != null ? trueTypeFont : ambigiousFont as Font;
            ent.label.fontSize = fontSize;
            ent.label.fontStyle = fontStyle;
            ent.label.horizontalOverflow = HorizontalWrapMode.Overflow;
            ent.label.verticalOverflow = VerticalWrapMode.Overflow;
            if (effect == UILabel.Effect.Outline)
            {
                ent.gameObj.AddComponent<Outline>().effectColor = effectColor;
            }
            else if (effect == UILabel.Effect.Shadow)
            {
                ent.gameObj.AddComponent<Shadow>().effectColor = effectColor;
            }
            if (applyGradient)
            {
                TextGradientColor gradient = ent.gameObj.AddComponent<TextGradientColor>();
                gradient.topColor = gradientTop;
                gradient.bottomColor = gradienBottom;
            }
        }
        ent.time = Time.realtimeSinceStartup;
        ent.offset = 0f;
        ent.rectTrans.localScale = new Vector3(0.001f, 0.001f, 0.001f);
        mList.Add(ent);
        return ent;
    }

    private void Delete(Entry ent)
    {
        mList.Remove(ent);
        mUnused.Add(ent);
        ent.gameObj.SetActive(false);
    }

    private void OnDestroy()
    {
        foreach (Entry ent in mList)
        {
            Destroy(ent.gameObj);
        }
        foreach (Entry ent in mUnused)
        {
            Destroy(ent.gameObj);
        }
    }

    private void Update()
    {
        float now = Time.realtimeSinceStartup;
        // The lifetime is the latest final key of the three curves, 3 s by default, even though
        // scale is timed from creation rather than from movementStart.
        float life = Mathf.Max(LastTime(scaleCurve), Mathf.Max(LastTime(offsetCurve), LastTime(alphaCurve)));

        for (int i = mList.Count - 1; i >= 0; i--)
        {
            Entry ent = mList[i];
            float moving = now - ent.movementStart;
            ent.offset = offsetCurve.Evaluate(moving);
            Color c = ent.label.color;
            ent.label.color = new Color(c.r, c.g, c.b, alphaCurve.Evaluate(moving));
            float scale = Mathf.Max(0.001f, scaleCurve.Evaluate(now - ent.time));
            ent.rectTrans.localScale = new Vector3(scale, scale, scale);
            // With default curves, an entry added with stay 1 is returned to the pool just over 4
            // s after creation.
            if (moving > life)
            {
                Delete(ent);
            }
        }

        // Restacks from the last entry to the first. Each entry sits at least at its own curve
        // offset and above the rounded scaled heights of those after it. With fontSize 20 at full
        // scale and spacing 0, two entries not yet moving sit at 0 and 20.
        float offset = 0f;
        for (int i = mList.Count - 1; i >= 0; i--)
        {
            Entry ent = mList[i];
            offset = Mathf.Max(offset, ent.offset);
            ent.rectTrans.anchoredPosition = new Vector2(ent.startPos.x, ent.startPos.y + spacing * i + offset);
            offset += Mathf.Round(ent.rectTrans.localScale.y * fontSize);
        }
    }

    private static float LastTime(AnimationCurve curve)
    {
        Keyframe[] keys = curve.keys;
        return keys.Length > 0 ? keys[keys.Length - 1].time : 0f;
    }
}

/*
 * Shows floating sprite notices that scale in at once, then rise and fade after a per-entry stay,
 * reusing hidden copies of ImageHudPrefab from a pool. Add takes an entry from Create, places it,
 * restarts its UITweeners, sorts mList by movement start and drops the earliest entry past
 * maxTextCount. Each Update applies the three curves, returns expired entries to the pool through
 * Delete, and restacks the survivors.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 文字浮空提示
/// </summary>
public class EffectImageHudView : MonoBehaviour
{
    /// <summary>
    /// One pooled notice. time is when it was taken out, and movementStart = time + stay is when
    /// rise and fade begin; offset holds the current rise.
    /// </summary>
    protected class Entry
    {
        public GameObject gameObj;
        public RectTransform rectTrans;
        public Image image;
        public Transform trans;
        public float offset;
        public float time;
        public Vector3 startPos;
        public float stay;
        public float movementStart { get { return (time + stay); } }
        public UnityEngine.UI.MaskableGraphic[] allGraphic;
        public UITweener[] allTween;
    }

    public GameObject ImageHudPrefab;

    public float spacing;

    public int maxTextCount = 5;

    public bool CurveSwitch = true;
    public AnimationCurve offsetCurve = new AnimationCurve(new Keyframe(0f, 0f),
    new Keyframe(3f, 40f));

    public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe(1f, 1f),
        new Keyframe(3f, 0f));

    public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0f, 0f),
        new Keyframe(0.25f, 1f));

    public int hudTextDepth;

    /// <summary>
    /// Keyframes cached in Awake; Update uses only the last key time of each array to find the
    /// lifespan.
    /// </summary>
    private Keyframe[] alphas;

    private Keyframe[] offsets;

    private Keyframe[] scales;

    private int counter;

    private readonly List<Entry> mList = new List<Entry>();

    private readonly List<Entry> mUnused = new List<Entry>();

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
    /// Reuses the most recently pooled entry when there is one, resetting its start time and rise,
    /// or else instantiates a new one; either way the entry is appended to mList unsorted.
    /// </summary>
    private Entry Create()
    {
        if (mUnused.Count > 0)
        {
            Entry recycled = mUnused[mUnused.Count - 1];
            mUnused.RemoveAt(mUnused.Count - 1);
            recycled.time = Time.realtimeSinceStartup;
            recycled.gameObj.SetActive(true);

            recycled.offset = 0f;
            mList.Add(recycled);
            return recycled;
        }

        Entry ent = CreateNewEntry();
        mList.Add(ent);
        counter++;
        return ent;
    }

    private Entry CreateNewEntry()
    {
        Entry ent = new Entry();
        ent.time = Time.realtimeSinceStartup;

        GameObject go = UnityEngine.Object.Instantiate(ImageHudPrefab);
        go.layer = this.gameObject.layer;
        go.transform.SetParent(this.gameObject.transform, false);
        go.SetActive(true); 

        ent.gameObj = go;

        ent.image = go.GetComponentInChildren<Image>(true);
        ent.trans = go.transform;
        ent.rectTrans = go.GetComponent<RectTransform>();
        ent.allGraphic = go.GetComponentsInChildren<UnityEngine.UI.MaskableGraphic>(true);
        ent.allTween = go.GetComponentsInChildren<UITweener>(true);

        ent.trans.localScale = new Vector3(0.001f, 0.001f, 0.001f);

        return ent;
    }

    private void Delete(Entry ent)
    {
        mList.Remove(ent);
        mUnused.Add(ent);
        ent.gameObj.SetActive(false);
    }
    #region

    private void Awake()
    {
        offsets = offsetCurve.keys;

        alphas = alphaCurve.keys;

        scales = scaleCurve.keys;

        // The prefab is hidden so that only its instances show; each instance is activated
        // explicitly.
        ImageHudPrefab.SetActive(false);
    }

    private void Update()
    {
        float realtimeSinceStartup = RealTime.time ;
        float offsetEndTime = offsets[offsets.Length - 1].time;
        float alphaEndTime = alphas[alphas.Length - 1].time;
        // An entry expires when its time past movementStart exceeds the last key of the
        // latest-ending curve; with the defaults that is 3 seconds after time + stay.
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
                // During the stay elapsed is negative, so the default alpha curve holds its first
                // key, 1, until a second after the stay and reaches 0 at 3.
                float alpha = alphaCurve.Evaluate(elapsed);

                foreach (UnityEngine.UI.Graphic graphic in entry.allGraphic)
                {
                    Color color = graphic.color;
                    graphic.color = new Color(color.r, color.g, color.b, alpha);
                }

                // Scale runs from time and ignores stay, so the notice pops in at once; with the
                // defaults it reaches full size after 0.25 seconds.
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
            // Newest entries are placed first. offsetY grows by each placed entry's rounded scaled
            // image height and is raised to at least the current entry's rise, so older notices
            // are pushed above newer ones.
            Entry entry = mList[--index];
            offsetY = Mathf.Max(offsetY, entry.offset);

            entry.rectTrans.anchoredPosition = new Vector3(entry.startPos.x, entry.startPos.y + spacing * index + offsetY, entry.startPos.z);
            offsetY += Mathf.Round(entry.trans.localScale.y * entry.image.rectTransform.sizeDelta.y);
        }
    }
    #endregion

    public void Add(Sprite sprite, float stayDuration, Vector3 startPos, Transform parent, Vector2 anchorMax, Vector2 anchorMin)
    {
        if (!base.enabled)
            return;

        Entry entry = Create();
        entry.stay = stayDuration;
        entry.startPos = startPos;
        entry.trans.SetParent(parent);
        entry.rectTrans.anchorMax = anchorMax;
        entry.rectTrans.anchorMin = anchorMin;
        entry.rectTrans.anchoredPosition = new Vector3(startPos.x, startPos.y + spacing * mList.Count, startPos.z);

        entry.image.overrideSprite = sprite;
        entry.image.SetNativeSize();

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

}

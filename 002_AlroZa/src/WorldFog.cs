/*
 * Keeps an integer state for each cell of a width × height grid, saves it as JSON per user and
 * map, and shows it through a point-filtered texture on the sprite's material. InitParams must
 * come first to set the size. LoadJson then reads or resets the states, saves them and builds the
 * texture and pixel buffer that UpdateNodes edits. UpdateNodes writes transition colours for
 * changed cells and starts a fade that Update drives through _Alpha; when the fade ends, or the
 * next update starts, OnAlphaOver writes the settled colours. A node is a Vector3 with the cell
 * index in x, the state in y and the map id in z.
 */
using System.IO;
using UnityEngine;
using System.Collections.Generic;

public class WorldFog : MonoBehaviour
{
    private string m_Path;

    private int m_Width;
    private int m_Height;
    private float m_Speed;
    private float m_Delay;

    private SpriteRenderer m_SpriteRender;
    private Texture2D m_Texture;
    private Vector3[] m_Nodes;
    private Color32[] m_Buffers;

    private float m_Alpha;
    private bool m_IsFading;
    private List<ChangingNode> m_ChangingList = new List<ChangingNode>();

    private void Awake()
    {
        m_SpriteRender = GetComponent<SpriteRenderer>();
    }

    private void Start()
    {
    }

    private void Update()
    {
        if (m_IsFading)
        {
            // For example, speed 2 and delay 0.5 hold _Alpha at 0 for 0.25 s and reach 1 at 0.75
            // s, which ends the fade.
            m_Alpha += Time.deltaTime * m_Speed;
            float value = m_Alpha - m_Delay;
            if (value >= 1f)
            {
                value = 1f;
                m_IsFading = false;
                OnAlphaOver();
            }
            m_SpriteRender.material.SetFloat("_Alpha", value > 0f ? value : 0f);
        }
    }

    /// <summary>
    /// 初始化参数
    /// </summary>
    public void InitParams(int width, int height, float zOrder, int sortingOrder, float speed, float delay)
    {
        m_Width = width;
        m_Height = height;
        m_SpriteRender.material.SetInt("_SizeX", m_Width);
        m_SpriteRender.material.SetInt("_SizeY", m_Height);
        transform.localScale = new Vector3(m_Width, m_Height, 1f);
        m_SpriteRender.sortingOrder = sortingOrder;
        // zOrder replaces only the local z; x and y are kept.
        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, zOrder);
        m_Speed = speed;
        m_Delay = delay;
    }

    /// <summary>
    /// 加载JSON
    /// </summary>
    public Vector3[] LoadJson(int userId, int mapId)
    {
        string filePath = AppConst.DataPath + @"OpenWorldPath/" + userId;
        if (!Directory.Exists(filePath))
        {
            Directory.CreateDirectory(filePath);
        }

        m_Path = filePath + "/" + mapId + ".json";
        string data = "";
        if (File.Exists(m_Path))
        {
            data = File.ReadAllText(m_Path);
        }

        // Needs the size set by InitParams. Saved data whose length differs from it is dropped,
        // and every cell starts at 0.
        m_Nodes = new Vector3[m_Width * m_Height];

        if (data != "")
        {
            JsonStruct jsonStruct = JsonUtility.FromJson<JsonStruct>(data);
            if (jsonStruct.data != null && jsonStruct.data.Length == m_Nodes.Length)
            {
                for (int i = 0; i < m_Nodes.Length; i++)
                {
                    m_Nodes[i] = new Vector3(i, jsonStruct.data[i], mapId);
                }
            }
            else
            {
                for (int i = 0; i < m_Nodes.Length; i++)
                {
                    m_Nodes[i] = new Vector3(i, 0f, mapId);
                }
            }
        }
        else
        {
            for (int i = 0; i < m_Nodes.Length; i++)
            {
                m_Nodes[i] = new Vector3(i, 0f, mapId);
            }
        }
        // The file is rewritten even right after a read, so a missing or mismatched file becomes
        // all zeros.
        WriteJson();
        CreateFog();
        return m_Nodes;
    }

    /// <summary>
    /// 创建FogAble
    /// </summary>
    private void CreateFog()
    {
        if (m_Texture)
        {
            DestroyImmediate(m_Texture);
        }
        m_Texture = new Texture2D(m_Width, m_Height, TextureFormat.RGBA32, false);
        // Point filtering keeps each cell a hard-edged square instead of blending it with its
        // neighbours.
        m_Texture.filterMode = FilterMode.Point;
        m_Buffers = new Color32[m_Width * m_Height];
        for (int i = 0; i < m_Nodes.Length; i++)
        {
            // Negative states get no colour and keep the zeroed default.
            if (m_Nodes[i].y == 0f)
            {
                m_Buffers[i] = new Color(1f, 1f, 0f, 0f);
            }
            else if (m_Nodes[i].y > 0f)
            {
                // Positive states become 1 in memory; WriteJson has already run, so the file keeps
                // the loaded value until the next write.
                m_Nodes[i].y = 1f;
                m_Buffers[i] = new Color(0f, 0f, 1f, 1f);
            }
        }
        m_Texture.SetPixels32(m_Buffers);
        m_Texture.Apply();

        m_SpriteRender.material.SetTexture("_Texture", m_Texture);
    }

    private void WriteJson()
    {
        int[] states = new int[m_Nodes.Length];
        for (int i = 0; i < m_Nodes.Length; i++)
        {
            states[i] = (int)m_Nodes[i].y;
        }
        JsonStruct jsonStruct = new JsonStruct();
        jsonStruct.data = states;
        File.WriteAllText(m_Path, JsonUtility.ToJson(jsonStruct));
    }

    /// <summary>
    /// 更新结点
    /// </summary>
    public void UpdateNodes(Vector3[] nodes)
    {
        // Settles any fade still running, so those cells get their final colours before new
        // transitions are written.
        OnAlphaOver();
        for (int i = 0; i < nodes.Length; i++)
        {
            int index = (int)nodes[i].x;
            int lastValue = (int)m_Nodes[index].y;
            int curValue = (int)nodes[i].y;
             
            // The colour depends on both the old and the new state, with 2 and above treated
            // alike; an unchanged state writes nothing.
            if (curValue == 0)
            {
                if (lastValue == 1)
                {
                    //黑 -> 白
                    m_Buffers[index] = new Color(0f, 1f, 1f, 0f);
                }
                else if (lastValue >= 2)
                {
                    //透明 -> 白
                    m_Buffers[index] = new Color(0f, 1f, 0f, 0f);
                }
            }
            else if (curValue == 1)
            {
                if (lastValue == 0)
                {
                    //白 -> 黑
                    m_Buffers[index] = new Color(1f, 0f, 0f, 1f);
                }
                else if (lastValue >= 2)
                {
                    //透明 -> 黑
                    m_Buffers[index] = new Color(0f, 0f, 0f, 1f);
                }
            }
            else if (curValue >= 2)
            {
                if (lastValue == 0)
                {
                    //白 -> 透明
                    m_Buffers[index] = new Color(1f, 0f, 0f, 0f);
                }
                else if (lastValue == 1)
                {
                    //黑 -> 透明
                    m_Buffers[index] = new Color(0f, 0f, 1f, 0f);
                }
            }
            // Every cell passed in is queued, changed or not, so OnAlphaOver rewrites each one
            // with its settled colour.
            m_ChangingList.Add(new ChangingNode()
            {
                index = index,
                lastValue = lastValue,
                curValue = curValue,
            });
            m_Nodes[index].y = curValue;
        }

        m_Texture.SetPixels32(m_Buffers);
        m_Texture.Apply();

        // Restarts the fade; Update raises _Alpha to 1 and then calls OnAlphaOver.
        m_Alpha = 0f;
        m_IsFading = true;
        WriteJson();
    }

    /// <summary>
    /// 渐显结束
    /// </summary>
    private void OnAlphaOver()
    {
        for (int i = 0; i < m_ChangingList.Count; i++)
        {
            ChangingNode node = m_ChangingList[i];
            // States 0 and 1 settle to the same colours CreateFog uses, and states 2 and above
            // become all zeros.
            if (node.curValue == 0)
            {
                m_Buffers[node.index] = new Color(1f, 1f, 0f, 0f);
            }
            else if (node.curValue == 1)
            {
                m_Buffers[node.index] = new Color(0f, 0f, 1f, 1f);
            }
            else if (node.curValue >= 2)
            {
                m_Buffers[node.index] = new Color(0f, 0f, 0f, 0f);
            }
        }
        m_ChangingList.Clear();
        m_Texture.SetPixels32(m_Buffers);
        m_Texture.Apply();
    }

    /// <summary>
    /// JsonUtility cannot serialize a bare array, so the states are wrapped as {"data":[...]}.
    /// </summary>
    private struct JsonStruct
    {
        public int[] data;
    }

    /// <summary>
    /// Only curValue is read when the fade settles.
    /// </summary>
    private struct ChangingNode
    {
        public int index;
        public int lastValue;
        public int curValue;
    }
}

/*
 * Draws a radar-style polygon on a UI canvas: each value in Attributes is a spoke whose length
 * grows with the value, and the spoke tips form a triangle fan that is pushed to the
 * CanvasRenderer. SetMax sizes the values and clones NodeImage so each spoke has a marker,
 * SetValue fills in values, and UpdateDisplay rebuilds the mesh and moves the markers. Nothing
 * redraws until UpdateDisplay is called. Awake must run first, because the other methods use the
 * mesh, node list and RectTransform it caches.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(CanvasRenderer))]
public class AttrStarImage : MonoBehaviour
{
    private const float Circle = 360f;
    public float MaxValue = 100f;
    /// <summary>
    /// Direction of the first spoke; each later spoke is this vector rotated clockwise in the XY
    /// plane.
    /// </summary>
    public Vector3 StartDirection = new Vector3(0f, 1f, 0f);
    public int[] Attributes;
    public Material Material;
    public Image NodeImage;

    private Mesh _mesh;
    private RectTransform _rectTransform;
    private CanvasRenderer _canvasRenderer;
    /// <summary>
    /// Spoke markers: index 0 is NodeImage itself and the rest are clones made by SetMax; the list
    /// only grows.
    /// </summary>
    private List<Image> _nodeList;

    // Use this for initialization
    void Awake()
    {
        _canvasRenderer = GetComponent<CanvasRenderer>();
        _rectTransform = GetComponent<RectTransform>();

        _mesh = new Mesh();
        _nodeList = new List<Image>();
        if (NodeImage != null)
        {
            _nodeList.Add(NodeImage);
        }
    }

    private void OnDisable()
    {
        Hide();
    }

    private void OnDestroy()
    {
        if (_mesh != null)
        {
            // A Mesh made with new is not freed along with the component, so it is destroyed here.
            Destroy(_mesh);
        }
    }

    private IEnumerator Test()
    {
        SetMax(5);
        int testValue = 0;
        while (testValue < MaxValue)
        {
            testValue++;
            for (int i = 0; i < Attributes.Length; i++)
            {
                Attributes[i] = testValue;
            }
            UpdateDisplay();
            yield return new WaitForSeconds(.1f);
        }
    }

    public void SetMax(int max)
    {
        Attributes = new int[max];
        if (NodeImage != null && _nodeList.Count < max)
        {
            // Only the missing slots are cloned, so a smaller max keeps the extra nodes, which
            // UpdateDisplay then disables.
            for (int i = _nodeList.Count; i < max; i++)
            {
                GameObject node = Instantiate(NodeImage.gameObject);
                node.name = "Node" + i;
                node.transform.SetParent(transform, false);
                _nodeList.Add(node.GetComponent<Image>());
            }
        }
    }

    public void SetValue(int index, int value)
    {
        // Out-of-range indexes are ignored; a stored value shows only after the next
        // UpdateDisplay.
        if (index < 0 || Attributes.Length <= index)
        {
            return;
        }
        Attributes[index] = value;
    }

    public void UpdateDisplay()
    {
        // With zero entries the loops do nothing, and the mesh holds only the centre vertex.
        int count = Attributes.Length;
        var directions = new List<Vector3>(count);
        var delta = Circle / count; // 转角
        //开启UI
        for (int i = 0; i < _nodeList.Count; i++)
        {
            if (i < count)
            {
                _nodeList[i].enabled = true;
            }
            else
            {
                _nodeList[i].enabled = false;
            }
        }
        //计算各顶点在平面上的方向
        for (int i = 0; i < Attributes.Length; i++)
        {
            var angle = i * delta; //角度
            var radian = Mathf.Deg2Rad * angle; //弧度
            float sinAngle = Mathf.Sin(radian);
            float cosAngle = Mathf.Cos(radian);
            // With the default up vector and five values, spoke 1 at 72° points to about (0.95,
            // 0.31).
            var endPoint = new Vector3(StartDirection.x * cosAngle + StartDirection.y * sinAngle,
                -StartDirection.x * sinAngle + StartDirection.y * cosAngle, 0);
            directions.Add(endPoint);
        }

        //拉伸至属性值
        _mesh.Clear();
        int vertexCount = count + 1;
        var meshVertices = new List<Vector3>(vertexCount);
        meshVertices.Add(Vector3.zero);
        for (int i = 1; i < vertexCount; i++)
        {
            var index = i - 1;
            // For example, value 50, MaxValue 100 and width 200 put the tip 100 units out; a value
            // equal to MaxValue reaches the full width.
            var endPointWithAttrValue = directions[index] * Attributes[index] / MaxValue *
                                        _rectTransform
                                            .sizeDelta.x; //顶点坐标 = 方向 * 属性值 / 属性最大值 * 宽度
            //存储顶点的坐标
            if (NodeImage != null && index < _nodeList.Count)
            {
                // Only attributes that have a node (created by SetMax) get one placed.
                _nodeList[index].transform.localPosition = endPointWithAttrValue;
            }
            meshVertices.Add(endPointWithAttrValue);
        }

        _mesh.SetVertices(meshVertices);

        //构建顺序
        int[] triangles = new int[3 * count];
        for (int i = 0; i < count; i++)
        {
            int j = 3 * i;
            triangles[j] = 0;
            triangles[j + 1] = i + 1;
            // The last triangle wraps back to vertex 1 to close the fan, so five spokes give
            // (0,1,2) … (0,4,5), (0,5,1).
            triangles[j + 2] = i + 2 > count ? i + 2 - count : i + 2;
        }

        _mesh.SetIndices(triangles, MeshTopology.Triangles, 0);
        _canvasRenderer.SetMesh(_mesh);
        _canvasRenderer.SetMaterial(Material, null);
    }

    public void Hide()
    {
        _mesh.Clear();
        _canvasRenderer.SetMesh(_mesh);
    }
}

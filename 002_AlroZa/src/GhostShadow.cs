/*
 * Leaves fading after-images of a skinned character and its weapon. InitGhost builds a pool of ten
 * slots; each slot holds one hidden copy per skinned mesh plus optional weapon clones.
 * CreateGhostItem bakes the current pose into the next slot in turn. Update spawns ghosts while
 * enabled and moving, and hides slots whose GhostItem reports it has ended. InitGhost must run
 * before the first Update or OnDestroy, since both index all ten slots.
 */
using System.Collections.Generic;
using UnityEngine;

public class GhostShadow : MonoBehaviour
{
	public float duration = 2f;

	public float delay = 0.2f;

	public float interval = 0.05f;

	public float intervalDis = 0.2f;

	public Color color = new Color(0f, 0f, 1f, 1f);

	public float pow = 1.3f;

	private Vector3 lastPosObj = Vector3.zero;

	private Vector3 lastPosMove = Vector3.zero;

	private SkinnedMeshRenderer[] meshRender;

	private Shader ghostShader;

	private List<GameObject[]> ghostObjs = new List<GameObject[]>();

	private GameObject[] weapobObjs = new GameObject[ghostCount];

	private GameObject[] brokenWeaponObjs = new GameObject[ghostCount];

	/// <summary>
	/// Pool size: the weapon arrays above are sized from it, and the ring index cycles through 0 to
	/// ghostCount-1.
	/// </summary>
	private static int ghostCount = 10;

	private float lastTime;

	private Transform moveTrans;

	private bool enable;

	private bool isAllEnd;

	private bool hasWeapon;

	private bool hasBrokenWeapon;

	private bool isBroken;

	private Transform weaponTran;

	private int curGhostIdx = 0;

    // Use this for initialization
    void Start()
    {

    }
	private void OnDestroy()
	{
		for (int i = 0; i < ghostCount; i++)
		{
			for (int j = 0; j < ghostObjs[i].Length; j++)
			{
				Destroy(ghostObjs[i][j]);
			}
		}
	}

    // Update is called once per frame
    void Update()
    {
		if (!isAllEnd)
		{
			isAllEnd = true;
			for (int t = 0; t < ghostCount; t++)
			{
				// A slot counts as finished when its first object's GhostItem says so. The whole
				// slot, weapon clones included, is then reset and hidden, while any unfinished
				// slot keeps the scan going next frame.
				if (ghostObjs[t][0].GetComponent<GhostItem>().isEnd)
				{
					for(int j = 0; j < ghostObjs[t].Length; j++)
					{
						ghostObjs[t][j].GetComponent<GhostItem>().isEnd = false;
						ghostObjs[t][j].SetActive(false);
					}

					if (weapobObjs[t] != null)
					{
						weapobObjs[t].SetActive(false);
					}
					if (brokenWeaponObjs[t] != null)
					{
						brokenWeaponObjs[t].SetActive(false);
					}
				}
				else
				{
					isAllEnd = false;
				}
			}
		}

		if (!enable)
		{
			return;
		}
		// No ghost is made while both the object and the tracked bone have moved less than
		// intervalDis. If no bone was found, only the time gate below applies.
		if (Vector3.Distance(lastPosObj, transform.position) < intervalDis && moveTrans && 
			Vector3.Distance(lastPosMove, moveTrans.position) < intervalDis)
		{
			return;
		}
		lastPosObj = transform.position;
		if (moveTrans)
		{
			lastPosMove = moveTrans.position;
		}

		// With interval 0.05 and ten slots, a slot can be refilled 0.5 s after its last use at the
		// earliest.
		if (Time.time - lastTime < interval)
		{
			return;
		}

		lastTime = Time.time;

		CreateGhostItem();
    }

	public void InitGhost(Transform trans, Transform brokenTrans)
	{
		moveTrans = transform.Find("Model/Bip001");
	    ghostShader = Shader.Find("Custom/Ghost");
		weaponTran = trans;
		meshRender = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
		if (meshRender == null)
		{
			return;
		}

		for (int t = 0; t < ghostCount; t++)
        {
		    GameObject[] ghostObj = new GameObject[meshRender.Length];
            ghostObjs.Add(ghostObj);

		    for (int i = 0; i < meshRender.Length; i++)
		    {
				// Index i inside each slot mirrors skinned renderer i, so CreateGhostItem can copy
				// pose and material renderer by renderer.
				ghostObj[i] = new GameObject
				{
					hideFlags = HideFlags.HideInHierarchy,
					layer = gameObject.layer
				};

			    var item = ghostObj[i].AddComponent<GhostItem>();
				ghostObj[i].AddComponent<MeshFilter>();
				var mr = ghostObj[i].AddComponent<MeshRenderer>();
				mr.material = meshRender[i].material;
				mr.material.shader = ghostShader;
				mr.material.SetFloat("_Pow", pow);
				item.meshRenderer = mr;
				ghostObj[i].SetActive(false);

                ghostObjs[t][i] = ghostObj[i];
		    }

			if (trans != null && trans.GetComponentInChildren<MeshRenderer>() != null)
			{
				hasWeapon = true;
				GameObject gObj = GameObject.Instantiate<GameObject>(trans.gameObject);
				// Parenting the clone to the slot's first ghost keeps it hidden while that object
				// is inactive, and destroys it when OnDestroy destroys that object.
				gObj.transform.parent = ghostObj[0].transform;
				GhostItem item = gObj.AddComponent<GhostItem>();
				MeshRenderer mr = gObj.GetComponentInChildren<MeshRenderer>(true);
				mr.material.shader = ghostShader;
				mr.material.SetFloat("_Pow", pow);
				item.meshRenderer = mr;

				weapobObjs[t] = gObj;
			}

			if (brokenTrans != null && brokenTrans.GetComponentInChildren<MeshRenderer>() != null)
			{
				hasBrokenWeapon = true;
				GameObject gObj = GameObject.Instantiate<GameObject>(brokenTrans.gameObject);
				gObj.transform.parent = ghostObj[0].transform;
				GhostItem item = gObj.AddComponent<GhostItem>();
				MeshRenderer mr = gObj.GetComponentInChildren<MeshRenderer>(true);
				mr.material.shader = ghostShader;
				mr.material.SetFloat("_Pow", pow);
				item.meshRenderer = mr;

				brokenWeaponObjs[t] = gObj;
			}
        }
		
    }

	public void ShowGhostItem(float duration, float delay= 0f, bool isWeaponBroken = false, Transform trans = null)
	{
		this.duration = duration;
		this.delay = delay;
		this.isBroken = isWeaponBroken;
		this.weaponTran = trans;

		// Spawns a ghost at once, bypassing the enable flag and the distance and time gates in
		// Update.
		CreateGhostItem();
	}

	public void SetEnable(bool isEnable)
	{
		// Zeroed positions make the first enabled frame pass the distance test unless the
		// character sits near the origin.
		lastPosObj = Vector3.zero;
		lastPosMove = Vector3.zero;
		enable = isEnable;
	}

	private void CreateGhostItem()
	{
		isAllEnd = false;
		// The index advances before use, so the first ghost goes into slot 1, and slot 0 follows
		// slot 9.
		int curIdx = (curGhostIdx + 1) % ghostCount;
		curGhostIdx = curIdx;

		if (meshRender != null)
		{
			for (int i = 0; i < meshRender.Length; i++)
			{
				var obj = ghostObjs[curIdx][i];
				obj.SetActive(true);

				MeshFilter mf = obj.GetComponent<MeshFilter>();
				// Copies the current skinned pose into the slot's static mesh.
				meshRender[i].BakeMesh(mf.mesh);

				GhostItem item = obj.GetComponent<GhostItem>();
				item.startA = color.a;
				item.duration = duration;
				// Both times count from now: with Time.time 5, delay 0.2 and duration 2, the item
				// gets delayTime 5.2 and deleteTime 7.
				item.delayTime = Time.time + delay;
				item.deleteTime = Time.time + duration;

				MeshRenderer mr = obj.GetComponent<MeshRenderer>();
				// Copying on each spawn picks up the live material state; the ghost shader, colour
				// and power are then applied again on top.
				mr.material.CopyPropertiesFromMaterial(meshRender [i].material);
				mr.material.shader = ghostShader;
				mr.material.SetColor ("_GhostColor", color);
				mr.material.SetFloat ("_Pow", pow);

				obj.transform.localScale = meshRender[i].transform.localScale;
				obj.transform.rotation = meshRender[i].transform.rotation;
				obj.transform.position = meshRender[i].transform.position;
			}
		}

		if (hasWeapon)
		{
			var wObj = weapobObjs[curIdx];
			// The broken clone replaces the normal one only if InitGhost found a broken weapon.
			if (isBroken && hasBrokenWeapon)
			{
				wObj.SetActive(false);
				wObj = brokenWeaponObjs[curIdx];
			}

			wObj.SetActive(true);
			GhostItem item = wObj.GetComponent<GhostItem>();
			item.startA = color.a;
			item.duration = duration;
			item.delayTime = Time.time + delay;
			item.deleteTime = Time.time + duration;

			MeshRenderer mr = wObj.GetComponentInChildren<MeshRenderer>();
			mr.material.SetColor ("_GhostColor", color);
			mr.material.SetFloat ("_Pow", pow);

			// weaponTran is the weapon given to InitGhost, or the last one passed to ShowGhostItem.
			wObj.transform.position = weaponTran.position;
			wObj.transform.localScale = weaponTran.localScale;
			wObj.transform.rotation = weaponTran.rotation;
		}
	}
}

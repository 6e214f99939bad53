using System.Collections.Generic;
using UnityEngine;

public class MaterialsHelper : MonoBehaviour
{
	private Renderer m_renderer;
	private Material[] m_baseMats;
	private List<string> m_loadedMats;

	private void Awake()
	{
		m_renderer 	= GetComponent<MeshRenderer>();

		m_baseMats 	= m_renderer.sharedMaterials;
		m_loadedMats= new List<string>();
	}

	//传递变皮名称
	public void SetMaterials(string matPrefix)
	{
		// Releases the materials loaded for the previous skin first.
		UnLoadMaterials();

		// Loads still out, plus one for this loop; each slot keeps its place and the array is
		// assigned once, when every load is back (at once when nothing loads).
		int loadCount = 1;
		Material[] mats = new Material[m_baseMats.Length];
		System.Action onLoaded = () =>
		{
			if (--loadCount == 0)
			{
				m_renderer.sharedMaterials = mats;
			}
		};

		for (int i = 0; i < m_baseMats.Length; i++)
		{
			// Drops the first character of the base name and prepends matPrefix, so prefix "B"
			// with "Aarmor" loads "Barmor". A name equal to the base name is not loaded.
			string curMatName = matPrefix + m_baseMats[i].name.Substring(1);

			//指定变皮名称与原始材质名称一样
			if (curMatName == m_baseMats[i].name)
			{
				mats[i] = m_baseMats[i];
			}
			else
			{
				int slot = i;
				loadCount += 1;
				AppMgr.ResourceMgr.LoadAsset("Materials/" + curMatName, mat =>
				{
					m_loadedMats.Add("Materials/" + curMatName);
					mats[slot] = mat as Material;
					onLoaded();
				});
			}
		}
		onLoaded();
	}

	//手动卸载已加载对象
	public void UnLoadMaterials()
	{
		//若之前有使用变皮则释放
		for (int i = 0; i < m_loadedMats.Count; i++)
		{
			AppMgr.ResourceMgr.UnloadAsset(m_loadedMats[i], 1);
		}
		m_loadedMats.Clear();
	}
}

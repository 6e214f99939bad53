// Stand-in for Time of Day's TOD_Sky: the sky component holding the sun's visibility (0 to 1); Instance is the one that woke last (a destroyed one compares equal to null).
using UnityEngine;

public class TOD_Sky : MonoBehaviour
{
	public static TOD_Sky Instance { get; private set; }

	public float SunVisibility { get; set; } = 1f;

	void Awake()
	{
		Instance = this;
	}
}

/*
 * Remembers a resource path and, when its object is destroyed, asks the resource manager to unload
 * it with count one.
 */
using UnityEngine;

public class RefCounter : MonoBehaviour
{
    private string _filePath;

    public void SetFilePath(string filePath)
    {
        _filePath = filePath;
    }

    public string GetFilePath()
    {
        return _filePath;
    }

    private void OnDestroy()
    {
    	if (AppMgr.ResourceMgr != null)
    	{
    		AppMgr.ResourceMgr.UnloadAsset(_filePath, 1);
    	}
    }
}

/*
 * Writes and reads text files under AppConst.DataPath. Paths are joined by plain concatenation, so
 * relativePath needs a trailing separator; saving replaces any existing file, and reading a
 * missing file gives "".
 */
using UnityEngine;
using System.IO;

public static class FileUtils
{
	public static void SaveLocalFile(string relativePath,string fileName, string fileContent)
	{
		string path = AppConst.DataPath + relativePath; 
		if (!Directory.Exists(path))
		{
			Directory.CreateDirectory(path);
		}
		string filePath = path + fileName; 
		if (File.Exists(filePath))
		{
			File.Delete(filePath);
		}
		File.WriteAllText(filePath , fileContent);
	}


	public static  string ReadLocalFile(string relativePath,string fileName)
	{
		string filePath = AppConst.DataPath + relativePath + fileName;
		if(File.Exists(filePath))
		{
			return File.ReadAllText(filePath);
		}
		return "";
	}
	
}

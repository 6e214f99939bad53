/*
 * Declares the target platforms and the contract that takes an upload map, a delete list and
 * either a platform or a literal remote folder prefix.
 */
using System.Collections.Generic;

public enum Platform
{
    None,
    Windows, 
    Android, 
    iOS
}

public interface IUploader
{
    void UpdateServerFile(Dictionary<string, string> upLoadInfo, List<string> remoteFileInfo, Platform platform);
    void UpdateServerFile(Dictionary<string, string> upLoadInfo, List<string> remoteFileInfo, string platform);
}

// Uploads a local export folder to the OSS bucket stand-in, as the editor menu does:
//   dotnet run --project 001_Uploader/Example -- <platform or remote folder> <local folder> <update-version file> <version file>
// The bucket is the folder named by OSS_BUCKET_DIR (default ./oss-bucket), served on 127.0.0.1.
using System;
using System.IO;
using Stubs;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 4)
        {
            Console.Error.WriteLine("usage: Example <Windows|Android|iOS|None or remote folder/> <local folder> <update-version file> <version file>");
            return 2;
        }
        string bucket = Environment.GetEnvironmentVariable("OSS_BUCKET_DIR");
        if (string.IsNullOrEmpty(bucket))
            Environment.SetEnvironmentVariable("OSS_BUCKET_DIR", bucket = Path.GetFullPath("oss-bucket"));
        Directory.CreateDirectory(bucket);
        UnityEngine.Application.dataPath = Path.Combine(AppContext.BaseDirectory, "Assets");

        using (var server = new FileServer(bucket))
        {
            UploadMgr.OssUrl = server.Url;
            string local = Path.GetFullPath(args[1]).TrimEnd('/') + "/";
            if (Array.IndexOf(Enum.GetNames(typeof(Platform)), args[0]) >= 0)
                UploadMgr.UploadAllFile((Platform)Enum.Parse(typeof(Platform), args[0]), local, args[2], args[3]);
            else
                UploadMgr.UploadAllFile(args[0], local, args[2], args[3]);
        }
        return 0;
    }
}

/*
 * Tests UploadMgr against a local folder that plays the role of the OSS bucket, served over HTTP
 * by a FileServer. The static constructor sets Application.dataPath once, to a project folder that
 * has a space in its path and holds a copy of the uploader; the instance constructor gives each
 * test its own root with a local output folder, a bucket folder and a version file. Local and
 * Bucket write files into the two folders, and Uploaded lists what landed in the bucket. Uploads
 * are compared against the manifest already in the bucket, and files go up under names carrying
 * their MD5.
 */
using System;
using System.IO;
using Stubs;
using Xunit;

public class UploadMgrTests : IDisposable
{
    static UploadMgrTests()
    {
        // AliyunUploader reads the uploader folder once, from the parent of dataPath: here a
        // project folder whose path holds a space.
        string project = Path.Combine(AppContext.BaseDirectory, "my project");
        string uploader = "AliyunUploader/Uploader/AliyunOssUploader.exe";
        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(project, uploader)));
        File.Copy(Path.Combine(AppContext.BaseDirectory, uploader), Path.Combine(project, uploader), true);
        UnityEngine.Application.dataPath = Path.Combine(project, "Assets");
    }

    /// <summary>
    /// A fresh root per test instance keeps each test's output and bucket separate.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid().ToString("N"));
    readonly string local;
    readonly string bucket;
    readonly FileServer server;

    public UploadMgrTests()
    {
        local = Path.Combine(root, "out") + "/";
        bucket = Path.Combine(root, "bucket");
        Directory.CreateDirectory(local);
        Directory.CreateDirectory(bucket);
        // The variable is set before the server starts, pointing the uploader at this test's
        // bucket folder.
        Environment.SetEnvironmentVariable("OSS_BUCKET_DIR", bucket);
        server = new FileServer(bucket);
        UploadMgr.OssUrl = server.Url;
        File.WriteAllText(local + "version.txt", "1.0.2");
    }

    public void Dispose()
    {
        server.Dispose();
        Directory.Delete(root, true);
    }

    void Local(string name, string content)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(local + name));
        File.WriteAllText(local + name, content);
    }

    void Bucket(string name, string content)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(bucket, name)));
        File.WriteAllText(Path.Combine(bucket, name), content);
    }

    string[] Uploaded()
    {
        // Paths are made relative and sorted by ordinal order so the arrays can be compared
        // exactly.
        string[] files = Array.ConvertAll(Directory.GetFiles(bucket, "*", SearchOption.AllDirectories), f => Path.GetRelativePath(bucket, f));
        Array.Sort(files, StringComparer.Ordinal);
        return files;
    }

    [Fact]
    public void UploadsNewAndChangedEntriesUnderTheirMd5Names()
    {
        Local("ui/main.png", "main");
        Local("ui/same.png", "same");
        Local("lua/changed.bytes", "changed");
        // Manifest lines read path|md5|size; main.png is new, same.png matches the bucket's
        // manifest and changed.bytes has a new MD5.
        Local("files.txt", "ui/main.png|abc|4\nui/same.png|s1|4\nlua/changed.bytes|new|7\n");
        Bucket("windows_test/files.txt", "ui/same.png|s1|4\nlua/changed.bytes|old|7\n");

        UploadMgr.UploadAllFile(Platform.Windows, local, "version.txt", "files.txt");

        // Only the new and changed entries go up, under their MD5 names; the unchanged file is
        // skipped and the local manifest is copied over the bucket's.
        Assert.Equal(new[] { "windows_test/files.txt", "windows_test/lua/changed.new.bytes", "windows_test/ui/main.abc.png" }, Uploaded());
        Assert.Equal("main", File.ReadAllText(Path.Combine(bucket, "windows_test/ui/main.abc.png")));
        Assert.Equal("changed", File.ReadAllText(Path.Combine(bucket, "windows_test/lua/changed.new.bytes")));
        Assert.Equal(File.ReadAllText(local + "files.txt"), File.ReadAllText(Path.Combine(bucket, "windows_test/files.txt")));

        // once the bucket's manifest matches, nothing more goes up
        File.Copy(local + "files.txt", Path.Combine(bucket, "windows_test/files.txt"), true);
        int before = Uploaded().Length;
        UploadMgr.UploadAllFile(Platform.Windows, local, "version.txt", "files.txt");
        Assert.Equal(before, Uploaded().Length);
    }

    [Fact]
    public void ManifestSkipsBlankAndBrokenLinesAndKeepsTheFirstDuplicate()
    {
        Local("a.txt", "a");
        // The blank lines and the line without '|' are dropped, and the second line for a.txt is
        // ignored.
        Local("files.txt", "\nbroken line\na.txt|first|1\na.txt|second|1\n\n");

        // A string remote path is used as the remote folder directly.
        UploadMgr.UploadAllFile("custom/", local, "version.txt", "files.txt");

        Assert.Equal(new[] { "custom/a.first.txt", "custom/files.txt" }, Uploaded());
    }

    [Theory]
    [InlineData("version.txt", "")]
    [InlineData("files.txt", "")]
    public void EmptyVersionOrManifestLogsAnErrorAndUploadsNothing(string emptyFile, string content)
    {
        Local("a.txt", "a");
        Local("files.txt", "a.txt|m|1\n");
        // Writing an empty string to one of the two files is the only change between cases.
        File.WriteAllText(local + emptyFile, content);
        var log = new StringWriter();
        TextWriter err = Console.Error, output = Console.Out;
        // Both streams are redirected because the error could go to either; finally restores them.
        Console.SetError(log);
        Console.SetOut(log);
        try { UploadMgr.UploadAllFile(Platform.Android, local, "version.txt", "files.txt"); }
        finally { Console.SetError(err); Console.SetOut(output); }

        Assert.Contains("上传错误", log.ToString());
        // The error message names the empty file.
        Assert.Contains(emptyFile, log.ToString());
        Assert.Empty(Uploaded());
    }

    [Fact]
    public void Md5GoesBeforeTheLastDotOrIsAppended()
    {
        Assert.Equal("ui/main.abc.png", UploadMgr.GetFileNameWithMd5("ui/main.png", "abc"));
        Assert.Equal("README.abc", UploadMgr.GetFileNameWithMd5("README", "abc"));
        // A file whose only dot is its first character gets the MD5 appended rather than put
        // before the dot.
        Assert.Equal(".gitignore.abc", UploadMgr.GetFileNameWithMd5(".gitignore", "abc"));
    }

    [Fact]
    public void EachPlatformHasItsRemoteFolder()
    {
        Assert.Equal("PC_ForceUpdate_test/", UploadMgr.GetRemoteUploadPath(Platform.None));
        Assert.Equal("windows_test/", UploadMgr.GetRemoteUploadPath(Platform.Windows));
        Assert.Equal("ios_test/", UploadMgr.GetRemoteUploadPath(Platform.iOS));
        Assert.Equal("android_test/", UploadMgr.GetRemoteUploadPath(Platform.Android));
        // A value outside the known platforms maps to "err/".
        Assert.Equal("err/", UploadMgr.GetRemoteUploadPath((Platform)9));
    }
}

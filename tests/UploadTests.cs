/*
 * Runs the upload page inside a `Plugin` host against a `WebServer` that serves from a fresh
 * temporary web root. The test then checks three things: which files reach the target folder, the
 * order of the script callbacks the page makes, and the file filter. `StartUpload` registers
 * recording functions on the page window before the app starts, so each callback named in the
 * config lands in `scriptCalls`. xUnit builds a new instance for every test, so each test gets its
 * own folders and an empty call list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Browser;
using Telerik.Windows.Controls;
using Xunit;

public class UploadTests
{
    /// <summary>
    /// Only a path at first; the web server writes under it, and `Directory.CreateDirectory`
    /// creates any missing parent folders.
    /// </summary>
    readonly string webRoot = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// Created at once, so `UserFile` can write into it straight away.
    /// </summary>
    readonly string userFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
    readonly List<string> scriptCalls = new List<string>();

    string UserFile(string name, string content)
    {
        string path = Path.Combine(userFolder, name);
        File.WriteAllText(path, content);
        return path;
    }

    Plugin StartUpload(UploadConfig config)
    {
        foreach (string function in new[] { "started", "uploaded", "finished" })
        {
            // Each recorder logs the function name with its arguments joined by commas, so
            // `uploaded` shows its JSON argument.
            HtmlPage.Window.SetProperty(function, new ScriptObject(arguments =>
            {
                scriptCalls.Add(function + "(" + string.Join(", ", arguments) + ")");
                return null;
            }));
        }
        // The config travels to the app serialized, under the init parameter key `UploadConfig`.
        return new Plugin(new Upload.App(), new Dictionary<string, string> { { "UploadConfig", Upload.Page.Serialize(config) } });
    }

    static RadUpload InputFiles(Plugin plugin)
    {
        return (RadUpload)plugin.App.RootVisual.FindName("InputFiles");
    }

    [Fact]
    public void ChosenFilesArriveInTheTargetFolderAndThePageTellsItsScript()
    {
        var config = new UploadConfig(TestServer.Root + "RadUploadHandler.ashx", "~/UserUploads", "Text files (*.txt)", false, true)
        {
            OnClientFilesUploadStarted = "started",
            OnClientFileUploaded = "uploaded",
            OnClientFilesUploadFinished = "finished"
        };
        using (new WebServer(TestServer.Root, null, webRoot))
        {
            var plugin = StartUpload(config);

            // `b.jpg` fails the `.txt` filter, while `c.TXT` passes, so extension matching must
            // ignore case. With these flags, choosing files is enough to upload them.
            plugin.Do(() => InputFiles(plugin).ChooseFiles(UserFile("a.txt", "first"), UserFile("b.jpg", "image"), UserFile("c.TXT", "third")));
        }

        // Size "5" is the length of "first" and of "third"; `b.jpg` gets no callback at all.
        Assert.Equal(new[]
        {
            "started()",
            "uploaded({\"Extension\":\".txt\",\"Name\":\"a.txt\",\"Size\":\"5\"})",
            "uploaded({\"Extension\":\".TXT\",\"Name\":\"c.TXT\",\"Size\":\"5\"})",
            "finished()"
        }, scriptCalls);
        Assert.Equal("first", File.ReadAllText(Path.Combine(webRoot, "UserUploads", "a.txt")));
        Assert.Equal("third", File.ReadAllText(Path.Combine(webRoot, "UserUploads", "c.TXT")));
        Assert.False(File.Exists(Path.Combine(webRoot, "UserUploads", "b.jpg")));
    }

    [Fact]
    public void ExistingFileIsKeptUnlessOverwriteAndEmptyFunctionNamesCallNothing()
    {
        Directory.CreateDirectory(Path.Combine(webRoot, "Uploads"));
        File.WriteAllText(Path.Combine(webRoot, "Uploads", "a.txt"), "kept");
        var config = new UploadConfig(TestServer.Root + "RadUploadHandler.ashx", "Uploads", "*.txt", false, false)
        {
            OnClientFilesUploadStarted = "",
            OnClientFileUploaded = "uploaded"
        };
        using (new WebServer(TestServer.Root, null, webRoot))
        {
            var plugin = StartUpload(config);
            var upload = InputFiles(plugin);
            plugin.Do(() => upload.ChooseFiles(UserFile("a.txt", "new"), UserFile("b.txt", "new")));
            // No upload has run yet, so nothing has been called so far.
            Assert.Empty(scriptCalls);

            // `OnClientFilesUploadStarted` is empty and no finished function is set, so the only
            // call expected is `uploaded`. The existing `a.txt` also produces no `uploaded` call.
            plugin.Do(upload.StartUpload);
        }

        Assert.Equal(new[] { "uploaded({\"Extension\":\".txt\",\"Name\":\"b.txt\",\"Size\":\"3\"})" }, scriptCalls);
        Assert.Equal("kept", File.ReadAllText(Path.Combine(webRoot, "Uploads", "a.txt")));
        Assert.Equal("new", File.ReadAllText(Path.Combine(webRoot, "Uploads", "b.txt")));
    }

    [Fact]
    public void FilterComesFromTheConfigAndFromScriptThroughMainPage()
    {
        var plugin = StartUpload(new UploadConfig(TestServer.Root + "RadUploadHandler.ashx", "Uploads", "*.txt", false, false));
        var upload = InputFiles(plugin);
        // A filter with no parenthesised part uses the whole text as both description and pattern.
        Assert.Equal("*.txt|*.txt", upload.Filter);

        plugin.CallScriptable("MainPage", "SetAllowedExtensions", "Images (*.png;*.gif)");

        // The text inside the parentheses, `*.png;*.gif`, becomes the pattern.
        Assert.Equal("Images (*.png;*.gif)|*.png;*.gif", upload.Filter);
        // `ChooseFiles` returns the chosen files that the filter kept.
        Assert.Equal(new[] { "b.png", "d.gif" }, upload.ChooseFiles(UserFile("a.txt", ""), UserFile("b.png", ""), UserFile("c.jpg", ""), UserFile("d.gif", "")));
    }
}

// Stand-in for Telerik's RadUpload for Silverlight, which is not available here: only what the upload page calls,
// and the user's part. The user can choose only files that match the Filter's pattern; each chosen file is posted
// to UploadServiceUrl with TargetFolder and OverwriteExistingFiles, at once when IsAutomaticUpload, else when the
// user presses Upload. FileUploaded is raised for each file that the handler took.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;

namespace Telerik.Windows.Controls
{
    public class RadUpload : FrameworkElement
    {
        readonly List<RadUploadSelectedFile> selectedFiles = new List<RadUploadSelectedFile>();

        public string UploadServiceUrl { get; set; }

        public string TargetFolder { get; set; }

        public bool OverwriteExistingFiles { get; set; }

        public bool IsAutomaticUpload { get; set; }

        // The open-file dialog's filter: "description|pattern;pattern".
        public string Filter { get; set; }

        public event EventHandler<UploadStartedEventArgs> UploadStarted;

        public event EventHandler<FileUploadedEventArgs> FileUploaded;

        public event EventHandler UploadFinished;

        // The user choosing files in the open-file dialog, which offers only those that match the filter's pattern.
        // Returns the names of the files chosen.
        public string[] ChooseFiles(params string[] paths)
        {
            var patterns = Filter.Split('|')[1].Split(';')
                .Select(pattern => new Regex("^" + Regex.Escape(pattern.Trim()).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase));
            var chosen = paths.Select(path => new RadUploadSelectedFile(new FileInfo(path)))
                .Where(file => patterns.Any(pattern => pattern.IsMatch(file.Name))).ToList();
            selectedFiles.AddRange(chosen);
            if (IsAutomaticUpload)
            {
                StartUpload();
            }
            return chosen.Select(file => file.Name).ToArray();
        }

        // The Upload button.
        public void StartUpload()
        {
            UploadStarted?.Invoke(this, new UploadStartedEventArgs());
            using (var client = new WebClient())
            {
                foreach (var file in selectedFiles)
                {
                    string url = string.Format("{0}?TargetFolder={1}&OverwriteExistingFiles={2}&FileName={3}",
                        UploadServiceUrl, Uri.EscapeDataString(TargetFolder), OverwriteExistingFiles, Uri.EscapeDataString(file.Name));
                    try
                    {
                        client.UploadData(url, File.ReadAllBytes(file.File.FullName));
                    }
                    catch (WebException)
                    {
                        continue; // the handler refused the file
                    }
                    FileUploaded?.Invoke(this, new FileUploadedEventArgs(file));
                }
            }
            selectedFiles.Clear();
            UploadFinished?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return string.Format("RadUpload {0}: {1} to {2}, filter {3}", Name, TargetFolder, UploadServiceUrl, Filter);
        }
    }

    public class RadUploadSelectedFile
    {
        public RadUploadSelectedFile(FileInfo file)
        {
            File = file;
        }

        public FileInfo File { get; }

        public string Name => File.Name;

        public long Size => File.Length;
    }

    public class UploadStartedEventArgs : EventArgs
    {
    }

    public class FileUploadedEventArgs : EventArgs
    {
        public FileUploadedEventArgs(RadUploadSelectedFile selectedFile)
        {
            SelectedFile = selectedFile;
        }

        public RadUploadSelectedFile SelectedFile { get; }
    }
}

/*
 * Hosts a Telerik RadUpload control in a Silverlight page set up from an UploadConfig, and
 * forwards its upload events to JavaScript functions in the host browser page. The constructor
 * registers the page for script access as "MainPage" and copies the config values onto the
 * InputFiles control. The started, file-uploaded and finished handlers look up window functions by
 * the names held in the config and call them. Each uploaded file's details are passed as JSON.
 * Script can later replace the file filter through SetAllowedExtensions.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using SilverlightApp3.Web;

/// <summary>
/// As a data contract, this can be read from or written to JSON with DataContractJsonSerializer.
/// The three OnClient properties hold names of global script functions, and a null or empty name
/// means no callback is made.
/// </summary>
[DataContract]
public class UploadConfig
{
    public UploadConfig()
    {
    }

    public UploadConfig(string serviceUrl, string targetFolder, string extensions,
                        bool overwrite, bool autoUpload)
    {
        UploadServiceUrl = serviceUrl;
        TargetFolder = targetFolder;
        AllowedExtensions = extensions;
        OverwriteExistingFiles = overwrite;
        IsAutomaticUpload = autoUpload;
    }

    [DataMember]
    public string UploadServiceUrl { get; set; }

    [DataMember]
    public string TargetFolder { get; set; }

    [DataMember]
    public string AllowedExtensions { get; set; }

    [DataMember]
    public bool OverwriteExistingFiles { get; set; }

    [DataMember]
    public bool IsAutomaticUpload { get; set; }

    [DataMember]
    public string OnClientFilesUploadStarted { get; set; }

    [DataMember]
    public string OnClientFileUploaded { get; set; }

    [DataMember]
    public string OnClientFilesUploadFinished { get; set; }
}

namespace Upload
{
    [ScriptableType]
    public partial class Page : UserControl
    {
        private UploadConfig properties;
        public Page(UploadConfig prop)
        {
            InitializeComponent();
            // After this registration, script can call the ScriptableMember methods, such as
            // SetAllowedExtensions, through the name "MainPage".
            HtmlPage.RegisterScriptableObject("MainPage", this);

            properties = prop;
            InputFiles.UploadServiceUrl = properties.UploadServiceUrl;
            InputFiles.TargetFolder = properties.TargetFolder;
            InputFiles.OverwriteExistingFiles = properties.OverwriteExistingFiles;
            InputFiles.IsAutomaticUpload = properties.IsAutomaticUpload;
            InputFiles.Filter = CreateFilter(properties.AllowedExtensions);
        }

        private void RadUpload_FileUploaded(object sender, FileUploadedEventArgs e)
        {
            UploadedFileInfo fileInfo =
                new UploadedFileInfo(e.SelectedFile.Name,
                                     e.SelectedFile.File.Extension,
                                     e.SelectedFile.Size.ToString());

            // This event will be fired for each file uploaded so a file
            // specific details are passed as a parameter.
            // This will only work if the function only accepts one argument.
            InvokeScriptObject(properties.OnClientFileUploaded, Serialize(fileInfo));
        }

        private void RadUpload_UploadFinished(object sender, EventArgs e)
        {
            InvokeScriptObject(properties.OnClientFilesUploadFinished);
        }

        private void RadUpload_UploadStarted(object sender, UploadStartedEventArgs e)
        {
            InvokeScriptObject(properties.OnClientFilesUploadStarted);
        }

        private void InvokeScriptObject(string functionName, params object[] args)
        {
            if (!string.IsNullOrEmpty(functionName))
            {
                // The name is resolved as a property of the browser window, so the callback must
                // be a global function.
                var function = (ScriptObject)HtmlPage.Window.GetProperty(functionName);

                // Because args is a params array, a call with no extra arguments passes an empty
                // array rather than null, so this branch runs for those calls too, with no
                // arguments.
                if (args != null)
                {
                    function.InvokeSelf(args);
                }
                else
                {
                    function.InvokeSelf();
                }
            }
        }

        [ScriptableMember]
        public void SetAllowedExtensions(string extensions)
        {
            InputFiles.Filter = CreateFilter(extensions);
        }

        /// <summary>
        /// Splits on parentheses and uses the text inside them as the pattern. For example, "Images
        /// (*.jpg;*.png)" splits into "Images ", "*.jpg;*.png" and "", which gives "Images
        /// (*.jpg;*.png)|*.jpg;*.png". Text without parentheses, such as "*.txt", gives
        /// "*.txt|*.txt". A null argument throws at Split.
        /// </summary>
        private string CreateFilter(string extensions)
        {
            var exts = extensions.Split(new char[] { '(', ')' });
            string filter;

            if (exts.Length > 1)
            {
                filter = string.Format("{0}|{1}", extensions, exts[1]);
            }
            else
            {
                filter = string.Format("{0}|{1}", extensions, exts[0]);
            }
            return filter;
        }

        public static string Serialize<T>(T objectToSerialize)
        {
            // The serializer is built from the runtime type, so a derived object is written with
            // its own data members.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(objectToSerialize.GetType());

            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, objectToSerialize);
            string json = System.Text.Encoding.UTF8.GetString(stream.ToArray(), 0, (int)stream.Length);

            return json;
        }

        public static T Deserialize<T>(string objectToDeserialize) where T : new()
        {
            // This instance only supplies the type for the serializer, and ReadObject's result
            // then replaces it.
            T result = new T();

            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(objectToDeserialize));

            DataContractJsonSerializer serializer = new DataContractJsonSerializer(result.GetType());

            result = (T)serializer.ReadObject(stream);

            return result;
        }
    }
}

/*
 * Carries one uploaded file's name, extension and size, all as strings, marked as a data contract
 * whose three properties are serialized data members.
 */
using System.Runtime.Serialization;

namespace SilverlightApp3.Web
{
    [DataContract]
    public class UploadedFileInfo
    {
        public UploadedFileInfo(string name, string extension, string size)
        {
            Name = name;
            Extension = extension;
            Size = size;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public string Size { get; set; }
    }
}

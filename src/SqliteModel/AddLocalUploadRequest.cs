/*
 * Describes one file to upload: its full source path, a cloud subfolder, free-form metadata, and
 * the UploadData and UploadTarget details that go with it.
 */
using System.Collections.Generic;
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    public class AddLocalUploadRequest
    {
        public string SourceFullFilePath { get; set; }
        public string CloudSubFolder { get; set; }
        public Dictionary<string, object> Metadata { get; set; }
        public UploadData UploadData { get; set; }
        public UploadTarget UploadTarget { get; set; }
    }
}

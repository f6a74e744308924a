/*
 * User settings marked for a JSON store, plus a small message type for updating the last source
 * folder. Default only sets AutoUploadRawfiles to false, which is its type default anyway, so the
 * string fields start null.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.Util
{
	
	[SerializedToJsonDb]
	public class ICAgentUserSettings  
	{
	    public string CloudBaseFolderName { get; set; }
		public string CloudBaseFolderAssetId { get; set; }
		public string LastSourceFolder { get; set; }
		public bool AutoUploadRawfiles { get; set; }
		/// <summary>
		/// This is nullable here but a plain bool in UpdateUserSettingsLastSourceFolderSM, so null
		/// cannot arrive through that type.
		/// </summary>
		public bool? FileUpload { get; set; }

        public static ICAgentUserSettings Default()
        {
            return new ICAgentUserSettings()
            {
                AutoUploadRawfiles = false
            };
        }

    }

	public class UpdateUserSettingsLastSourceFolderSM
	{
		public string LastSourceFolder { get; set; }
		public bool FileUpload { get; set; }
	}

}

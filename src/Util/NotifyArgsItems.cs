/*
 * Payload classes passed with notifications about user linking, uploads, connection state,
 * versions, instrument configuration and service bundles. Most are plain property bags. Only the
 * two upload completion classes derive from EventArgs, and several classes carry no data, so their
 * type alone is the message. Some pairs share the same shape, such as LinkUserRemoteEvent and
 * NotifyRemoteLinkUserEventArgs, and changing one leaves the other as it was.
 */
using System;
using System.Collections.Generic;
using Brimerel.Agent.Service.Model.Util;
using Brimerel.Agent.Service.Model.SqliteModel;
using Brimerel.Agent.Service.Model.General;

namespace Brimerel.Agent.Service.Model.Util
{
    public class LinkUserRemoteEvent
    {
        public string UserName { get; set; }
        public bool CommandInvokedFromSubscribe { get; set; }
    }

    public class LinkAdminUserEvent
    {
        public string UserName { get; set; }
        public bool CommandInvokedFromSubscribe { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Progress report for one upload. UploadTarget is nullable here, unlike in
    /// AddLocalUploadRequest, so a report can carry no target.
    /// </summary>
    public class UploadProgressItem
    {
        public UploadProgressType ProgressType { get; set; }
        public int PendingUploadCount { get; set; }
        public UploadTarget? UploadTarget { get; set; }
        public UploadData UploadData { get; set; }
        public FileUploadProgressData FileProgress { get; set; }
        public List<string> Warnings { get; set; }

        //Serialized UploadData and lined up with UploadTarget
        public string UploadDataString { get; set; }
    }

    /// <summary>
    /// Details attached to an upload, mostly about a service bundle: who requested it, its
    /// generation warnings and time in minutes, its name, a share type and a signature queue id.
    /// </summary>
    public class UploadData {
        public string ServiceBundleRequestedByUserName { get; set; }
        public string ServiceBundleRequestedByPrincipalId { get; set; }
        public List<string> GenerationWarnings { get; set; }
        public double GenerationTimeMinutes { get; set; }
        public string ServiceBundleName { get; set; }
        public string ShareWithServiceType { get; set; }
        public string SignatureBroadcastQueueId { get; set; }
    }

    public class FileUploadProgressData
    {
        /// <summary>
        /// SourceFileFullPath is get-only and set only here. The byte counts and PercentDone are
        /// separate setters, and nothing here derives one from the other, so a producer reporting
        /// 512 of 2048 bytes must set PercentDone to 25 itself.
        /// </summary>
        public FileUploadProgressData(string sourceFileFullPath)
        {
            SourceFileFullPath = sourceFileFullPath;
        }

        public string SourceFileFullPath { get; }
        public long TransferredBytes { get; set; }
        public long TotalBytes { get; set; }
        public int PercentDone { get; set; }
        public string Error { get; set; }
        public long Id { get; set; }
    }

    /// <summary>
    /// A one-field wrapper, passed inside NotifyAcquisitionStatusEventArgs.Status.
    /// </summary>
    public class IsAcquisitionServiceConnected
    {
        public bool IsConnected { get; set; }
    }

    public class ConnectedStatus
    {
        public bool isCloudConnectAllowed { get; set; }
    }

    public class NotifyConnectionStatusEventArgs
    {
        public ConnectionType ConnectionType { get; set; }
        public ConnectionStatus ConnectionStatus { get; set; }
    }

    public class NotifyAcquisitionStatusEventArgs 
    {
        public IsAcquisitionServiceConnected Status { get; set; }
    }
   

    /// <summary>
    /// Pairs a NotifyItem with a display color.
    /// </summary>
    public class NotifyEventArgs
    {
        public NotifyItem NotifyItem { get; set; }
        public ProgressNotifyColor Color { get; set; }
    }
    
    public class NotifyRemoteLinkUserEventArgs
    {
        public string UserName { get; set; }
        public bool CommandInvokedFromSubscribe { get; set; }
    }

    public class NotifyAdminUserLinkEventArgs
    {
        public string UserName { get; set; }
        public bool CommandInvokedFromSubscribe { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class NotifyNewVersionEventArgs
    {
        /// <summary>
        /// Stores the passed ServiceInfo reference as it is, so no copy is made.
        /// </summary>
        public NotifyNewVersionEventArgs(Util.ServiceInfo AgentServiceInfo)
        {
            this.ServiceInfo = AgentServiceInfo;
        }

        public Util.ServiceInfo ServiceInfo { get; set; }
    }

    public class NotifyInstConfigChangedArgs
    {
        /// <summary>
        /// Keeps the caller's list itself, so later changes to that list show through
        /// InstConfigArgs.
        /// </summary>
        public NotifyInstConfigChangedArgs(List<LocalInstrumentConfiguration> InstConfig)
        {
            InstConfigArgs = InstConfig;
        }

        public List<LocalInstrumentConfiguration> InstConfigArgs { get; set; }
    }

	public class NotifyRemoteUnlinkUserEventArgs
	{
        public bool IsActive { get; set; }
	}
    public class NotifyRenameInstrumentEventArgs
    {
        public string InstrumentName { get; set; }
    }

	/// <summary>
	/// Service bundle status, with both HistoryDate and HistoryDateString held as text; the file
	/// progress and upload flag travel with the status strings.
	/// </summary>
	public class NotifyServiceBundleStatusEventArgs
	{
		public string ServiceBundleStatus { get; set; }
		public string Type { get; set; }
		public string ServiceBundleName { get; set; }
		public string ServiceBundleFullPath { get; set; }
		public string Error { get; set; }
        public List<string> Warnings { get; set; }
        public FileUploadProgressData FileUploadProgressData { get; set; }
	    public bool IsUploaded { get; set; }
		public string HistoryDate { get; set; }
        public string HistoryDateString { get; set; }
		
	}

	public class NotifyShowRestartUploadButtonEventArgs
	{
	}

	public class NotifyUnlinkUserEventArgs
	{
	}

    public class NotifyUnRegisterArgs
    {
    }

    public class NotifyServerForceDisconnectArgs
	{
		
	}

    /// <summary>
    /// Holds the authorized user's email id and first and last names.
    /// </summary>
    public class NotifyNaaAuthorizedArgs //AuthTokenPair
    {
        public string UserEmailId { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
    }

    public class NotifyNaaAuthorizationArgs
    {
        public string authorizationUrl { get; set; }
    }

    public class NotifyUpgradeProgressEventArgs
    {
        /// <summary>
        /// Wraps one AgentUpgradeStatus value passed in by the caller.
        /// </summary>
        public NotifyUpgradeProgressEventArgs(AgentUpgradeStatus upgradeProgress)
        {
            UpgradeProgress = upgradeProgress;
        }

        public AgentUpgradeStatus UpgradeProgress { get; set; }
    }
    
    public class NotifyUploadProgressEventArgs
    {
        public UploadProgressItem UploadProgressItem { get; set; }
    }

    /// <summary>
    /// The old and new roles travel as strings rather than as LocalInstUserRole values.
    /// </summary>
    public class NotifyUserRoleChangeEventArgs
    {
        public string UserName { get; set; }
        public string OldRole { get; set; }
        public string NewRole { get; set; }
    }

    /// <summary>
    /// Has the same three members as UploadCompleteEventArgs below, but the two are distinct types,
    /// so a handler for one does not receive the other.
    /// </summary>
    public class ServiceBundleUploadCompleteEventArgs : EventArgs
    {
        public LocalUploadRequest UploadRequest { get; set; }
        public Exception Exception { get; set; }
        public string UploadFailureError { get; set; }

    }

    public class UploadCompleteEventArgs: EventArgs
    {
        public LocalUploadRequest UploadRequest { get; set; }
        public Exception Exception { get; set; }
        public string UploadFailureError { get; set; }
    }
   
}

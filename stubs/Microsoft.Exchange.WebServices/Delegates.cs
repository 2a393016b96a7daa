// Stand-in for the Exchange Web Services managed API (Microsoft.Exchange.WebServices.Data), as far
// as the code reads and writes a mailbox's delegates. No server: the delegates of each mailbox are
// kept in memory for the life of the process, keyed by the mailbox's SMTP address. Responses are
// shaped as the service gives them: one response per delegate user, Result Success, or Error with
// an error code and message (a delegate added twice, or updated while not a delegate).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion { Exchange2007_SP1 = 0, Exchange2010 = 1, Exchange2010_SP1 = 2, Exchange2010_SP2 = 3, Exchange2013 = 4 }

    public enum MeetingRequestsDeliveryScope { DelegatesOnly = 0, DelegatesAndMe = 1, DelegatesAndSendInformationToMe = 2, NoForward = 3 }

    public enum DelegateFolderPermissionLevel { None = 0, Editor = 1, Reviewer = 2, Author = 3, Custom = 4 }

    public enum ServiceResult { Success = 0, Warning = 1, Error = 2 }

    public enum ServiceError { NoError = 0, ErrorDelegateAlreadyExists = 1, ErrorNotDelegate = 2 }

    public class ExchangeCredentials
    {
        internal ExchangeCredentials(ICredentials credentials) { Credentials = credentials; }
        internal ICredentials Credentials { get; private set; }

        public static implicit operator ExchangeCredentials(NetworkCredential credentials)
        {
            return new ExchangeCredentials(credentials);
        }
    }

    public class Mailbox
    {
        public Mailbox() { }
        public Mailbox(string smtpAddress) { Address = smtpAddress; }

        public string Address { get; set; }

        public static implicit operator Mailbox(string smtpAddress) { return new Mailbox(smtpAddress); }
        public override string ToString() { return Address ?? ""; }
    }

    public sealed class UserId
    {
        public UserId() { }
        public UserId(string primarySmtpAddress) { PrimarySmtpAddress = primarySmtpAddress; }
        public string PrimarySmtpAddress { get; set; }
    }

    public sealed class DelegatePermissions
    {
        public DelegateFolderPermissionLevel CalendarFolderPermissionLevel { get; set; }
        public DelegateFolderPermissionLevel TasksFolderPermissionLevel { get; set; }
        public DelegateFolderPermissionLevel InboxFolderPermissionLevel { get; set; }
        public DelegateFolderPermissionLevel ContactsFolderPermissionLevel { get; set; }
        public DelegateFolderPermissionLevel NotesFolderPermissionLevel { get; set; }
        public DelegateFolderPermissionLevel JournalFolderPermissionLevel { get; set; }
    }

    public sealed class DelegateUser
    {
        public DelegateUser() { Permissions = new DelegatePermissions(); UserId = new UserId(); }
        public DelegateUser(string primarySmtpAddress) : this() { UserId.PrimarySmtpAddress = primarySmtpAddress; }

        public UserId UserId { get; private set; }
        public DelegatePermissions Permissions { get; private set; }
        public bool ReceiveCopiesOfMeetingMessages { get; set; }
        public bool ViewPrivateItems { get; set; }

        internal DelegateUser Copy(bool withPermissions)
        {
            DelegateUser c = new DelegateUser(UserId.PrimarySmtpAddress);
            c.ReceiveCopiesOfMeetingMessages = ReceiveCopiesOfMeetingMessages;
            c.ViewPrivateItems = ViewPrivateItems;
            if (withPermissions)
            {
                c.Permissions.CalendarFolderPermissionLevel = Permissions.CalendarFolderPermissionLevel;
                c.Permissions.TasksFolderPermissionLevel = Permissions.TasksFolderPermissionLevel;
                c.Permissions.InboxFolderPermissionLevel = Permissions.InboxFolderPermissionLevel;
                c.Permissions.ContactsFolderPermissionLevel = Permissions.ContactsFolderPermissionLevel;
                c.Permissions.NotesFolderPermissionLevel = Permissions.NotesFolderPermissionLevel;
                c.Permissions.JournalFolderPermissionLevel = Permissions.JournalFolderPermissionLevel;
            }
            return c;
        }
    }

    public class ServiceResponse
    {
        internal ServiceResponse(ServiceError errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            Result = errorCode == ServiceError.NoError ? ServiceResult.Success : ServiceResult.Error;
        }

        public ServiceResult Result { get; private set; }
        public ServiceError ErrorCode { get; private set; }
        public string ErrorMessage { get; private set; }
    }

    public sealed class DelegateUserResponse : ServiceResponse
    {
        internal DelegateUserResponse(DelegateUser delegateUser, ServiceError errorCode, string errorMessage)
            : base(errorCode, errorMessage)
        {
            DelegateUser = delegateUser;
        }

        public DelegateUser DelegateUser { get; private set; }
    }

    public sealed class DelegateInformation
    {
        internal DelegateInformation(Collection<DelegateUserResponse> responses, MeetingRequestsDeliveryScope scope)
        {
            DelegateUserResponses = responses;
            MeetingRequestsDeliveryScope = scope;
        }

        public Collection<DelegateUserResponse> DelegateUserResponses { get; private set; }
        public MeetingRequestsDeliveryScope MeetingRequestsDeliveryScope { get; private set; }
    }

    public class ServiceResponseException : Exception
    {
        public ServiceResponseException(ServiceResponse response) : base(response.ErrorMessage) { Response = response; }
        public ServiceResponse Response { get; private set; }
        public ServiceError ErrorCode { get { return Response.ErrorCode; } }
    }

    public sealed class ExchangeService
    {
        sealed class MailboxDelegates
        {
            public MeetingRequestsDeliveryScope Scope = MeetingRequestsDeliveryScope.DelegatesAndSendInformationToMe;
            public readonly List<DelegateUser> Users = new List<DelegateUser>();
        }

        static readonly Dictionary<string, MailboxDelegates> store = new Dictionary<string, MailboxDelegates>(StringComparer.OrdinalIgnoreCase);

        public ExchangeService() : this(ExchangeVersion.Exchange2010_SP2) { }
        public ExchangeService(ExchangeVersion requestedServerVersion) { RequestedServerVersion = requestedServerVersion; }

        public ExchangeVersion RequestedServerVersion { get; private set; }
        /// <summary>
        /// Url, Credentials and UseDefaultCredentials are never read in this stub, so calls succeed
        /// with none of them set. The real ExchangeService throws when Url is unset (and
        /// autodiscover was not run).
        /// </summary>
        public Uri Url { get; set; }
        public ExchangeCredentials Credentials { get; set; }
        public bool UseDefaultCredentials { get; set; }

        static MailboxDelegates For(Mailbox mailbox)
        {
            MailboxDelegates d;
            if (!store.TryGetValue(mailbox.Address ?? "", out d)) store[mailbox.Address ?? ""] = d = new MailboxDelegates();
            return d;
        }

        static DelegateUser Find(MailboxDelegates d, DelegateUser user)
        {
            return d.Users.FirstOrDefault(u => string.Equals(u.UserId.PrimarySmtpAddress, user.UserId.PrimarySmtpAddress, StringComparison.OrdinalIgnoreCase));
        }

        public DelegateInformation GetDelegates(Mailbox mailbox, bool includePermissions)
        {
            lock (store)
            {
                MailboxDelegates d = For(mailbox);
                Collection<DelegateUserResponse> responses = new Collection<DelegateUserResponse>();
                foreach (DelegateUser u in d.Users)
                    responses.Add(new DelegateUserResponse(u.Copy(includePermissions), ServiceError.NoError, null));
                return new DelegateInformation(responses, d.Scope);
            }
        }

        /// <summary>
        /// This stub checks no arguments. An empty user list just returns no responses, and the
        /// scope is still stored. The managed API throws ArgumentException for an empty delegate
        /// collection.
        /// </summary>
        public Collection<DelegateUserResponse> AddDelegates(Mailbox mailbox, MeetingRequestsDeliveryScope? meetingRequestsDeliveryScope, params DelegateUser[] delegateUsers)
        {
            return Change(mailbox, meetingRequestsDeliveryScope, delegateUsers, true);
        }

        public Collection<DelegateUserResponse> UpdateDelegates(Mailbox mailbox, MeetingRequestsDeliveryScope? meetingRequestsDeliveryScope, params DelegateUser[] delegateUsers)
        {
            return Change(mailbox, meetingRequestsDeliveryScope, delegateUsers, false);
        }

        static Collection<DelegateUserResponse> Change(Mailbox mailbox, MeetingRequestsDeliveryScope? scope, DelegateUser[] users, bool add)
        {
            lock (store)
            {
                MailboxDelegates d = For(mailbox);
                if (scope.HasValue) d.Scope = scope.Value;
                Collection<DelegateUserResponse> responses = new Collection<DelegateUserResponse>();
                foreach (DelegateUser u in users)
                {
                    DelegateUser existing = Find(d, u);
                    if (add && existing != null)
                        responses.Add(new DelegateUserResponse(null, ServiceError.ErrorDelegateAlreadyExists, "The delegate already exists in the delegate list."));
                    else if (!add && existing == null)
                        responses.Add(new DelegateUserResponse(null, ServiceError.ErrorNotDelegate, "The specified user is not a delegate for the mailbox."));
                    else
                    {
                        if (existing != null) d.Users.Remove(existing);
                        d.Users.Add(u.Copy(true));
                        responses.Add(new DelegateUserResponse(u.Copy(true), ServiceError.NoError, null));
                    }
                }
                return responses;
            }
        }
    }
}

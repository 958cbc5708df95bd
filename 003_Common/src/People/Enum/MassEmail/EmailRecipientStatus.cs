namespace CymeZa.Common.People.Enum.MassEmail
{
  using System;

  /// <summary>
  /// Member values run from 1 to 11 in declaration order. The number on the second line of several
  /// summaries, such as 290 or 306, is not the member's value and must not be used in its place.
  /// Sent is 8, after the failure members, so value order is not an order of success; test for
  /// specific members rather than comparing ranges. AddressNotFoundUnlisted, Unsubscribed and
  /// Duplicate follow Sent at 9 to 11 and also describe mail that was not delivered.
  /// default(EmailRecipientStatus) is 0, which is unnamed.
  /// </summary>
  [ Serializable ]
  public enum EmailRecipientStatus
  {
    /// <summary>
    /// E-mail is pending processing.
    /// 0
    /// The MailMessage will be sent. We return this EmailStatus to users when they've submitted their e-mail for delivery, but their trigger process hasn't yet executed.
    /// </summary>
    Pending = 1,

    /// <summary>
    /// E-mail has been received.
    /// 3
    /// The message was received by the IMAP or POP3 server. Note that this EmailStatus is not considered successful delivery, but it indicates that the e-mail you sent may finish processing soon. You will receive an e-mail if the message cannot be delivered. Much of the time, this status indicates that the e-mail has finished processing and has been sent, however we are unable to retrieve the e-mail delivery notification, so the NotificationId and NotificationDate will be unavailable for this message.
    /// </summary>
    Received = 2,

    /// <summary>
    /// General failure of e-mail (should not show to users).
    /// NULL
    /// There was a general issue processing the e-mail. Please try resending the message. We have this setting to cover all unspecified SocketErrors.
    /// </summary>
    Failed = 3,

    /// <summary>
    /// Syntax of e-mail address is incorrect.
    /// 0
    /// The syntax of the e-mail address you have supplied does not match an email address. Please resend with a corrected email address.
    /// </summary>
    ValidSyntaxFailed = 4,

    /// <summary>
    /// Could not resolve e-mail name (e.g.: email address host is misspelled).
    /// 290
    /// The domain portion of the e-mail could not be matched to a valid DNS name. This may be because the domain does not exist or it may be misspelled. The server responded with:
    /// </summary>
    HostExistsFailed = 5,

    /// <summary>
    /// The server could not be contacted or is not responding (4XX from mail server).
    /// 306
    /// The mail server indicated a temporary mail blockage. The server specifically responded with:
    /// We deal with 1xx and 2xx codes differently
    /// 1xx codes don't make sense unless you're reading a stream of responses and we send one e-mail at a time
    /// </summary>
    HostRespondsFailed = 6,

    /// <summary>
    /// E-mail address does not exist (5XX from mail server).
    /// 305
    /// The mail server reports that the e-mail you are trying to reach does not exist. The mail server specifically responded with:
    /// </summary>
    MailboxExistsFailed = 7,

    /// <summary>
    /// E-mail has been sent.
    /// 1
    /// The message was successfully delivered to the destination mailbox and no further notification should occur. Note: You will occasionally receive return notifications for e-mails you send. Please see the "NotificationId" and "NotificationDate" fields of the email for more information.
    /// </summary>
    Sent = 8,
    
    /// <summary>
    /// The email address you are sending to is not an active or valid address.
    /// </summary>
    AddressNotFoundUnlisted = 9,
    
    /// <summary>
    /// The email address you are sending to is marked Unsubscribed in FellowshipOne.
    /// </summary>
    Unsubscribed = 10,

    /// <summary>
    /// A previous email was sent to the same email address in this batch.
    /// </summary>
    Duplicate = 11
  }
}

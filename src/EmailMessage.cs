/*
 * Message shape: a subject plus an attachment list that starts empty rather than null.
 */
using System.Collections.Generic;
namespace IxvoLio.Abp.EmailFetching;

public class EmailMessage
{
    public string Subject { get; set; }

    public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
}

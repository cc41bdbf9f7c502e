/*
 * Holds the data for one outgoing email, with recipient, sender, subject, body and an API key, all
 * of which must be set when the object is created.
 */
namespace LANBERO.Infrastructure.Emails.Models;

public class EmailMessageContext2
{
    public required string Recipient { get; set; }
    public required string RecipientName { get; set; }
    public required string EmailBody { get; set; }
    public required string ApiKey { get; set; }
    public required string Subject { get; set; }
    public required string SenderEmail { get; set; }
    public required string SenderName { get; set; }
    /// <summary>
    /// Optional, so it can stay null when no plain-text version is given.
    /// </summary>
    public string? PlainTextEmail { get; set; }
}

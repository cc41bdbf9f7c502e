using Messaging.Services;

namespace LANBERO.Infrastructure.Emails.Models;

/// <summary>
/// Empty class for emails that don't require email copy.
/// </summary>
public class EmptyClass
{
    /// <summary>
    /// Exists so generic email code has a model type to use when the email carries no extra
    /// content; it holds no state.
    /// </summary>
    public EmptyClass() { }
}

/// <summary>
/// Represents the context needed for sending an email with essential information and configuration.
/// </summary>
public class EmailContext
{
    /// <summary>
    /// The message service.
    /// </summary>
    public MessageService MessageService { get; set; } = null!;

    /// <summary>
    /// SendGrid configuration settings.
    /// </summary>
    public SendGridConfig SendGrid { get; set; } = null!;

    /// <summary>
    /// The content of the email body.
    /// </summary>
    public required string EmailBody { get; set; } = null!;

    /// <summary>
    /// The display name of the email recipient.
    /// </summary>
    public required string RecipientName { get; set; } = null!;

    /// <summary>
    /// The email's subject line.
    /// </summary>
    public required string Subject { get; set; } = null!;

    /// <summary>
    /// The recipient's email address.
    /// </summary>
    public required string Recipient { get; set; } = null!;
}

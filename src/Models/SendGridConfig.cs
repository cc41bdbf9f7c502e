/*
 * Holds SendGrid settings. Only the API key and sender email must be set, and the other values can
 * stay null.
 */
namespace LANBERO.Infrastructure.Emails.Models;

public class SendGridConfig
{
    public required string ApiKey { get; set; }
    public required string SenderEmail { get; set; }
    public string? SenderName { get; set; }
    public string? EmailBaseLink { get; set; }
    public string? DefaultRecipient { get; set; }
}

namespace LANBERO.Domain.Services;

/// <summary>
/// SendGrid configuration settings used to send emails.
/// </summary>
public interface ISendGridConfig
{
    /// <summary>
    /// Gets the SendGrid API key.
    /// </summary>
    string ApiKey { get; }

    /// <summary>
    /// Gets the logo link.
    /// </summary>
    string LogoLink { get; }

    /// <summary>
    /// Gets the Icon.
    /// </summary>
    string Icon { get; }

    /// <summary>
    /// Gets the icon title.
    /// </summary>
    string IconTitle { get; }

    /// <summary>
    /// Gets the company title.
    /// </summary>
    string CompanyTitle { get; }

    /// <summary>
    /// Gets the sender name used in emails.
    /// </summary>
    string SenderName { get; }

    /// <summary>
    /// Gets the sender email address.
    /// </summary>
    string SenderEmail { get; }

    /// <summary>
    /// Gets the default recipient email address.
    /// </summary>
    string DefaultRecipient { get; }

    /// <summary>
    /// Gets the base link for email content.
    /// </summary>
    string EmailBaseLink { get; }
}

using LANBERO.Domain.Services;
using Microsoft.Extensions.Configuration;

namespace LANBERO.Infrastructure.Emails;

/// <summary>
/// Provides SendGrid configuration settings by retrieving values from the application's configuration.
/// </summary>
public class SendGridConfig : ISendGridConfig
{
    /// <summary>
    /// The configuration is read on every property access, so a value changed in a reloadable
    /// configuration source shows up on the next read.
    /// </summary>
    private readonly IConfiguration configuration;

    /// <summary>
    /// Initializes a new instance of the <see cref="SendGridConfig"/> class.
    /// </summary>
    /// <param name="configuration">The configuration source.</param>
    public SendGridConfig(IConfiguration configuration)
    {
        // Every property below falls back to an empty string when its key is missing, so callers
        // never see null but also get no error for an absent setting.
        this.configuration = configuration;
    }

    /// <summary>
    /// Gets the SendGrid API key.
    /// </summary>
    public string ApiKey => configuration["SendGridConfig:APiKey"] ?? "";

    /// <summary>
    /// Gets the logo link.
    /// </summary>
    public string LogoLink => configuration["SendGridConfig:EmailBaseLink"] ?? "";

    /// <summary>
    /// Gets the Icon.
    /// </summary>
    public string Icon => configuration["SendGridConfig:Logo"] ?? "";

    /// <summary>
    /// Gets the icon title.
    /// </summary>
    public string IconTitle => configuration["SendGridConfig:CompanyTitle"] ?? "";

    /// <summary>
    /// Gets the company title.
    /// </summary>
    public string CompanyTitle => configuration["SendGridConfig:CompanyTitle"] ?? "";

    /// <summary>
    /// Gets the sender name used in emails.
    /// </summary>
    public string SenderName => configuration["SendGridConfig:SenderName"] ?? "";

    /// <summary>
    /// Gets the sender email address.
    /// </summary>
    public string SenderEmail => configuration["SendGridConfig:SenderEmail"] ?? "";

    /// <summary>
    /// Gets the default recipient email address.
    /// </summary>
    public string DefaultRecipient => configuration["SendGridConfig:DefaultRecipient"] ?? "";

    /// <summary>
    /// Gets the base link for email content.
    /// </summary>
    public string EmailBaseLink => configuration["SendGridConfig:EmailBaseLink"] ?? "";
}

/*
 * Builds SendGrid settings from command-line arguments and prints every ISendGridConfig property.
 * It then copies the sender and recipient values into an EmailContext with a new MessageService
 * and prints a one-line summary.
 */
using LANBERO.Domain.Services;
using LANBERO.Infrastructure.Emails.Models;
using Messaging.Services;
using Microsoft.Extensions.Configuration;

var configuration = new ConfigurationBuilder().AddCommandLine(args).Build();
ISendGridConfig settings = new LANBERO.Infrastructure.Emails.SendGridConfig(configuration);
// Reflection runs over the interface rather than the class, so only its nine properties print,
// each read through its getter.
foreach (var property in typeof(ISendGridConfig).GetProperties())
    Console.WriteLine($"{property.Name}: {property.GetValue(settings)}");

var email = new EmailContext
{
    MessageService = new MessageService(),
    SendGrid = new LANBERO.Infrastructure.Emails.Models.SendGridConfig
    {
        ApiKey = settings.ApiKey,
        SenderEmail = settings.SenderEmail,
        SenderName = settings.SenderName,
        EmailBaseLink = settings.EmailBaseLink,
        DefaultRecipient = settings.DefaultRecipient,
    },
    Recipient = settings.DefaultRecipient,
    RecipientName = configuration["RecipientName"] ?? "",
    Subject = configuration["Subject"] ?? "",
    EmailBody = configuration["EmailBody"] ?? "",
};
Console.WriteLine($"To {email.RecipientName} <{email.Recipient}> from {email.SendGrid.SenderName} <{email.SendGrid.SenderEmail}>: {email.Subject}");

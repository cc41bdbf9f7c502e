namespace Messaging.Services;

/// <summary>
/// The message service that an <see cref="LANBERO.Infrastructure.Emails.Models.EmailContext"/> carries.
/// </summary>
public class MessageService
{
}

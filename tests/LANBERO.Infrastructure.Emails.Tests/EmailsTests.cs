/*
 * Checks the configuration-backed SendGridConfig and the email models. The first test pins which
 * SendGridConfig key feeds each interface property, the empty default for a missing key, and that
 * values are read again after construction. The second lists, for each model type, which
 * properties are marked required.
 */
using System.Runtime.CompilerServices;
using LANBERO.Domain.Services;
using LANBERO.Infrastructure.Emails.Models;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace LANBERO.Infrastructure.Emails.Tests;

public class EmailsTests
{
    [Fact]
    public void SendGridConfigReadsEachKeyOnEveryAccess()
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["SendGridConfig:ApiKey"] = "key",
            ["SendGridConfig:EmailBaseLink"] = "https://base",
            ["SendGridConfig:Logo"] = "logo.png",
            ["SendGridConfig:CompanyTitle"] = "Company",
            ["SendGridConfig:SenderName"] = "Sender",
            ["SendGridConfig:SenderEmail"] = "sender@example.com",
        }).Build();
        ISendGridConfig config = new Emails.SendGridConfig(configuration);

        // LogoLink returns the EmailBaseLink value, Icon reads the Logo key, and IconTitle repeats
        // CompanyTitle. The absent DefaultRecipient key yields an empty string.
        Assert.Equal(
            new[] { "key", "https://base", "logo.png", "Company", "Company", "Sender", "sender@example.com", "", "https://base" },
            new[] { config.ApiKey, config.LogoLink, config.Icon, config.IconTitle, config.CompanyTitle, config.SenderName, config.SenderEmail, config.DefaultRecipient, config.EmailBaseLink });

        // Changing the key after construction shows the value is not cached.
        configuration["SendGridConfig:DefaultRecipient"] = "to@example.com";
        Assert.Equal("to@example.com", config.DefaultRecipient);
    }

    [Theory]
    [InlineData(typeof(EmailMessageContext2), "Recipient,RecipientName,EmailBody,ApiKey,Subject,SenderEmail,SenderName")]
    [InlineData(typeof(Models.SendGridConfig), "ApiKey,SenderEmail")]
    [InlineData(typeof(EmailContext), "EmailBody,RecipientName,Subject,Recipient")]
    public void OnlyTheRequiredMembersAreRequired(Type model, string required)
    {
        var marked = model.GetProperties()
            .Where(p => p.IsDefined(typeof(RequiredMemberAttribute), false))
            .Select(p => p.Name);
        // Names are compared in the order GetProperties returns them, so order counts as well as
        // membership.
        Assert.Equal(required.Split(','), marked);
    }
}

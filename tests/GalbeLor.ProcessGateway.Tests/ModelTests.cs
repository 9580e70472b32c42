/*
 * These xUnit tests check that the email template keeps each constructor argument as the same
 * object, leaves Cc and Bcc null when they are not passed, and accepts null for every argument.
 * They also check that the stored notification row and the push notification row hold the values
 * assigned to them. The Push alias keeps the push type apart from the other VwNotifications type.
 */
using System;
using System.Collections.Generic;
using GalbeLor.ProcessGateway.Model.Model;
using Xunit;
using Push = GalbeLor.ProcessGateway.PushNotifications.Model;

namespace GalbeLor.ProcessGateway.Tests;

public class ModelTests
{
    [Fact]
    public void EmailKeepsRecipientsAndCopiesAsGiven()
    {
        var to = new[] { "a@x.org" };
        var configuration = new TelvenorEmailTemplateConfiguration();

        var plain = new TelvenorEmailSendTemplate(to, "Subject", "Body", configuration);
        Assert.Same(to, plain.To);
        Assert.Equal("Subject", plain.Subject);
        Assert.Equal("Body", plain.Content);
        Assert.Same(configuration, plain.Configuration);
        Assert.Null(plain.Cc);
        Assert.Null(plain.Bcc);

        var cc = new List<string> { "c@x.org" };
        var withCc = new TelvenorEmailSendTemplate(to, "S", "B", configuration, cc);
        // This change is made after construction and still shows in withCc.Cc, so the email holds
        // the caller's list, not a copy.
        cc.Add("d@x.org");
        Assert.Equal(new[] { "c@x.org", "d@x.org" }, withCc.Cc);
        Assert.Null(withCc.Bcc);

        var bcc = new List<string> { "b@x.org" };
        var withBcc = new TelvenorEmailSendTemplate(to, "S", "B", configuration, cc, bcc);
        Assert.Same(cc, withBcc.Cc);
        Assert.Same(bcc, withBcc.Bcc);

        // Passing null for all six arguments still builds an object.
        var empty = new TelvenorEmailSendTemplate(null, null, null, null, null, null);
        Assert.Null(empty.To);
        Assert.Null(empty.Configuration);
    }

    [Fact]
    public void TemplateConfigurationTravelsWithTheEmail()
    {
        var configuration = new TelvenorEmailTemplateConfiguration { Key = "welcome", LangId = 2, Source = "web" };
        Assert.Null(configuration.KeyValues);
        configuration.KeyValues = new Dictionary<string, string> { ["name"] = "Ana" };

        var email = new TelvenorEmailSendTemplate(new[] { "a@x.org" }, "S", "B", configuration);
        Assert.Equal("welcome", email.Configuration.Key);
        Assert.Equal(2, email.Configuration.LangId);
        Assert.Equal("web", email.Configuration.Source);
        Assert.Equal("Ana", email.Configuration.KeyValues["name"]);
    }

    [Fact]
    public void NotificationHoldsAViewRow()
    {
        var sent = new DateTime(2026, 12, 1);
        var row = new GalbeLor.ProcessGateway.Model.VwNotifications { Type = 3, SendDate = sent, IsRead = true };
        // The cast lets Type be compared with the int 3.
        Assert.Equal(3, (int)row.Type);
        Assert.Equal(sent, row.SendDate);
        // Setting IsRead to true does not fill in ReadDate.
        Assert.Null(row.ReadDate);
    }

    [Fact]
    public void PushNotificationStartsUnsetAndHoldsValues()
    {
        var push = new Push.VwNotifications();
        Assert.Null(push.Title);
        Assert.False(push.IsRead);
        // An unset SendDate equals DateTime.MinValue.
        Assert.Equal(DateTime.MinValue, push.SendDate);
        push.Type = "alert";
        Assert.Equal("alert", push.Type);
    }
}

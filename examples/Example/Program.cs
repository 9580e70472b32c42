/*
 * Builds a welcome email from a template configuration plus To, Cc and Bcc lists, then prints
 * every field back. It then fills one row of each of the two notification types, a stored
 * notification and a push notification, and prints them. Both types share the name
 * VwNotifications, so each is written with its full namespace.
 */
using System;
using System.Collections.Generic;
using GalbeLor.ProcessGateway.Model.Model;

var configuration = new TelvenorEmailTemplateConfiguration
{
    Key = "welcome",
    LangId = 1,
    Source = "example",
    KeyValues = new Dictionary<string, string> { ["name"] = "Ana" }
};
var email = new TelvenorEmailSendTemplate(new[] { "ana@example.org" }, "Welcome", "Hello {name}", configuration,
    new List<string> { "team@example.org" }, new List<string> { "audit@example.org" });
Console.WriteLine($"To: {string.Join(", ", email.To)}; Cc: {string.Join(", ", email.Cc)}; Bcc: {string.Join(", ", email.Bcc)}");
Console.WriteLine($"Subject: {email.Subject}; Content: {email.Content}");
// The dictionary indexer throws KeyNotFoundException if "name" is missing, so the key must match
// the one set above.
Console.WriteLine($"Template: {email.Configuration.Key} lang {email.Configuration.LangId} from {email.Configuration.Source}; name = {email.Configuration.KeyValues["name"]}");

// Written with its full namespace because another type named VwNotifications exists in the
// PushNotifications namespace.
var notification = new GalbeLor.ProcessGateway.Model.VwNotifications
{
    Id = "1", Title = "New message", Content = "You have mail", Type = 1, SendDate = DateTime.UtcNow, SenderId = 7, ReceiverId = 8
};
// IsRead is never set in the initializer, so it prints the type's starting value.
Console.WriteLine($"Notification {notification.Id}: {notification.Title} - {notification.Content}, type {notification.Type}, {notification.SenderId} -> {notification.ReceiverId}, read: {notification.IsRead}");

var push = new GalbeLor.ProcessGateway.PushNotifications.Model.VwNotifications
{
    Id = "2", Title = "Reminder", Event = "reminder", Icon = "bell", Url = "/inbox", Type = "push"
};
Console.WriteLine($"Push {push.Id}: {push.Title}, event {push.Event}, icon {push.Icon}, url {push.Url}, type {push.Type}");

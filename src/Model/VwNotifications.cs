/*
 * Flat record of one notification with its sender, receiver, read state and deletion flag, made
 * only of settable properties with no behavior.
 */
using System;

namespace GalbeLor.ProcessGateway.Model;

public class VwNotifications
{
    public string Id { get; set; }

    public string Guid { get; set; }

    public string ApplicationGuid { get; set; }

    public string Content { get; set; }

    public DateTime SendDate { get; set; }

    public object Type { get; set; }

    public string Title { get; set; }

    public string Payload { get; set; }

    public string ContentData { get; set; }

    public bool IsDeleted { get; set; }

    public long SenderId { get; set; }

    public long ReceiverId { get; set; }

    public bool IsRead { get; set; }

    /// <summary>
    /// ReadDate is nullable, unlike SendDate, and nothing here keeps it in step with IsRead.
    /// </summary>
    public DateTime? ReadDate { get; set; }

    public string Event { get; set; }

    public string Icon { get; set; }

    public string Url { get; set; }
}

/*
 * Plain settable properties with no logic; unset strings stay null, flags false and SendDate at
 * DateTime.MinValue.
 */
using System;

namespace GalbeLor.ProcessGateway.PushNotifications.Model
{
    public class VwNotifications
    {
        public string Id { get; set; }
        public string Guid { get; set; }
        public string ApplicationGuid { get; set; }
        public string Content { get; set; }
        public DateTime SendDate { get; set; }
        /// <summary>
        /// Typed as object, so callers must check the runtime type before using it.
        /// </summary>
        public object Type { get; set; }
        public string Title { get; set; }
        public string Payload { get; set; }
        public string ContentData { get; set; }
        public bool IsDeleted { get; set; }
        public Int64 SenderId { get; set; }
        public Int64 ReceiverId { get; set; }
        public bool IsRead { get; set; }
        /// <summary>
        /// Nullable unlike SendDate; nothing here keeps it in step with IsRead.
        /// </summary>
        public DateTime? ReadDate { get; set; }

        public string Event { get; set; }
        public string Icon { get; set; }
        public string Url { get; set; }

    }
}

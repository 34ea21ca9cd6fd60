/*
 * Fixed SeverityKey values built from constant GUIDs, which Severities uses to pull the error,
 * info and warning entries out of its dictionary.
 */
using System;
namespace Flow.RaltaZo.Domain.Validations
{
    public static class SeverityKeys
    {
        public static readonly SeverityKey Error = new SeverityKey(new Guid("b4233a51-83d6-4c52-bc0f-1545e581a41d"));
        public static readonly SeverityKey Info = new SeverityKey(new Guid("5fc31cca-1343-49fd-a1d1-17ae6e31fbfe"));
        public static readonly SeverityKey Warning = new SeverityKey(new Guid("3e368845-2885-44c8-8e79-63599ea04bdb"));
    }
}
